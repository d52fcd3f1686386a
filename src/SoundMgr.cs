/*
 * Loads the game's music and sound-effect clips from Resources once in Awake and plays them on
 * request, keyed by casting BackGroundMusic and SoundEffect values to array indices. Music gets
 * one AudioSource of its own per track, while all effects share the component's audio source. The
 * bgmonoff and seonoff flags only gate new playback; callers stop what is already playing, and
 * SoundOn mutes the music sources and saves the choice under "SoundOn" in PlayerPrefs.
 */
using UnityEngine;
using System.Collections;

public class SoundMgr : MonoSingleton<SoundMgr> {

	private float LastPlaySE;
	
	private string[] lstBGM = new string[] 
	{
		"BGM/M_POV_Tr01_01 An Idea Pre",
	};
	
	/// <summary>
	/// A path's position in this list is its index in lstAudioClipSE, which PlaySE reaches by
	/// casting a SoundEffect to int, so the order ties each path to an effect.
	/// </summary>
	private string[] lstSE = new string[] 
	{
		"SE/DestroyShip",
		"SE/DestroyShipByAsteroid",
		"SE/Fireworks",
		"SE/GenerateItem",
		"SE/LevelUpMe",
		"SE/LevelUpEnemy",
		"SE/Missile",
		"SE/Missile",
		"SE/MissileExplosion",
		"SE/CometExplosion",
		"SE/PlanetExplosion",
		"SE/Ok",
		"SE/Cancel",
	};
	
	private AudioClip[] lstAudioClipSE	= new AudioClip[(int)SoundEffect.Max];
	private AudioClip[] lstAudioClipBGM	= new AudioClip[(int)BackGroundMusic.Max];
	/// <summary>
	/// Each music track gets its own AudioSource so tracks can be faded and stopped independently.
	/// </summary>
	private AudioSource[] lstAudioSourceBGM = new AudioSource[(int)BackGroundMusic.Max];
	
	private bool BGMOnOff = true;
	private bool SEOnOff = true;

	public bool bgmonoff{
		get{ return BGMOnOff;}
		set{ BGMOnOff = value; }
	}
	public bool seonoff{
		get{ return SEOnOff;}
		set{ SEOnOff = value; }
	}
	
	public enum Fade
	{
		In,
		Out,
	}
	
	private float TIME_ONE_FRAME = 0.016666668f; 
	private float PlayPeriod = 0.1f;
	
	void Awake()
	{
		// BGM AudioSource Init
		for (int i = 0; i < lstBGM.Length; ++i)
		{
			lstAudioClipBGM[i] = Load_AudioClip(lstBGM[i]);
			lstAudioSourceBGM[i] = gameObject.AddComponent<AudioSource>();
			lstAudioSourceBGM[i].Stop();
			lstAudioSourceBGM[i].clip = lstAudioClipBGM[i];
			lstAudioSourceBGM[i].loop = false;
			lstAudioSourceBGM[i].playOnAwake = false;
			lstAudioSourceBGM[i].pitch = 1.0f;
		}
		
		// SE AudioClip Init
		for (int i = 0; i < lstSE.Length; ++i)
		{
			lstAudioClipSE[i] = Load_AudioClip(lstSE[i]);
		}

		// A stored 0 mutes music and any other value unmutes it; SoundOn also writes the value
		// back.
		if(PlayerPrefs.GetInt("SoundOn")==0){
			SoundOn(false);
		}else{
			SoundOn(true);			
		}
		SoundOn(true);
	}
	
	//----------//
	// Public 
	//----------

	#region Play Function

	public void PlayBGM(BackGroundMusic eSound, bool bLoop)
	{
		if(!bgmonoff)return;

		int nSound = (int)eSound;
		
		if (nSound >= 0 && nSound < lstAudioSourceBGM.Length)
		{
			if (lstAudioSourceBGM[nSound].clip != null)
			{
				lstAudioSourceBGM[nSound].Stop();
				lstAudioSourceBGM[nSound].loop = bLoop;
				// Volume is reset to 0.2 on every play, which overrides any earlier fade or
				// SetBGMVolume.
				lstAudioSourceBGM[nSound].volume = 0.2f;
				lstAudioSourceBGM[nSound].Play();
			}
		}
	}
	
	public void StopBGM(BackGroundMusic eSound)
	{
		int nSound = (int)eSound;
		
		if (nSound >= 0 && nSound < lstAudioSourceBGM.Length)
		{
			if (lstAudioSourceBGM[nSound].clip != null)
			{
				lstAudioSourceBGM[nSound].Stop();
			}
		}
	}
	
	public void StopBGMAll()
	{
		for (int i=0; i<lstAudioSourceBGM.Length; ++i) lstAudioSourceBGM[i].Stop();
	}
	
	public void PlaySE(SoundEffect eSound)
	{
		if(!seonoff)return;

		// Both overloads share LastPlaySE, so any effect within 0.1 s of the last one is dropped:
		// after one at 5.00 s, a call at 5.08 s is skipped and one at 5.11 s plays.
		if (Time.time - LastPlaySE <= PlayPeriod)
			return;
		
		int nSound = (int)eSound;
		
		if (nSound < lstAudioClipSE.Length)
		{
			if (lstAudioClipSE[nSound] != null)
			{
				// PlayOneShot lets effects overlap on the shared source without replacing its
				// clip.
				audio.PlayOneShot(lstAudioClipSE[nSound]);
				
				LastPlaySE = Time.time;
			}
		}
	}

	public void PlaySE(SoundEffect eSound, bool bLoop)
	{
		if(!seonoff)return;

		if (Time.time - LastPlaySE <= PlayPeriod)
			return;
		
		int nSound = (int)eSound;
		
		if (nSound < lstAudioClipSE.Length)
		{
			if (lstAudioClipSE[nSound] != null)
			{
				// Unlike the one-shot overload, this replaces the shared source's clip, so it cuts
				// off whatever the source was playing and can loop.
				audio.clip = lstAudioClipSE[nSound];
				audio.loop = bLoop;
				audio.Play();
				
				LastPlaySE = Time.time;
			}
		}
	}

	public void StopSEAll()
	{
			audio.Stop();
	}
	
	#endregion
	
	#region Set Function

	public void SetBGMVolume(BackGroundMusic eSound, float vol)
	{
		int nSound = (int)eSound;

		if (nSound >= 0 && nSound < lstAudioSourceBGM.Length)
		{
			lstAudioSourceBGM[nSound].volume = vol;
		}
	}
	
	public void SetBGMVolumeAll(float vol)
	{
		for (int i = 0; i < lstAudioSourceBGM.Length; ++i)
		{
			lstAudioSourceBGM[i].volume = vol;
		}
	}
	
	public void StopAll()
	{
		StopAllCoroutines();
		
		for (int i = 0; i < lstAudioSourceBGM.Length; ++i)
		{
			lstAudioSourceBGM[i].Stop();
		}
	}
	#endregion
	
	#region Fade
	
	public void FadeBGM(BackGroundMusic eSound, float tmFade, Fade fadeType)
	{
		// The coroutine is started by name with its arguments packed into an object array, which
		// FadeBGM_Func unpacks by position; StopAll's StopAllCoroutines cancels it.
		StartCoroutine("FadeBGM_Func", new object[] { eSound, tmFade, fadeType });
	}

	private IEnumerator FadeBGM_Func(object[] param)
	{
		BackGroundMusic eSound = (BackGroundMusic)param[0];	
		float tmFade = (float)param[1];
		Fade fadeType = (Fade)param[2];
		
		float start = (fadeType == Fade.In) ? 0 : 1;
		float end = (fadeType == Fade.In) ? 1 : 0;
		
		if (tmFade <= 0.001f)
		{
			SetBGMVolume(eSound, end);
			yield break;
		}
		
		// Both fades start from the track's current volume, not 0 or 1; only end depends on the
		// fade type.
		start = lstAudioSourceBGM[(int)eSound].volume;
		
		float rate = 0.0f;
		float tmCur = 0.0f;
		
		while (true)
		{
			tmCur += Time.deltaTime;
			rate = tmCur / tmFade;

			// Mathf.Lerp clamps rate to 1, so the final step lands exactly on end. With tmFade 2,
			// after 1 s the volume is halfway from start to end.
			float vol = Mathf.Lerp(start, end, rate);
			SetBGMVolume(eSound, vol);

			if (tmCur >= tmFade)
			{
				// Only a fade-out stops the source, leaving it at volume 0 until PlayBGM resets
				// it.
				if (fadeType == Fade.Out)
				{
					StopBGM(eSound);
				}
				yield break;
			}
			
			yield return new WaitForSeconds(TIME_ONE_FRAME);
		}
	}

	#endregion
	
	#region ON/OFF Function
	
	public void SoundOn(bool bOn)
	{
		bool bMute = !bOn;
		
		for (int i = 0; i < lstAudioSourceBGM.Length; ++i)
		{
			// Sources are null-checked here because SoundOn may run for slots that Awake did not
			// fill.
			if (lstAudioSourceBGM[i] != null)
			{
				lstAudioSourceBGM[i].mute = bMute;
			}
		}

		if(bOn) PlayerPrefs.SetInt("SoundOn", 1);
		else PlayerPrefs.SetInt("SoundOn", 0);
	}
	
	#region Load
	
	public AudioClip Load_AudioClip(string file)
	{
		AudioClip _ac = Resources.Load(file, typeof(AudioClip)) as AudioClip;
		// A missing resource, or one that is not an AudioClip, gives null, which the play methods
		// skip.
		if (_ac)
			return _ac;
		return null;
	}

	#endregion
	#endregion
	
}
