/*
 * Exercises the in-app purchase manager in the shop scene by calling its purchase entry points and
 * then raising billing events directly. Each test checks the lines the scene's listener heard and
 * the text printed.
 */
using System;
using System.Reflection;
using OnePF;
using Xunit;

public class PurchaseTests
{
	/// <summary>Raises a billing event as a store would; only tests do this, the stand-in never pays.</summary>
	private static void StoreRaises(string eventName, params object[] args)
	{
		// Reads the event manager's private static delegate field by reflection and invokes it, so
		// every subscribed handler receives the arguments.
		Delegate handlers = (Delegate)typeof(OpenIABEventManager).GetField(eventName, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
		handlers.DynamicInvoke(args);
	}

	[Fact]
	public void ABuyIsAnsweredUnpaidAndTheNextBuyCanStart()
	{
		using (Session game = new Session("Shop_Scene"))
		{
			// Two buys in a row are each answered once, the first with no payment and the second
			// with the unknown error, so the first buy does not block the second.
			game.Run("call SMIAPManager.PurchaseItem packof3000coins", "call SMIAPManager.PurchaseItem remove_ads");
			Assert.Equal(2, game.listener.heard.Count);
			Assert.StartsWith("IAPPurchaseComplete No payment was made for packof3000coins", game.listener.heard[0]);
			Assert.EndsWith("EPurchaseErrorUnknows", game.listener.heard[1]);
		}
	}

	[Fact]
	public void APaidCoinPackIsConsumedAndRemoveAdsIsNot()
	{
		using (Session game = new Session("Shop_Scene"))
		{
			game.Run("call SMIAPManager.PurchaseItem packof6000coins");
			// Clears the unpaid answer to the buy, so only replies to the raised events remain.
			game.listener.heard.Clear();
			StoreRaises("purchaseSucceededEvent", new Purchase { Sku = SMIAPManager.PACKOF6KCOINS });
			StoreRaises("purchaseSucceededEvent", new Purchase { Sku = SMIAPManager.REMOVEADS });
			Assert.Equal(new[] { "IAPPurchaseComplete packof6000coins EPurchaseSuccess", "IAPPurchaseComplete remove_ads EPurchaseSuccess" }, game.listener.heard);
			// Coin packs are consumed after success; remove_ads is not, so it stays owned.
			Assert.Contains("Consumed packof6000coins", game.Printed);
			Assert.DoesNotContain("Consumed remove_ads", game.Printed);
		}
	}

	[Fact]
	public void AlreadyOwnedCountsAsRemoveAdsBought()
	{
		using (Session game = new Session("Shop_Scene"))
		{
			game.Run("call SMIAPManager.PurchaseItem remove_ads");
			game.listener.heard.Clear();
			// Failure code 7 with "Item already owned" is reported as a successful remove_ads
			// purchase.
			StoreRaises("purchaseFailedEvent", 7, "Item already owned");
			Assert.Equal(new[] { "IAPPurchaseComplete remove_ads EPurchaseSuccess" }, game.listener.heard);
		}
	}

	[Fact]
	public void RestoringReportsEachRestoredItemAndReleasesThePayment()
	{
		using (Session game = new Session("Shop_Scene"))
		{
			// A restore alone tells the listener nothing; each transactionRestoredEvent then
			// yields one success, and the buy after it is answered too.
			game.Run("call SMIAPManager.RestorePurchases");
			Assert.Empty(game.listener.heard);
			StoreRaises("transactionRestoredEvent", SMIAPManager.REMOVEADS);
			Assert.Equal(new[] { "IAPPurchaseComplete remove_ads EPurchaseSuccess" }, game.listener.heard);
			game.Run("call SMIAPManager.PurchaseItem packof50000coins");
			Assert.Equal(2, game.listener.heard.Count);
		}
	}
}
