/*
 * Stand-in for the interstitial ad service. No ad network is behind it: an ad asked for counts as
 * loaded, and Show() logs that it was shown.
 */
using UnityEngine;

public class InterstitialAd
{
	private bool loaded;

	public void RequestAd()
	{
		loaded = true;
	}

	public bool IsLoaded()
	{
		return loaded;
	}

	public void Show()
	{
		loaded = false;
		Debug.Log("Interstitial ad shown");
	}
}
