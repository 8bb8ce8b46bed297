/*
 * The listener the start hands to every observer parameter: prints each callback and keeps it.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Each callback is recorded and printed as its name plus any arguments, so Commands can hand this
/// one object to any observer parameter it fits.
/// </summary>
public class Listener : FullAdsInterface, BannerAdsInterface, SMIAPManager.IAPManagerInterface
{
	public readonly List<string> heard = new List<string>();

	private void Tell(string callback)
	{
		heard.Add(callback);
		// Goes to the console directly rather than to the Commands writer; Program gives Commands
		// Console.Out, so both streams interleave in order.
		Console.WriteLine("listener: " + callback);
	}

	public void FullAdsReceived() { Tell("FullAdsReceived"); }
	public void FullAdsErrorReceived(int errorCode) { Tell("FullAdsErrorReceived " + errorCode); }
	public void FullAdsSkipped() { Tell("FullAdsSkipped"); }
	public void FullAdsClicked() { Tell("FullAdsClicked"); }
	public void BannerAdsClicked() { Tell("BannerAdsClicked"); }
	public void IAPPurchaseComplete(string aItemName, SMIAPManager.IAPResult aResult) { Tell("IAPPurchaseComplete " + aItemName + " " + aResult); }
}
