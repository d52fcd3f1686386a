/*
 * Shows the player's four item counts and plays a short pulse on the frame of the label that
 * changed. Each Update method sets its text and calls StartEffect, which allows one effect at a
 * time by holding the frame in CurObj. The frame scales to 1.2 and back, 0.2 s each way. Meanwhile
 * ColorValue tints its sprite and the label from white to green and back, as red and blue run
 * 1→0→1 with green held at 1. EndEffect clears CurObj after the colour chain, so the next update
 * can pulse. StageMgr.Init must run before Start reads the missile count.
 */
using UnityEngine;

public class UIMgr : MonoSingleton<UIMgr>
{
	[SerializeField]
	private UILabel LAttack = null;
	[SerializeField]
	private UILabel LDefense = null;
	[SerializeField]
	private UILabel LSpeed = null;
	[SerializeField]
	private UILabel LMissile = null;
	
	private GameObject CurObj = null;
	private UISprite CurSpr = null;
	private UILabel CurLabel = null;
	private Color TempColor;
		
	void Start()
	{
		// Attack, defense and speed start as "1" regardless of StageMgr; only the missile label is
		// read from the player's counters.
		LAttack.text = "1";
		LDefense.text = "1";
		LSpeed.text = "1";
		LMissile.text = Singleton<StageMgr>.Inst.GetCurPlayerInfo(PlanetOwner.My).missile.ToString();
		
		// The colour is reused across callbacks; ColorValue overwrites all three channels each
		// time.
		TempColor = new Color(1.0f, 1.0f, 1.0f);		
	}
	
	public void UpdateAttack(int Attack)
	{
		if(LAttack == null)	return;
		
		LAttack.text = Attack.ToString();
		
		// The label to tint is chosen only when no effect is running, so a running pulse keeps
		// tinting its own label while the new text still appears.
		if(CurObj == null)	CurLabel = LAttack;
		StartEffect(LAttack.gameObject);
	}
	
	public void UpdateDefense(int Defense)
	{
		if(LDefense == null)	return;
		
		LDefense.text = Defense.ToString();
		
		if(CurObj == null)	CurLabel = LDefense;
		StartEffect(LDefense.gameObject);
	}
	
	public void UpdateSpeed(int Speed)
	{
		if(LSpeed == null)	return;
		
		LSpeed.text = Speed.ToString();
		if(CurObj == null)	CurLabel = LSpeed;
		StartEffect(LSpeed.gameObject);
	}
	
	public void UpdateMissile(int Missile)
	{
		if(LMissile == null)	return;
		
		LMissile.text = Missile.ToString();
		
		if(CurObj == null)	CurLabel = LMissile;
		StartEffect(LMissile.gameObject);
	}
	
	private void StartEffect(GameObject go)
	{
		// A change made during a running pulse updates the text but gets no pulse of its own.
		if(CurObj != null)	return;
		
		// The effect targets the label's parent, whose UISprite is tinted alongside the label.
		CurObj = go.transform.parent.gameObject;
		if(CurObj == null)	return;
		
		CurSpr = CurObj.GetComponent<UISprite> ();		
		
		ScaleFirst(CurObj);
		ColorFirst(CurObj);
	}
	
	private void EndEffect()
	{
		CurObj = null;
	}
	
	private void ScaleFirst(GameObject go)	
	{
		// When this tween ends, iTween calls ScaleSecond by name on this object and passes the
		// same frame object.
		iTween.ScaleTo(go, iTween.Hash(	"x",	1.2f,
		                               	"y",	1.2f,
		                               	"z",	1.2f,
		                               	"time",	0.2f,
		                               	"easetype",			iTween.EaseType.linear,
		                               	"oncompletetarget",	this.gameObject,
		                               	"oncompleteparams",	go,
		                               	"oncomplete",		"ScaleSecond"));
	}
	
	private void ScaleSecond(GameObject go)	
	{
		// No completion callback here; the effect's end is tracked by the colour chain, which also
		// lasts 0.4 s.
		iTween.ScaleTo(go, iTween.Hash(	"x",	1.0f,
		                               	"y",	1.0f,
		                               	"z",	1.0f,
		                               	"time",	0.2f,
		                               	"easetype",			iTween.EaseType.linear));
	}
	
	private void ColorFirst(GameObject go)	
	{
		// Animates a number from 1 to 0 over 0.2 s. Each step goes to ColorValue, and at the end
		// ColorSecond is called with the frame object.
		iTween.ValueTo(go, iTween.Hash(		"from",				1,
		                           	"to",				0,
		                           	"time",				0.2f,
		                           	"easetype",			iTween.EaseType.linear,
		                           	"onupdatetarget",	this.gameObject,
		                           	"onupdate",			"ColorValue",
		                           	"oncompletetarget",	this.gameObject,
		                           	"oncompleteparams",	go,
		                           	"oncomplete",		"ColorSecond"));
	}
	
	private void ColorSecond(GameObject go)	
	{
		// Runs the number back from 0 to 1, then calls EndEffect, which frees CurObj for the next
		// pulse.
		iTween.ValueTo(go, iTween.Hash(	"from",				0,
		                               	"to",				1,
		                               	"time",				0.2f,
		                               	"easetype",			iTween.EaseType.linear,
		                               	"onupdatetarget",	this.gameObject,
		                               	"onupdate",			"ColorValue",
		                               	"oncompletetarget",	this.gameObject,
		                               	"oncomplete",		"EndEffect"));
	}
	
	private void ColorValue(float red)
	{
		// Ignores any tween step that arrives after EndEffect has cleared CurObj.
		if(CurObj == null)	return;
		
		// At 0.5 the colour is (0.5, 1, 0.5), a pale green. At 0 it is pure green, the middle of
		// the pulse.
		TempColor.r = red;
		TempColor.g = 1.0f;
		TempColor.b = red;
		
		CurSpr.color = TempColor;
		CurLabel.color = TempColor;
	}
}
