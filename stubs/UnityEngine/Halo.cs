// Stand-in for Unity's Halo component, found by name with GetComponent("Halo").
namespace UnityEngine
{
	public class Halo : Behaviour
	{
	}
}
