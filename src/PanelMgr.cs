/*
 * Switches the scene between an intro screen and a lobby screen, and keeps a shared background and
 * the world camera in step with whichever one is showing. On first start, Awake makes the intro
 * transparent and Update fades it in. When alpha reaches 1, Update calls Init once. Otherwise Init
 * runs at once. Init and ChangePanel apply the same two layouts: the intro with the background, or
 * the lobby plus the top bar with the background hidden, in which case the MoveObj singleton and
 * the camera move to the marker found by GetPosLocationObj. The alpha methods let other managers,
 * such as PopUpMgr, dim or restore whichever screen is visible.
 */
using UnityEngine;

public class PanelMgr : MonoSingleton<PanelMgr>
{
	[SerializeField]
	private UIPanel Popup = null;
	
	[SerializeField]
	private UIPanel Intro = null; 
	[SerializeField]
	private UIPanel Lobby = null;
	[SerializeField]
	private UIPanel Top = null;
	[SerializeField]
	private UIPanel BG = null;

	[SerializeField]
	private GameObject goBG = null; 
	
	[SerializeField]
	private Camera CameraWorld = null;
	
	/// <summary>
	/// Set once the first-start fade has finished, so Update calls Init only once rather than on
	/// every later frame.
	/// </summary>
	private bool	UpdateCheck = false;
	
	void Awake()
	{
		// The background is shown before either branch so the fading intro has a backdrop; in the
		// lobby case Init hides it again.
		BG.gameObject.SetActive(true);
		if(User.firststart)
		{
			UpdateCheck = false;
			// The intro starts fully transparent; Update adds the frame time each frame, so the
			// fade from 0 to 1 takes about one second of play time.
			Intro.alpha = 0.0f;
			Intro.gameObject.SetActive(true);
		}
		else
		{
			Init();
		}
	}
	
	void Update()
	{
		if(User.firststart && !UpdateCheck)
		{
			Intro.alpha += Time.deltaTime;
			// At 60 frames per second each frame adds about 0.0167, so alpha passes 1.0 after
			// roughly 60 frames and Init then runs.
			if(Intro.alpha >= 1.0f)
			{
				Init();
				UpdateCheck = true;
			}
		}
	}
	
	private void Init()
	{
		// The popup object is activated in both branches, before either layout is chosen.
		if(!Popup.gameObject.activeSelf)
			Popup.gameObject.SetActive(true);	
		
		if(User.firststart)
		{
			// The background objects take the intro's layer so they are drawn together with the
			// intro panel; the lobby branch and ChangePanel copy the lobby's layer instead.
			BG.gameObject.layer = Intro.gameObject.layer;
			goBG.layer = Intro.gameObject.layer;
			BG.gameObject.SetActive(true);
			Intro.gameObject.SetActive(true);
			Lobby.gameObject.SetActive(false);
			Top.gameObject.SetActive(false);
		}
		else
		{
			BG.gameObject.layer = Lobby.gameObject.layer;
			goBG.layer = Lobby.gameObject.layer;
			BG.gameObject.SetActive(false);
			Intro.gameObject.SetActive(false);
			Lobby.gameObject.SetActive(true);
			Top.gameObject.SetActive(true);
		
			//Stage Enter Position Update
			MonoSingleton<MoveObj>.Inst.transform.position = GetPosLocationObj(User.stageidx);
			MonoSingleton<MoveObj>.Inst.SetVisibleGameEnter(true);
			
			// The camera keeps its own z depth and takes only x and y from MoveObj, so it centres
			// on the stage marker without changing its distance.
			CameraWorld.transform.position = new Vector3(MonoSingleton<MoveObj>.Inst.transform.position.x, MonoSingleton<MoveObj>.Inst.transform.position.y, CameraWorld.transform.position.z);
		}
	}
	
	public bool IsActiveIntro()
	{
		return Intro.gameObject.activeSelf;
	}
	
	public bool IsActiveBG()
	{
		return BG.gameObject.activeSelf;
	}
	public bool IsActiveLobby()
	{
		return Lobby.gameObject.activeSelf;
	}
	
	public bool IsActiveTop()
	{
		return Top.gameObject.activeSelf;
	}
	
	/// <summary>
	/// Toggles between the two layouts by testing whether the intro is active. The lobby branch
	/// matches Init but does not call SetVisibleGameEnter.
	/// </summary>
	public void ChangePanel()
	{
		if(IsActiveIntro())
		{
			BG.gameObject.layer = Lobby.gameObject.layer;
			goBG.layer = Lobby.gameObject.layer;
			BG.gameObject.SetActive(false);
			Intro.gameObject.SetActive(false);
			Lobby.gameObject.SetActive(true);
			Top.gameObject.SetActive(true);
			
			//Stage Enter Position Update
			MonoSingleton<MoveObj>.Inst.transform.position = GetPosLocationObj(User.stageidx);
						
			CameraWorld.transform.position = new Vector3(MonoSingleton<MoveObj>.Inst.transform.position.x, MonoSingleton<MoveObj>.Inst.transform.position.y, CameraWorld.transform.position.z);
		}
		else
		{
			BG.gameObject.layer = Intro.gameObject.layer;
			goBG.layer = Intro.gameObject.layer;
			BG.gameObject.SetActive(true);
			Intro.gameObject.SetActive(true);
			Lobby.gameObject.SetActive(false);			
			Top.gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// Stage 0 is a direct child named "0". Stages 1–100 sit under GroupN, where N = (stageidx − 1)
	/// / 10, so stage 37 maps to "Group3/37" and stage 100 to "Group9/100".
	/// </summary>
	public Vector3 GetPosLocationObj(int stageidx)
	{
		Transform trans = null;
		
		if(stageidx == 0)
			trans = LobbyFindChild("0");		
		else if(stageidx >= 1 && stageidx <= 10)
			trans = LobbyFindChild("Group0/" + stageidx.ToString());
		else if(stageidx >= 11 && stageidx <= 20)
			trans = LobbyFindChild("Group1/" + stageidx.ToString());
		else if(stageidx >= 21 && stageidx <= 30)
			trans = LobbyFindChild("Group2/" + stageidx.ToString());
		else if(stageidx >= 31 && stageidx <= 40)
			trans = LobbyFindChild("Group3/" + stageidx.ToString());
		else if(stageidx >= 41 && stageidx <= 50)
			trans = LobbyFindChild("Group4/" + stageidx.ToString());
        else if (stageidx >= 51 && stageidx <= 60)
            trans = LobbyFindChild("Group5/" + stageidx.ToString());
        else if (stageidx >= 61 && stageidx <= 70)
            trans = LobbyFindChild("Group6/" + stageidx.ToString());
        else if (stageidx >= 71 && stageidx <= 80)
            trans = LobbyFindChild("Group7/" + stageidx.ToString());
        else if (stageidx >= 81 && stageidx <= 90)
            trans = LobbyFindChild("Group8/" + stageidx.ToString());
        else if (stageidx >= 91 && stageidx <= 100)
            trans = LobbyFindChild("Group9/" + stageidx.ToString());
			
		// Indexes outside 0–100, or a child missing from the hierarchy, leave trans null, and the
		// caller then gets the world origin.
		if(trans == null)
			return Vector3.zero;
		
		return trans.position;
	}
	
	/// <summary>
	/// Only one panel is faded: the intro if it is active, otherwise the lobby. The background is
	/// set whichever branch runs, or if neither does.
	/// </summary>
	public void PanelAlpha(float alpha, bool EnableBG)
	{
		BG.gameObject.SetActive(EnableBG);
		
		if(Intro != null && IsActiveIntro())
		{
			Intro.alpha = alpha;
		}
		else if(Lobby != null && IsActiveLobby())
		{
			Lobby.alpha = alpha;
		}
	}
	
	public void LobbyPanelAlpha(float alpha, bool EnableBG)
	{
		if(EnableBG)
			BG.gameObject.SetActive(true);
		else
			BG.gameObject.SetActive(false);
		
		Lobby.alpha = alpha;
	}
	
	public void IntroPanelAlpha(float alpha)
	{
		BG.gameObject.SetActive(true);
		Intro.alpha = alpha;
	}
	
	public Transform LobbyFindChild(string name)
	{
		// The name may be a slash-separated path relative to the lobby's transform, as
		// GetPosLocationObj uses it.
		return Lobby.transform.FindChild(name);
	}
}
