// Ad stand-in for the interstitial ad script (an ad service can't be had here): a requested
// interstitial is "shown" by printing it.
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
	bool Loaded;

	public void RequestInterstitial()
	{
		Loaded = true;
		Engine.Out.WriteLine("ad: interstitial requested");
	}

	public void DestroyInterstitial()
	{
		Loaded = false;
	}

	public void ShowInterstitial()
	{
		Engine.Out.WriteLine(Loaded ? "ad: interstitial shown" : "ad: interstitial not loaded");
		Loaded = false;
	}
}
