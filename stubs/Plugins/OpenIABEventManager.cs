/*
 * Stand-in for the billing plug-in: the events the store answers with. The stand-in raises only
 * failures and empty restores.
 */
using System;

namespace OnePF
{
	public static class OpenIABEventManager
	{
		public static event Action<Purchase> purchaseSucceededEvent;
		public static event Action<int, string> purchaseFailedEvent;
		public static event Action restoreSucceededEvent;
		public static event Action<string> restoreFailedEvent;
		public static event Action<string> transactionRestoredEvent;

		internal static void RaisePurchaseFailed(int errorCode, string message)
		{
			if (purchaseFailedEvent != null) purchaseFailedEvent(errorCode, message);
		}

		internal static void RaiseRestoreSucceeded()
		{
			if (restoreSucceededEvent != null) restoreSucceededEvent();
		}
	}
}
