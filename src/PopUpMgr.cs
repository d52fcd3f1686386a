/*
 * Shows one modal message box and records which message is showing. Execute fills the label by
 * PopUpType and then sets enable. The setter dims the current PanelMgr screen to 0.3 alpha with
 * the background on. Clearing enable restores alpha 1.0, with the background kept for the intro
 * and hidden for the lobby. The OK and Cancel handlers hide the box and clear enable. OK on Finish
 * quits the application, and Escape does the same while the Finish box is open.
 */
using UnityEngine;

public class PopUpMgr : MonoSingleton<PopUpMgr>
{
	private UILabel MsgLabel;
	private bool Enable;
	/// <summary>
	/// Max serves as the "nothing shown" value; it is restored after an Escape quit.
	/// </summary>
	private PopUpType CurPopUpType = PopUpType.Max;
	

	public bool enable
	{		
		get { return Enable; }
		// Setting the property has side effects on PanelMgr, so every open and close goes through
		// it rather than through the field.
		set 
		{ 
			Enable = value; 		
			if(Enable)
				MonoSingleton<PanelMgr>.Inst.PanelAlpha(0.3f, true);			
			else
			{
				// If neither the intro nor the lobby is active, nothing is restored.
				if(MonoSingleton<PanelMgr>.Inst.IsActiveIntro())
					MonoSingleton<PanelMgr>.Inst.PanelAlpha(1.0f, true);
				else if(MonoSingleton<PanelMgr>.Inst.IsActiveLobby())
					MonoSingleton<PanelMgr>.Inst.PanelAlpha(1.0f, false);
			}
		}
	}
	
	public PopUpType curpopuptype
	{		
		get { return CurPopUpType; }		
	}
	
	void Start()
	{
		// The message label must be a direct child named "Label" of this object.
		MsgLabel = transform.FindChild("Label").GetComponent<UILabel>();
		
		// If the label is missing, the object logs and stays active, because the hide below is
		// skipped.
		if(MsgLabel == null)
		{
			Debug.Log("MsgLabel null");		
			return;
		}

		gameObject.SetActive(false);
	}
	
	void Update()
	{
		// Escape quits only while a popup is open and it is the Finish prompt; other popups ignore
		// the key.
		if(Input.GetKeyDown(KeyCode.Escape) && enable && CurPopUpType == PopUpType.Finish)
		{
			//Quit
			enable = false;
			CurPopUpType = PopUpType.Max;
			gameObject.SetActive(false);
			Application.Quit();			
		}		
	}
	
	public void Execute(PopUpType type)
	{
		// A request made while a popup is open is dropped, so the first message and its type are
		// kept.
		if(enable)	return;
		
		gameObject.SetActive(true);
		
		// A type with no branch below still opens the box, but it keeps the previous label text
		// and font size.
		if(type == PopUpType.None)
		{
			MsgLabel.fontSize = 64;
			MsgLabel.text = "No";
		}
		else if(type == PopUpType.Finish)
		{
			MsgLabel.fontSize = 64;
			MsgLabel.text = "Finish?";
		}
		else if (type == PopUpType.Msg91)
		{
			MsgLabel.fontSize = 32;
			MsgLabel.text = "1~10 stage: 3star clear";
		}
		else if (type == PopUpType.Msg92)
		{
			MsgLabel.fontSize = 32;
			MsgLabel.text = "11~20 stage: 3star clear";
		}
		else if (type == PopUpType.Msg93)
		{
			MsgLabel.fontSize = 32;
			MsgLabel.text = "21~30 stage: 3star clear";
		}
		else if (type == PopUpType.Msg94)
		{
			MsgLabel.fontSize = 32;
			MsgLabel.text = "31~40 stage: 3star clear";
		}
		else if (type == PopUpType.Msg95)
		{
			MsgLabel.fontSize = 32;
			MsgLabel.text = "41~50 stage: 3star clear";
		}
		else if (type == PopUpType.Msg96)
		{
			MsgLabel.fontSize = 32;
            MsgLabel.text = "51~60 stage: 3star clear";
		}
        else if (type == PopUpType.Msg97)
        {
            MsgLabel.fontSize = 32;
            MsgLabel.text = "61~70 stage: 3star clear";
        }
        else if (type == PopUpType.Msg98)
        {
            MsgLabel.fontSize = 32;
            MsgLabel.text = "71~80 stage: 3star clear";
        }
        else if (type == PopUpType.Msg99)
        {
            MsgLabel.fontSize = 32;
            MsgLabel.text = "81~90 stage: 3star clear";
        }
        else if (type == PopUpType.Msg100)
        {
            MsgLabel.fontSize = 32;
            MsgLabel.text = "91~99 stage: 3star clear";
        }
        else if (type == PopUpType.GoogleLogin)
        {
            MsgLabel.fontSize = 32;
            MsgLabel.text = "Google login is required";
        }

		// The type is stored and enable is set only after the label is filled, so the screen dims
		// with the new message already in place.
		CurPopUpType = type;
		enable = true;		
	}
	
	public void OnClickedOk()
	{
		// The box is hidden first, and enable is cleared last, so the screen behind it is restored
		// after the type-specific action.
		gameObject.SetActive(false);
		
		if(CurPopUpType == PopUpType.None)
		{
		}
		else if(CurPopUpType == PopUpType.Finish)
		{
			//Quit
			Application.Quit();			
		}        
        else if (CurPopUpType == PopUpType.GoogleLogin)
        {
        }

		// CurPopUpType is left unchanged, so curpopuptype still reports the last popup after it
		// closes.
		enable = false;
	}
	
	public void OnClickedCancel()
	{
		gameObject.SetActive(false);
		
		if(CurPopUpType == PopUpType.None)
		{
		}
		else if(CurPopUpType == PopUpType.Finish)
		{
		}

		
		enable = false;
	}
}
