using System.Linq;
using UnityEngine;
using Xunit;

public class GameRuleTests
{
	static Planet Start(int stage)
	{
		Play.Boot();
		Play.Enter(stage);
		Play.Run("wait 5.5");
		return Play.Planet(0);
	}

	static int Ships(PlanetOwner owner)
	{
		return Object.FindObjectsOfType<Ship>().Count(s => s.owner == owner);
	}

	static void Send(Planet from, Planet to, int count)
	{
		MonoSingleton<ShipMgr>.Inst.MoveShips(count, from, to.transform.position, to.index);
		from.curcapacity -= count;
	}

	static string Label(Planet p)
	{
		return p.transform.FindChild("3DLabel").GetComponent<TextMesh>().text;
	}

	static string Hud(string name)
	{
		return Host.Find("UI/UIMgr/" + name + "/Label").GetComponent<UILabel>().text;
	}

	[Fact]
	public void PlanetProducesShipsAndLevelsUpUntilItsLimit()
	{
		var p = Start(5);
		Assert.Equal(1, p.level);
		Assert.Equal(57, p.maxcapacity);
		int cap = p.curcapacity;
		Play.Run("wait 4.9");
		Assert.Equal(cap + 2, p.curcapacity);
		Assert.Equal(1, p.level);
		Play.Run("wait 0.5");
		Assert.Equal(2, p.level);
		Assert.Equal(57 + 57 / 2 + (int)((57 + 57 / 2) * 0.15f), p.maxcapacity);
		Assert.Equal("2lv\n0/" + p.curcapacity, Label(p));
		Play.Run("wait 30");
		Assert.Equal(2, p.level);
		Assert.Equal("2lv\n0/" + p.curcapacity, Label(p));
	}
	[Fact]
	public void Trace()
	{
		var w = new System.IO.StringWriter();
		Play.Boot();
		Play.Enter(5);
		var p = Play.Planet(0);
		w.WriteLine($"t={Time.time:0.00} lv {p.level} {p.curcapacity}/{p.maxcapacity}");
		for (int i = 0; i < 400; i++)
		{
			int l = p.level, c = p.curcapacity;
			Engine.Frame();
			if (l != p.level || c != p.curcapacity)
				w.WriteLine($"t={Time.time:0.00} lv {p.level} {p.curcapacity}/{p.maxcapacity} {p.production}");
		}
		System.IO.File.WriteAllText("/tmp/explore.txt", w.ToString());
	}
}
