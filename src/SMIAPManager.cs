/*
 * Wraps OpenIAB purchases for one remove-ads item and five coin packs, kept alive across scenes as
 * a single reachable instance. Awake registers the instance and subscribes to the OpenIAB events,
 * Start maps each SKU for the iOS, Google and WP8 stores and initialises the library, and
 * OnDestroy unsubscribes. PurchaseItem and RestorePurchases share the _processingPayment flag, so
 * only one request runs at a time; the event handlers clear it and report back to the observer
 * passed with the request.
 */
using UnityEngine;
using System.Collections.Generic;
using OnePF;


public class SMIAPManager : MonoBehaviour
{
	
	private static SMIAPManager _instance = null;
	
	public const string REMOVEADS = "remove_ads";
	
	public const string PACKOF3KCOINS = "packof3000coins";
	public const string PACKOF6KCOINS = "packof6000coins";
	public const string PACKOF10KCOINS = "packof10000coins";
	public const string PACKOF20KCOINS = "packof20000coins";
	public const string PACKOF50KCOINS = "packof50000coins";
	
	/// <summary>
	/// Set when a purchase or restore starts and cleared by the success or failure handlers; while
	/// it is set, new requests are dropped without notifying their observer.
	/// </summary>
	private bool _processingPayment;
	
	
	/// <summary>
	/// Holds the observer from the latest request; it is not cleared after a callback, so later
	/// events still reach it.
	/// </summary>
	private  IAPManagerInterface _observer;
	
	public enum IAPResult
	{
		EPurchaseSuccess,
		EPurchaseAlreadyDone,
		EPurchaseErrorUnknows
	};
	
	public interface IAPManagerInterface
	{
		void IAPPurchaseComplete(string aItemName,IAPResult aResult);
	}
	
	/// <summary>
	/// Returns the instance recorded in Awake, falling back to a scene search when none is set yet;
	/// yields null if no SMIAPManager exists.
	/// </summary>
	public static SMIAPManager getInstance()
	{
		if(_instance == null)
			_instance = FindObjectOfType(typeof(SMIAPManager)) as SMIAPManager;
		return _instance;
	}
	

	void Awake()
	{
		
		// A later instance's Awake overwrites this reference.
		_instance = this;
		DontDestroyOnLoad(transform.gameObject);
		
		//IAP Callbacks
		OpenIABEventManager.purchaseSucceededEvent += OnPurchaseSucceded;
		OpenIABEventManager.purchaseFailedEvent += OnPurchaseFailed;
		OpenIABEventManager.restoreSucceededEvent += OnRestoreSucceeded;
		OpenIABEventManager.restoreFailedEvent += OnRestoreFailed;
		
		OpenIABEventManager.transactionRestoredEvent +=OnTransactionRestored;
		
		
	}
	static 	Dictionary<string, int> di;

	void Start ()
	{
		
		OpenIAB.mapSku(REMOVEADS, OpenIAB_iOS.STORE, REMOVEADS);
		
		OpenIAB.mapSku(PACKOF3KCOINS, OpenIAB_iOS.STORE, PACKOF3KCOINS);
		OpenIAB.mapSku(PACKOF6KCOINS, OpenIAB_iOS.STORE, PACKOF6KCOINS);
		OpenIAB.mapSku(PACKOF10KCOINS, OpenIAB_iOS.STORE, PACKOF10KCOINS);
		OpenIAB.mapSku(PACKOF20KCOINS, OpenIAB_iOS.STORE, PACKOF20KCOINS);
		OpenIAB.mapSku(PACKOF50KCOINS, OpenIAB_iOS.STORE, PACKOF50KCOINS);
		
		
		OpenIAB.mapSku(REMOVEADS, OpenIAB_Android.STORE_GOOGLE, REMOVEADS);
		
		OpenIAB.mapSku(PACKOF3KCOINS, OpenIAB_Android.STORE_GOOGLE, PACKOF3KCOINS);
		OpenIAB.mapSku(PACKOF6KCOINS, OpenIAB_Android.STORE_GOOGLE, PACKOF6KCOINS);
		OpenIAB.mapSku(PACKOF10KCOINS, OpenIAB_Android.STORE_GOOGLE, PACKOF10KCOINS);
		OpenIAB.mapSku(PACKOF20KCOINS, OpenIAB_Android.STORE_GOOGLE, PACKOF20KCOINS);
		OpenIAB.mapSku(PACKOF50KCOINS, OpenIAB_Android.STORE_GOOGLE, PACKOF50KCOINS);
		
		
		OpenIAB.mapSku(REMOVEADS, OpenIAB_WP8.STORE, REMOVEADS);
		
		OpenIAB.mapSku(PACKOF3KCOINS, OpenIAB_WP8.STORE, PACKOF3KCOINS);
		OpenIAB.mapSku(PACKOF6KCOINS, OpenIAB_WP8.STORE, PACKOF6KCOINS);
		OpenIAB.mapSku(PACKOF10KCOINS, OpenIAB_WP8.STORE, PACKOF10KCOINS);
		OpenIAB.mapSku(PACKOF20KCOINS, OpenIAB_WP8.STORE, PACKOF20KCOINS);
		OpenIAB.mapSku(PACKOF50KCOINS, OpenIAB_WP8.STORE, PACKOF50KCOINS);
		
		
		
		
		// Only the Google store is listed as available, inventory is not checked on init and
		// receipt verification is skipped.
		Options options = new Options ();
		options.checkInventory = false;
		options.verifyMode = OptionsVerifyMode.VERIFY_SKIP;
		options.availableStoreNames = new[]{OpenIAB_Android.STORE_GOOGLE};
		options.prefferedStoreNames = new[]{OpenIAB_Android.STORE_GOOGLE};
		options.storeSearchStrategy = SearchStrategy.INSTALLER_THEN_BEST_FIT;

		options.storeKeys.Add(OpenIAB_Android.STORE_GOOGLE,"YOUR_GOOGLE_PLAY_PUBLIC_KEY");
		OpenIAB.init(options);
	}
	

	
	public void PurchaseItem(string aItemName,IAPManagerInterface aObserver)
	{
		Debug.Log("PurchaseItem: " + aItemName + "; _: " + _processingPayment);
		// Returning early here means a second call made before the first one's callback is
		// silently ignored.
		if(!_processingPayment)
		{
			_processingPayment 	= true;
			_observer			= aObserver;
			
			OpenIAB.purchaseProduct(aItemName);
			
			
		}
	}
	
	public void RestorePurchases(IAPManagerInterface aObserver)
	{
		Debug.Log("RestorePurchases: " + "; _: " + _processingPayment);
		
		if(!_processingPayment)
		{
			_observer			= aObserver;
			_processingPayment 	= true;
			
			
			OpenIAB.restoreTransactions();
		}
		
	}
	
	
	
	private void OnPurchaseSucceded(Purchase purchase)
	{

		Debug.Log ("Purchase succeded: " + purchase.Sku + "; Payload: " + purchase.DeveloperPayload);

		  	
		
		// VerifyDeveloperPayload returns true for any input, so every succeeded purchase continues
		// past this check.
		if(!VerifyDeveloperPayload(purchase.DeveloperPayload))
		{
			return;
		}
		
		// Coin packs are consumed so they can be bought again; remove_ads stays owned, and any
		// other SKU falls through with no action.
		switch (purchase.Sku) {
		case REMOVEADS:
			break;
		case PACKOF3KCOINS:
			OpenIAB.consumeProduct(purchase);
			break;
		case PACKOF6KCOINS:
			OpenIAB.consumeProduct(purchase);
			break;
		case PACKOF10KCOINS:
			OpenIAB.consumeProduct(purchase);
			break;
		case PACKOF20KCOINS:
			OpenIAB.consumeProduct(purchase);
			break;
		case PACKOF50KCOINS:
			OpenIAB.consumeProduct(purchase);
			break;
		}

		_processingPayment 	= false;
		
		if(_observer != null)
		{
			_observer.IAPPurchaseComplete(purchase.Sku,IAPResult.EPurchaseSuccess);
		}
	}
	
	
	private	void OnTransactionRestored(string sku)
	{

		Debug.Log ("Transaction restored: " + sku);

		// The flag stays set here; it is cleared only when the whole restore ends in
		// OnRestoreSucceeded or OnRestoreFailed.
		if(_observer != null)
		{
			_observer.IAPPurchaseComplete(sku,IAPResult.EPurchaseSuccess);
		}
		
	}
	
	
	private void OnRestoreSucceeded()
	{
		
		Debug.Log ("Transaction restore succes: ");
		
		_processingPayment 	= false;
		
	}
	
	private void OnRestoreFailed(string error)
	{
		Debug.Log ("Transaction restore failed: " + error);

		_processingPayment 	= false;
	}
	
	private void OnPurchaseFailed(int errorCode, string error)
	{
		
		Debug.Log ("Purchase failed: " + error);

		_processingPayment 	= false;
		
		if(_observer != null)
		{
			
			// 7: item already owned
			if(errorCode == 7)
			{
				_observer.IAPPurchaseComplete(REMOVEADS,IAPResult.EPurchaseSuccess);
				
			}
			else
			{
				// The error text, not an item name, is passed as the first argument.
				_observer.IAPPurchaseComplete(error,IAPResult.EPurchaseErrorUnknows);
			}
			
		}
		
		
	}
	
	void OnDestroy()
	{
		OpenIABEventManager.purchaseSucceededEvent -= OnPurchaseSucceded;
		OpenIABEventManager.purchaseFailedEvent -= OnPurchaseFailed;
		OpenIABEventManager.restoreSucceededEvent -= OnRestoreSucceeded;
		OpenIABEventManager.restoreFailedEvent -= OnRestoreFailed;
		OpenIABEventManager.transactionRestoredEvent -= OnTransactionRestored;
	}
	
	bool VerifyDeveloperPayload(string developerPayload)
	{
		return true;
	}
}
