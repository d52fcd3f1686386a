/*
 * Shows one modal message label for win, lose, finish and other outcomes, and sends its OK and
 * Cancel buttons back to the front-end scene. Enable blocks a second message while one is shown.
 * StartTime, set in Start and by StartTimeCheck, is the reference for the win time in whole
 * seconds. Escape acts only while the Finish prompt is up.
 */
using UnityEngine;


public class MsgBoxMgr : MonoSingleton<MsgBoxMgr>
{
	//------------------------------
	// param
	//------------------------------
	bool			  Enable;
	UILabel 		  MsgLabel;
	MsgBoxType 		  CurMsgBoxType = MsgBoxType.Max;

	//------------------------------
	// function
	//------------------------------
	float StartTime;
	int CompleteTime;

	public bool enable { get{return Enable;} set{Enable = value;}}
	public MsgBoxType curmsgboxtype{ get{ return CurMsgBoxType;}}
	/*
	 * Message box
	 */
	void Start()
	{
		MsgLabel = transform.FindChild("Label").GetComponent<UILabel>();
		if(MsgLabel == null)
		{
			Debug.Log("MsgLabel null");
			return;
		}

		// When the label is missing, the method returns before hiding the box or setting the start
		// time.
		transform.gameObject.SetActive(false);

		StartTimeCheck();
	}

	void Update()
	{
		if(Input.GetKeyDown(KeyCode.Escape) && enable)
		{
			if(curmsgboxtype == MsgBoxType.Finish)
			{
				User.firststart = false;
				enable = false;
				Application.LoadLevel("FrontEnd");
			}
		}
	}

	public void ExecuteMsg(MsgBoxType Type)
	{
		if(enable || MsgLabel == null)
			return;

        transform.gameObject.SetActive(true);

		if(Type == MsgBoxType.No)
		{
            MsgLabel.fontSize = 64;
			MsgLabel.text = "No";
		}
		else if(Type == MsgBoxType.Win)
		{
			// Elapsed seconds are truncated, so 12.9 seconds after StartTimeCheck the label shows
			// Time: 12.
			CompleteTime = (int)(Time.time - StartTime);
			MsgLabel.fontSize = 40;
			MsgLabel.text = "Win\nTime: " + CompleteTime.ToString();
		}
		else if(Type == MsgBoxType.Lose)
		{
			MsgLabel.fontSize = 64;
			MsgLabel.text = "Lose";
		}
        else if (Type == MsgBoxType.Finish)
        {
            MsgLabel.fontSize = 64;
            MsgLabel.text = "Finish?";
        }
		
		CurMsgBoxType = Type;
		enable = true;
	}

	public void OnClickedOk()
	{
		transform.gameObject.SetActive(false);

		if(CurMsgBoxType == MsgBoxType.Win)
		{
			Singleton<StageMgr>.Inst.ProcessResultGrade(CompleteTime);

			User.firststart = false;

			// Saved progress only moves forward: replaying an earlier stage keeps the higher
			// stageidx.
			User.stageidx = Mathf.Max(User.stageidx, User.curstageidx);
			
			User.SaveInfo();

			Application.LoadLevel("FrontEnd");
		}
		else if(CurMsgBoxType == MsgBoxType.Lose || CurMsgBoxType == MsgBoxType.Finish)
		{
			User.firststart = false;

			Application.LoadLevel("FrontEnd");
		}
		
		enable = false;
	}
	
	public void OnClickedCancel()
	{
        transform.gameObject.SetActive(false);

        // Unlike OK, Cancel on the Finish prompt only hides the box and clears enable, keeping the
        // current scene.
        if (CurMsgBoxType == MsgBoxType.Win)
        {
            Singleton<StageMgr>.Inst.ProcessResultGrade(CompleteTime);
            User.firststart = false;

            User.stageidx = Mathf.Max(User.stageidx, User.curstageidx);

            User.SaveInfo();

            Application.LoadLevel("FrontEnd");
        }
        else if (CurMsgBoxType == MsgBoxType.Lose)
        {
            User.firststart = false;

            Application.LoadLevel("FrontEnd");
        }

		enable = false;
	}

	public void StartTimeCheck()
	{
		StartTime = Time.time;
	}
	
}
