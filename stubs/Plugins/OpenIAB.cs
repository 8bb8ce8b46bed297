/*
 * Stand-in for the billing plug-in. There is no store here and no payment can be made: every
 * purchase fails with a message saying so, and a restore restores nothing. It has no paid mode.
 */
using UnityEngine;

namespace OnePF
{
	public static class OpenIAB
	{
		public const int NO_PAYMENT = 3;

		public static void mapSku(string sku, string storeName, string storeSku)
		{
		}

		public static void init(Options options)
		{
			Debug.Log("Billing stand-in: no store, purchases answer unpaid");
		}

		public static void purchaseProduct(string sku)
		{
			OpenIABEventManager.RaisePurchaseFailed(NO_PAYMENT, "No payment was made for " + sku + ": this build has no store");
		}

		public static void restoreTransactions()
		{
			OpenIABEventManager.RaiseRestoreSucceeded();
		}

		public static void consumeProduct(Purchase purchase)
		{
			Debug.Log("Consumed " + purchase.Sku);
		}
	}
}
