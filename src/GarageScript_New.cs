/*
 * Builds the state for a garage menu of twelve cars. Start resets the loading and scroll values
 * and requests an interstitial ad. It then works out horizontal card offsets and a total scroll
 * width from saved purchase flags, and loads each car's engine, suspension and tire upgrade costs,
 * levels and bar widths from PlayerPrefs, using fixed defaults for keys that were never saved. The
 * upgrade levels are written into static fields on CarPurchaseNew_Script, so other scripts read
 * the values loaded here. AutoResize maps a fixed layout size onto the real screen through
 * GUI.matrix, and WaitTime is a coroutine that clears upgradeCompleted after a delay.
 */
using System.Collections;
using UnityEngine;

public partial class GarageScript_New : MonoBehaviour
{
	/// <summary>
	/// Static, so the value is shared by every instance and outlives a scene change. It starts at 1
	/// and nothing in Start resets it.
	/// </summary>
	public static int CarSelected_Number = 1;

	// art set in the editor
	public GUISkin menuskin;
	/// <summary>
	/// All of these are assigned in the inspector. Start never touches them, so any left unassigned
	/// stays null until something draws with it.
	/// </summary>
	public Texture2D garageBG, topTex, moreCars, c1, c2, c3, c4, c5, c6, c7, c8, c9, c10, c11, c12, star, back, upgrade, engIcon, susIcon, tireIcon, upgradebtn, crossbtn;
	/// <summary>
	/// GUIStyle fields exposed for the inspector. Unity serializes them, so their look comes from
	/// the scene or prefab rather than from code.
	/// </summary>
	public GUIStyle carBG, Bar, Barbg, Barboundry, cancelbtn, notice;
	public AudioClip tabSound;

	/// <summary>
	/// Created anew by RequestInterstitial on each Start, so an ad object never carries over from
	/// an earlier visit to this scene.
	/// </summary>
	private InterstitialAd interstitial;
	/// <summary>
	/// None of these has an initializer, so each starts false. Start sets only CarDetails and
	/// showLoading explicitly, and WaitTime is what sets upgradeCompleted back to false.
	/// </summary>
	private bool CarDetails, showLoading, UpgradeButtonClicked, SuspenButtonClicked, TireButtonClicked, showUpgradeWindow, upgradeCompleted, notEnoughCoins;
	/// <summary>
	/// Not set in Start, so it is 0 until other code assigns it.
	/// </summary>
	private int costCoins;
	// card positions: Start adds 250 for each card before them
	private float car1Pos, car2Pos, car3Pos, car4Pos, car5Pos, car6Pos, car7Pos, car8Pos, car9Pos, car10Pos, car11Pos, car12Pos;
	/// <summary>
	/// Engine upgrade cost for each of the twelve cars. Start reads key "EngUpgradeCoinN" for car N
	/// and falls back to 30 when that key has never been saved.
	/// </summary>
	private int EngUpgradeCoin1, EngUpgradeCoin2, EngUpgradeCoin3, EngUpgradeCoin4, EngUpgradeCoin5, EngUpgradeCoin6, EngUpgradeCoin7, EngUpgradeCoin8, EngUpgradeCoin9, EngUpgradeCoin10, EngUpgradeCoin11, EngUpgradeCoin12;
	/// <summary>
	/// Suspension upgrade cost for each car, read from "SuspenUpgradeCoinN". The fallback is 20,
	/// lower than the 30 used for engine and tire.
	/// </summary>
	private int SuspenUpgradeCoin1, SuspenUpgradeCoin2, SuspenUpgradeCoin3, SuspenUpgradeCoin4, SuspenUpgradeCoin5, SuspenUpgradeCoin6, SuspenUpgradeCoin7, SuspenUpgradeCoin8, SuspenUpgradeCoin9, SuspenUpgradeCoin10, SuspenUpgradeCoin11, SuspenUpgradeCoin12;
	/// <summary>
	/// Tire upgrade cost for each car, read from "TireUpgradeCoinN" with a fallback of 30.
	/// </summary>
	private int TireUpgradeCoin1, TireUpgradeCoin2, TireUpgradeCoin3, TireUpgradeCoin4, TireUpgradeCoin5, TireUpgradeCoin6, TireUpgradeCoin7, TireUpgradeCoin8, TireUpgradeCoin9, TireUpgradeCoin10, TireUpgradeCoin11, TireUpgradeCoin12;
	/// <summary>
	/// Width of the engine bar for each car, read as a float from "EngbarWidthN" with a fallback of
	/// 50.
	/// </summary>
	private float EngbarWidth1, EngbarWidth2, EngbarWidth3, EngbarWidth4, EngbarWidth5, EngbarWidth6, EngbarWidth7, EngbarWidth8, EngbarWidth9, EngbarWidth10, EngbarWidth11, EngbarWidth12;
	/// <summary>
	/// Suspension bar width for each car, read from "SuspenbarWidthN" with a fallback of 50.
	/// </summary>
	private float SuspenbarWidth1, SuspenbarWidth2, SuspenbarWidth3, SuspenbarWidth4, SuspenbarWidth5, SuspenbarWidth6, SuspenbarWidth7, SuspenbarWidth8, SuspenbarWidth9, SuspenbarWidth10, SuspenbarWidth11, SuspenbarWidth12;
	/// <summary>
	/// Tire bar width for each car. The keys are spelled "TirebarwidthN" with a lowercase w, unlike
	/// the Eng and Suspen keys, so any code that saves these must use exactly the same spelling.
	/// </summary>
	private float Tirebarwidth1, Tirebarwidth2, Tirebarwidth3, Tirebarwidth4, Tirebarwidth5, Tirebarwidth6, Tirebarwidth7, Tirebarwidth8, Tirebarwidth9, Tirebarwidth10, Tirebarwidth11, Tirebarwidth12;
	/// <summary>
	/// Neither value is set in Start, so both begin at 0.
	/// </summary>
	private float UpgradeSuspension, UpgradeTire;
	/// <summary>
	/// Not assigned in Start. As a struct it holds default values until other code copies a touch
	/// into it.
	/// </summary>
	private Touch touch;
	/// <summary>
	/// Defaults to (0,0). Start does not change it, so the view opens at the origin.
	/// </summary>
	private Vector2 scrollPosition;

	/// <summary>
	/// Unity calls this once before the first frame. The order matters for the scroll width:
	/// GarageScrolview is zeroed first and then only grows through the additions below, so the
	/// saved total always reflects the current purchase flags rather than an earlier visit.
	/// </summary>
	void Start ()
	{
		// Requested at the very start so the ad has the whole garage visit to load.
		RequestInterstitial(); 
		showLoading = false;
		// Clears a static flag on StartNotification. Because it is static, its value would
		// otherwise survive from the previous scene.
		StartNotification.moveNow = false;

		// PlayerPrefs persists between runs. Without this reset, each visit would stack another
		// round of 250 additions onto the old total.
		PlayerPrefs.SetFloat ("GarageScrolview",0.0f);
		CarDetails = false;

		// PlayerPrefs.GetInt returns 0 for a missing key, so only a stored negative balance is
		// raised to 0. A missing key is left unsaved.
		if (PlayerPrefs.GetInt ("TotalCoins") < 0)
		{
			PlayerPrefs.SetInt ("TotalCoins",0);

		}

		// Every position field starts at 0, so this gives car 1 the offset 0 and cars 2 to 12 the
		// offset 250, whether or not anything has been bought.
		car2Pos = car2Pos + 250f; 
		car3Pos = car3Pos + 250f;
		car4Pos = car4Pos + 250f;
		car5Pos = car5Pos + 250f;
		car6Pos = car6Pos + 250f;
		car7Pos = car7Pos + 250f;
		car8Pos = car8Pos + 250f;
		car9Pos = car9Pos + 250f;
		car10Pos = car10Pos + 250f;
		car11Pos = car11Pos + 250f;
		car12Pos = car12Pos + 250f;
		// The base scroll width is 250. Each purchase block below adds another 250.
		PlayerPrefs.SetFloat ("GarageScrolview",PlayerPrefs.GetFloat ("GarageScrolview") + 250f); 
		// Each block k checks that "CarK_Purchased" holds exactly k, so a car counts as bought
		// only when its key stores its own number. A bought car k shifts cars k+2 through 12 by
		// 250. For example, if cars 1 and 2 are bought, car3Pos = 250+250 = 500, car4Pos = 750,
		// and the scroll width = 250+250+250 = 750.
		if (PlayerPrefs.GetInt ("Car1_Purchased") == 1)
		{
			car3Pos = car3Pos + 250f;
			car4Pos = car4Pos + 250f;
			car5Pos = car5Pos + 250f;
			car6Pos = car6Pos + 250f;
			car7Pos = car7Pos + 250f;
			car8Pos = car8Pos + 250f;
			car9Pos = car9Pos + 250f;
			car10Pos = car10Pos + 250f;
			car11Pos = car11Pos + 250f;
			car12Pos = car12Pos + 250f;
			PlayerPrefs.SetFloat ("GarageScrolview",PlayerPrefs.GetFloat ("GarageScrolview") + 250f); 

		}
		// Car 2 is bought only when its key holds 2. A value of 1 here would not count.
		if (PlayerPrefs.GetInt ("Car2_Purchased") == 2)
		{
			car4Pos = car4Pos + 250f;
			car5Pos = car5Pos + 250f;
			car6Pos = car6Pos + 250f;
			car7Pos = car7Pos + 250f;
			car8Pos = car8Pos + 250f;
			car9Pos = car9Pos + 250f;
			car10Pos = car10Pos + 250f;
			car11Pos = car11Pos + 250f;
			car12Pos = car12Pos + 250f;
			PlayerPrefs.SetFloat ("GarageScrolview",PlayerPrefs.GetFloat ("GarageScrolview") + 250f); 

		}
		if (PlayerPrefs.GetInt ("Car3_Purchased") == 3)
		{
			car5Pos = car5Pos + 250f;
			car6Pos = car6Pos + 250f;
			car7Pos = car7Pos + 250f;
			car8Pos = car8Pos + 250f;
			car9Pos = car9Pos + 250f;
			car10Pos = car10Pos + 250f;
			car11Pos = car11Pos + 250f;
			car12Pos = car12Pos + 250f;
			PlayerPrefs.SetFloat ("GarageScrolview",PlayerPrefs.GetFloat ("GarageScrolview") + 250f); 

		}		
		// These blocks are independent ifs, not else-ifs. The shifts add up, so car12Pos grows by
		// 250 for each bought car from 1 to 10.
		if (PlayerPrefs.GetInt ("Car4_Purchased") == 4)
		{
			car6Pos = car6Pos + 250f;
			car7Pos = car7Pos + 250f;
			car8Pos = car8Pos + 250f;
			car9Pos = car9Pos + 250f;
			car10Pos = car10Pos + 250f;
			car11Pos = car11Pos + 250f;
			car12Pos = car12Pos + 250f;
			PlayerPrefs.SetFloat ("GarageScrolview",PlayerPrefs.GetFloat ("GarageScrolview") + 250f); 

		}
		if (PlayerPrefs.GetInt ("Car5_Purchased") == 5)
		{
			car7Pos = car7Pos + 250f;
			car8Pos = car8Pos + 250f;
			car9Pos = car9Pos + 250f;
			car10Pos = car10Pos + 250f;
			car11Pos = car11Pos + 250f;
			car12Pos = car12Pos + 250f;
			PlayerPrefs.SetFloat ("GarageScrolview",PlayerPrefs.GetFloat ("GarageScrolview") + 250f); 

		}
		if (PlayerPrefs.GetInt ("Car6_Purchased") == 6)
		{
			car8Pos = car8Pos + 250f;
			car9Pos = car9Pos + 250f;
			car10Pos = car10Pos + 250f;
			car11Pos = car11Pos + 250f;
			car12Pos = car12Pos + 250f;
			PlayerPrefs.SetFloat ("GarageScrolview",PlayerPrefs.GetFloat ("GarageScrolview") + 250f); 

		}
		// Car 7 shifts only cars 9 to 12, following the same k+2 rule as the blocks above.
		if (PlayerPrefs.GetInt ("Car7_Purchased") == 7)
		{
			car9Pos = car9Pos + 250f;
			car10Pos = car10Pos + 250f;
			car11Pos = car11Pos + 250f;
			car12Pos = car12Pos + 250f;
			PlayerPrefs.SetFloat ("GarageScrolview",PlayerPrefs.GetFloat ("GarageScrolview") + 250f); 
		}
		if (PlayerPrefs.GetInt ("Car8_Purchased") == 8)
		{
			car10Pos = car10Pos + 250f;
			car11Pos = car11Pos + 250f;
			car12Pos = car12Pos + 250f;
			PlayerPrefs.SetFloat ("GarageScrolview",PlayerPrefs.GetFloat ("GarageScrolview") + 250f); 

		}
		if (PlayerPrefs.GetInt ("Car9_Purchased") == 9)
		{
			car11Pos = car11Pos + 250f;
			car12Pos = car12Pos + 250f;
			PlayerPrefs.SetFloat ("GarageScrolview",PlayerPrefs.GetFloat ("GarageScrolview") + 250f); 
		}
		// Car 10 shifts only car 12, the last card.
		if (PlayerPrefs.GetInt ("Car10_Purchased") == 10)
		{
			car12Pos = car12Pos + 250f;
			PlayerPrefs.SetFloat ("GarageScrolview",PlayerPrefs.GetFloat ("GarageScrolview") + 250f); 
		}
		// Car 11 has no card two places after it, so its purchase only widens the scroll total.
		// Because no block checks Car12_Purchased, buying car 12 changes neither the positions nor
		// the width.
		if (PlayerPrefs.GetInt ("Car11_Purchased") == 11)
		{
			PlayerPrefs.SetFloat ("GarageScrolview",PlayerPrefs.GetFloat ("GarageScrolview") + 250f); 
		}
		// HasKey is checked rather than relying on GetInt's fallback of 0. A real saved cost of 0
		// is kept, while an unsaved cost gets its default.
		if (PlayerPrefs.HasKey ("EngUpgradeCoin1")) {
			EngUpgradeCoin1 = PlayerPrefs.GetInt ("EngUpgradeCoin1");
		} else {
			// This fallback is not written back to PlayerPrefs, so the key stays missing until
			// other code saves it.
			EngUpgradeCoin1 = 30;
		}
		if (PlayerPrefs.HasKey ("SuspenUpgradeCoin1")) {
			SuspenUpgradeCoin1 = PlayerPrefs.GetInt ("SuspenUpgradeCoin1");
		} else {
			// Suspension costs default to 20, while engine and tire costs default to 30.
			SuspenUpgradeCoin1 = 20;
		}
		if (PlayerPrefs.HasKey ("TireUpgradeCoin1")) {
			TireUpgradeCoin1 = PlayerPrefs.GetInt ("TireUpgradeCoin1");
		} else {
			TireUpgradeCoin1 = 30;
		}
		if (PlayerPrefs.HasKey ("EngUpgradeCoin2")) {
			EngUpgradeCoin2 = PlayerPrefs.GetInt ("EngUpgradeCoin2");
		} else {
			EngUpgradeCoin2 = 30;
		}
		if (PlayerPrefs.HasKey ("SuspenUpgradeCoin2")) {
			SuspenUpgradeCoin2 = PlayerPrefs.GetInt ("SuspenUpgradeCoin2");
		} else {
			SuspenUpgradeCoin2 = 20;
		}
		if (PlayerPrefs.HasKey ("TireUpgradeCoin2")) {
			TireUpgradeCoin2 = PlayerPrefs.GetInt ("TireUpgradeCoin2");
		} else {
			TireUpgradeCoin2 = 30;
		}
		if (PlayerPrefs.HasKey ("EngUpgradeCoin3")) {
			EngUpgradeCoin3 = PlayerPrefs.GetInt ("EngUpgradeCoin3");
		} else {
			EngUpgradeCoin3 = 30;
		}
		if (PlayerPrefs.HasKey ("SuspenUpgradeCoin3")) {
			SuspenUpgradeCoin3 = PlayerPrefs.GetInt ("SuspenUpgradeCoin3");
		} else {
			SuspenUpgradeCoin3 = 20;
		}
		if (PlayerPrefs.HasKey ("TireUpgradeCoin3")) {
			TireUpgradeCoin3 = PlayerPrefs.GetInt ("TireUpgradeCoin3");
		} else {
			TireUpgradeCoin3 = 30;
		}
		if (PlayerPrefs.HasKey ("EngUpgradeCoin4")) {
			EngUpgradeCoin4 = PlayerPrefs.GetInt ("EngUpgradeCoin4");
		} else {
			EngUpgradeCoin4 = 30;
		}
		if (PlayerPrefs.HasKey ("SuspenUpgradeCoin4")) {
			SuspenUpgradeCoin4 = PlayerPrefs.GetInt ("SuspenUpgradeCoin4");
		} else {
			SuspenUpgradeCoin4 = 20;
		}
		if (PlayerPrefs.HasKey ("TireUpgradeCoin4")) {
			TireUpgradeCoin4 = PlayerPrefs.GetInt ("TireUpgradeCoin4");
		} else {
			TireUpgradeCoin4 = 30;
		}
		if (PlayerPrefs.HasKey ("EngUpgradeCoin5")) {
			EngUpgradeCoin5 = PlayerPrefs.GetInt ("EngUpgradeCoin5");
		} else {
			EngUpgradeCoin5 = 30;
		}
		if (PlayerPrefs.HasKey ("SuspenUpgradeCoin5")) {
			SuspenUpgradeCoin5 = PlayerPrefs.GetInt ("SuspenUpgradeCoin5");
		} else {
			SuspenUpgradeCoin5 = 20;
		}
		if (PlayerPrefs.HasKey ("TireUpgradeCoin5")) {
			TireUpgradeCoin5 = PlayerPrefs.GetInt ("TireUpgradeCoin5");
		} else {
			TireUpgradeCoin5 = 30;
		}
		if (PlayerPrefs.HasKey ("EngUpgradeCoin6")) {
			EngUpgradeCoin6 = PlayerPrefs.GetInt ("EngUpgradeCoin6");
		} else {
			EngUpgradeCoin6 = 30;
		}
		if (PlayerPrefs.HasKey ("SuspenUpgradeCoin6")) {
			SuspenUpgradeCoin6 = PlayerPrefs.GetInt ("SuspenUpgradeCoin6");
		} else {
			SuspenUpgradeCoin6 = 20;
		}
		if (PlayerPrefs.HasKey ("TireUpgradeCoin6")) {
			TireUpgradeCoin6 = PlayerPrefs.GetInt ("TireUpgradeCoin6");
		} else {
			TireUpgradeCoin6 = 30;
		}
		if (PlayerPrefs.HasKey ("EngUpgradeCoin7")) {
			EngUpgradeCoin7 = PlayerPrefs.GetInt ("EngUpgradeCoin7");
		} else {
			EngUpgradeCoin7 = 30;
		}
		if (PlayerPrefs.HasKey ("SuspenUpgradeCoin7")) {
			SuspenUpgradeCoin7 = PlayerPrefs.GetInt ("SuspenUpgradeCoin7");
		} else {
			SuspenUpgradeCoin7 = 20;
		}
		if (PlayerPrefs.HasKey ("TireUpgradeCoin7")) {
			TireUpgradeCoin7 = PlayerPrefs.GetInt ("TireUpgradeCoin7");
		} else {
			TireUpgradeCoin7 = 30;
		}
		if (PlayerPrefs.HasKey ("EngUpgradeCoin8")) {
			EngUpgradeCoin8 = PlayerPrefs.GetInt ("EngUpgradeCoin8");
		} else {
			EngUpgradeCoin8 = 30;
		}
		if (PlayerPrefs.HasKey ("SuspenUpgradeCoin8")) {
			SuspenUpgradeCoin8 = PlayerPrefs.GetInt ("SuspenUpgradeCoin8");
		} else {
			SuspenUpgradeCoin8 = 20;
		}
		if (PlayerPrefs.HasKey ("TireUpgradeCoin8")) {
			TireUpgradeCoin8 = PlayerPrefs.GetInt ("TireUpgradeCoin8");
		} else {
			TireUpgradeCoin8 = 30;
		}
		if (PlayerPrefs.HasKey ("EngUpgradeCoin9")) {
			EngUpgradeCoin9 = PlayerPrefs.GetInt ("EngUpgradeCoin9");
		} else {
			EngUpgradeCoin9 = 30;
		}
		if (PlayerPrefs.HasKey ("SuspenUpgradeCoin9")) {
			SuspenUpgradeCoin9 = PlayerPrefs.GetInt ("SuspenUpgradeCoin9");
		} else {
			SuspenUpgradeCoin9 = 20;
		}
		if (PlayerPrefs.HasKey ("TireUpgradeCoin9")) {
			TireUpgradeCoin9 = PlayerPrefs.GetInt ("TireUpgradeCoin9");
		} else {
			TireUpgradeCoin9 = 30;
		}
		if (PlayerPrefs.HasKey ("EngUpgradeCoin10")) {
			EngUpgradeCoin10 = PlayerPrefs.GetInt ("EngUpgradeCoin10");
		} else {
			EngUpgradeCoin10 = 30;
		}
		if (PlayerPrefs.HasKey ("SuspenUpgradeCoin10")) {
			SuspenUpgradeCoin10 = PlayerPrefs.GetInt ("SuspenUpgradeCoin10");
		} else {
			SuspenUpgradeCoin10 = 20;
		}
		if (PlayerPrefs.HasKey ("TireUpgradeCoin10")) {
			TireUpgradeCoin10 = PlayerPrefs.GetInt ("TireUpgradeCoin10");
		} else {
			TireUpgradeCoin10 = 30;
		}
		if (PlayerPrefs.HasKey ("EngUpgradeCoin11")) {
			EngUpgradeCoin11 = PlayerPrefs.GetInt ("EngUpgradeCoin11");
		} else {
			EngUpgradeCoin11 = 30;
		}
		if (PlayerPrefs.HasKey ("SuspenUpgradeCoin11")) {
			SuspenUpgradeCoin11 = PlayerPrefs.GetInt ("SuspenUpgradeCoin11");
		} else {
			SuspenUpgradeCoin11 = 20;
		}
		if (PlayerPrefs.HasKey ("TireUpgradeCoin11")) {
			TireUpgradeCoin11 = PlayerPrefs.GetInt ("TireUpgradeCoin11");
		} else {
			TireUpgradeCoin11 = 30;
		}
		if (PlayerPrefs.HasKey ("EngUpgradeCoin12")) {
			EngUpgradeCoin12 = PlayerPrefs.GetInt ("EngUpgradeCoin12");
		} else {
			EngUpgradeCoin12 = 30;
		}
		if (PlayerPrefs.HasKey ("SuspenUpgradeCoin12")) {
			SuspenUpgradeCoin12 = PlayerPrefs.GetInt ("SuspenUpgradeCoin12");
		} else {
			SuspenUpgradeCoin12 = 20;
		}
		if (PlayerPrefs.HasKey ("TireUpgradeCoin12")) {
			TireUpgradeCoin12 = PlayerPrefs.GetInt ("TireUpgradeCoin12");
		} else {
			TireUpgradeCoin12 = 30;
		}



		// From here on the values go into static fields of CarPurchaseNew_Script, not into this
		// object. Whatever this block sets is the level any other script sees while the values
		// stay in memory.
		if (PlayerPrefs.HasKey ("curEngUpgradeVal1")) {
			CarPurchaseNew_Script.curEngUpgradeVal1 = PlayerPrefs.GetInt ("curEngUpgradeVal1");
		} else {
			// Unsaved levels default to 10 for cars 1 to 10.
			CarPurchaseNew_Script.curEngUpgradeVal1 = 10;
		}
		if (PlayerPrefs.HasKey ("curSuspenVal1")) {
			CarPurchaseNew_Script.curSuspenVal1 = PlayerPrefs.GetInt ("curSuspenVal1");
		} else {
			CarPurchaseNew_Script.curSuspenVal1 = 10;
		}
		if (PlayerPrefs.HasKey ("curTireVal1")) {
			CarPurchaseNew_Script.curTireVal1 = PlayerPrefs.GetInt ("curTireVal1");
		} else {
			CarPurchaseNew_Script.curTireVal1 = 10;
		}
		if (PlayerPrefs.HasKey ("curEngUpgradeVal2")) {
			CarPurchaseNew_Script.curEngUpgradeVal2 = PlayerPrefs.GetInt ("curEngUpgradeVal2");
		} else {
			CarPurchaseNew_Script.curEngUpgradeVal2 = 10;
		}
		if (PlayerPrefs.HasKey ("curSuspenVal2")) {
			CarPurchaseNew_Script.curSuspenVal2 = PlayerPrefs.GetInt ("curSuspenVal2");
		} else {
			CarPurchaseNew_Script.curSuspenVal2 = 10;
		}
		if (PlayerPrefs.HasKey ("curTireVal2")) {
			CarPurchaseNew_Script.curTireVal2 = PlayerPrefs.GetInt ("curTireVal2");
		} else {
			CarPurchaseNew_Script.curTireVal2 = 10;
		}
		if (PlayerPrefs.HasKey ("curEngUpgradeVal3")) {
			CarPurchaseNew_Script.curEngUpgradeVal3 = PlayerPrefs.GetInt ("curEngUpgradeVal3");
		} else {
			CarPurchaseNew_Script.curEngUpgradeVal3 = 10;
		}
		if (PlayerPrefs.HasKey ("curSuspenVal3")) {
			CarPurchaseNew_Script.curSuspenVal3 = PlayerPrefs.GetInt ("curSuspenVal3");
		} else {
			CarPurchaseNew_Script.curSuspenVal3 = 10;
		}
		if (PlayerPrefs.HasKey ("curTireVal3")) {
			CarPurchaseNew_Script.curTireVal3 = PlayerPrefs.GetInt ("curTireVal3");
		} else {
			CarPurchaseNew_Script.curTireVal3 = 10;
		}
		if (PlayerPrefs.HasKey ("curEngUpgradeVal4")) {
			CarPurchaseNew_Script.curEngUpgradeVal4 = PlayerPrefs.GetInt ("curEngUpgradeVal4");
		} else {
			CarPurchaseNew_Script.curEngUpgradeVal4 = 10;
		}
		if (PlayerPrefs.HasKey ("curSuspenVal4")) {
			CarPurchaseNew_Script.curSuspenVal4 = PlayerPrefs.GetInt ("curSuspenVal4");
		} else {
			CarPurchaseNew_Script.curSuspenVal4 = 10;
		}
		if (PlayerPrefs.HasKey ("curTireVal4")) {
			CarPurchaseNew_Script.curTireVal4 = PlayerPrefs.GetInt ("curTireVal4");
		} else {
			CarPurchaseNew_Script.curTireVal4 = 10;
		}
		if (PlayerPrefs.HasKey ("curEngUpgradeVal5")) {
			CarPurchaseNew_Script.curEngUpgradeVal5 = PlayerPrefs.GetInt ("curEngUpgradeVal5");
		} else {
			CarPurchaseNew_Script.curEngUpgradeVal5 = 10;
		}
		if (PlayerPrefs.HasKey ("curSuspenVal5")) {
			CarPurchaseNew_Script.curSuspenVal5 = PlayerPrefs.GetInt ("curSuspenVal5");
		} else {
			CarPurchaseNew_Script.curSuspenVal5 = 10;
		}
		if (PlayerPrefs.HasKey ("curTireVal5")) {
			CarPurchaseNew_Script.curTireVal5 = PlayerPrefs.GetInt ("curTireVal5");
		} else {
			CarPurchaseNew_Script.curTireVal5 = 10;
		}
		if (PlayerPrefs.HasKey ("curEngUpgradeVal6")) {
			CarPurchaseNew_Script.curEngUpgradeVal6 = PlayerPrefs.GetInt ("curEngUpgradeVal6");
		} else {
			CarPurchaseNew_Script.curEngUpgradeVal6 = 10;
		}
		if (PlayerPrefs.HasKey ("curSuspenVal6")) {
			CarPurchaseNew_Script.curSuspenVal6 = PlayerPrefs.GetInt ("curSuspenVal6");
		} else {
			CarPurchaseNew_Script.curSuspenVal6 = 10;
		}
		if (PlayerPrefs.HasKey ("curTireVal6")) {
			CarPurchaseNew_Script.curTireVal6 = PlayerPrefs.GetInt ("curTireVal6");
		} else {
			CarPurchaseNew_Script.curTireVal6 = 10;
		}
		if (PlayerPrefs.HasKey ("curEngUpgradeVal7")) {
			CarPurchaseNew_Script.curEngUpgradeVal7 = PlayerPrefs.GetInt ("curEngUpgradeVal7");
		} else {
			CarPurchaseNew_Script.curEngUpgradeVal7 = 10;
		}
		if (PlayerPrefs.HasKey ("curSuspenVal7")) {
			CarPurchaseNew_Script.curSuspenVal7 = PlayerPrefs.GetInt ("curSuspenVal7");
		} else {
			CarPurchaseNew_Script.curSuspenVal7 = 10;
		}
		if (PlayerPrefs.HasKey ("curTireVal7")) {
			CarPurchaseNew_Script.curTireVal7 = PlayerPrefs.GetInt ("curTireVal7");
		} else {
			CarPurchaseNew_Script.curTireVal7 = 10;
		}
		if (PlayerPrefs.HasKey ("curEngUpgradeVal8")) {
			CarPurchaseNew_Script.curEngUpgradeVal8 = PlayerPrefs.GetInt ("curEngUpgradeVal8");
		} else {
			CarPurchaseNew_Script.curEngUpgradeVal8 = 10;
		}
		if (PlayerPrefs.HasKey ("curSuspenVal8")) {
			CarPurchaseNew_Script.curSuspenVal8 = PlayerPrefs.GetInt ("curSuspenVal8");
		} else {
			CarPurchaseNew_Script.curSuspenVal8 = 10;
		}
		if (PlayerPrefs.HasKey ("curTireVal8")) {
			CarPurchaseNew_Script.curTireVal8 = PlayerPrefs.GetInt ("curTireVal8");
		} else {
			CarPurchaseNew_Script.curTireVal8 = 10;
		}
		if (PlayerPrefs.HasKey ("curEngUpgradeVal9")) {
			CarPurchaseNew_Script.curEngUpgradeVal9 = PlayerPrefs.GetInt ("curEngUpgradeVal9");
		} else {
			CarPurchaseNew_Script.curEngUpgradeVal9 = 10;
		}
		if (PlayerPrefs.HasKey ("curSuspenVal9")) {
			CarPurchaseNew_Script.curSuspenVal9 = PlayerPrefs.GetInt ("curSuspenVal9");
		} else {
			CarPurchaseNew_Script.curSuspenVal9 = 10;
		}
		if (PlayerPrefs.HasKey ("curTireVal9")) {
			CarPurchaseNew_Script.curTireVal9 = PlayerPrefs.GetInt ("curTireVal9");
		} else {
			CarPurchaseNew_Script.curTireVal9 = 10;
		}
		if (PlayerPrefs.HasKey ("curEngUpgradeVal10")) {
			CarPurchaseNew_Script.curEngUpgradeVal10 = PlayerPrefs.GetInt ("curEngUpgradeVal10");
		} else {
			CarPurchaseNew_Script.curEngUpgradeVal10 = 10;
		}
		if (PlayerPrefs.HasKey ("curSuspenVal10")) {
			CarPurchaseNew_Script.curSuspenVal10 = PlayerPrefs.GetInt ("curSuspenVal10");
		} else {
			CarPurchaseNew_Script.curSuspenVal10 = 10;
		}
		if (PlayerPrefs.HasKey ("curTireVal10")) {
			CarPurchaseNew_Script.curTireVal10 = PlayerPrefs.GetInt ("curTireVal10");
		} else {
			CarPurchaseNew_Script.curTireVal10 = 10;
		}
		if (PlayerPrefs.HasKey ("curEngUpgradeVal11")) {
			CarPurchaseNew_Script.curEngUpgradeVal11 = PlayerPrefs.GetInt ("curEngUpgradeVal11");
		} else {
			// Car 11's levels default to 11 instead of 10, so a fresh car 11 starts one higher
			// than cars 1 to 10.
			CarPurchaseNew_Script.curEngUpgradeVal11 = 11;
		}
		if (PlayerPrefs.HasKey ("curSuspenVal11")) {
			CarPurchaseNew_Script.curSuspenVal11 = PlayerPrefs.GetInt ("curSuspenVal11");
		} else {
			CarPurchaseNew_Script.curSuspenVal11 = 11;
		}
		if (PlayerPrefs.HasKey ("curTireVal11")) {
			CarPurchaseNew_Script.curTireVal11 = PlayerPrefs.GetInt ("curTireVal11");
		} else {
			CarPurchaseNew_Script.curTireVal11 = 11;
		}
		if (PlayerPrefs.HasKey ("curEngUpgradeVal12")) {
			CarPurchaseNew_Script.curEngUpgradeVal12 = PlayerPrefs.GetInt ("curEngUpgradeVal12");
		} else {
			// Car 12's levels default to 12 for engine, suspension and tire alike.
			CarPurchaseNew_Script.curEngUpgradeVal12 = 12;
		}
		if (PlayerPrefs.HasKey ("curSuspenVal12")) {
			CarPurchaseNew_Script.curSuspenVal12 = PlayerPrefs.GetInt ("curSuspenVal12");
		} else {
			CarPurchaseNew_Script.curSuspenVal12 = 12;
		}
		if (PlayerPrefs.HasKey ("curTireVal12")) {
			CarPurchaseNew_Script.curTireVal12 = PlayerPrefs.GetInt ("curTireVal12");
		} else {
			CarPurchaseNew_Script.curTireVal12 = 12;
		}


		// Bar widths use GetFloat. A width saved with SetInt under the same key would not be read
		// back as its number here.
		if (PlayerPrefs.HasKey ("EngbarWidth1")) {
			EngbarWidth1 = PlayerPrefs.GetFloat ("EngbarWidth1");
		} else {
			// A fresh car starts with all three bars at 50 wide.
			EngbarWidth1 = 50f;
		}
		if (PlayerPrefs.HasKey ("SuspenbarWidth1")) {
			SuspenbarWidth1 = PlayerPrefs.GetFloat ("SuspenbarWidth1");
		} else {
			SuspenbarWidth1 = 50f;
		}
		if (PlayerPrefs.HasKey ("Tirebarwidth1")) {
			Tirebarwidth1 = PlayerPrefs.GetFloat ("Tirebarwidth1");
		} else {
			Tirebarwidth1 = 50f;
		}
		if (PlayerPrefs.HasKey ("EngbarWidth2")) {
			EngbarWidth2 = PlayerPrefs.GetFloat ("EngbarWidth2");
		} else {
			EngbarWidth2 = 50f;
		}
		if (PlayerPrefs.HasKey ("SuspenbarWidth2")) {
			SuspenbarWidth2 = PlayerPrefs.GetFloat ("SuspenbarWidth2");
		} else {
			SuspenbarWidth2 = 50f;
		}
		if (PlayerPrefs.HasKey ("Tirebarwidth2")) {
			Tirebarwidth2 = PlayerPrefs.GetFloat ("Tirebarwidth2");
		} else {
			Tirebarwidth2 = 50f;
		}
		if (PlayerPrefs.HasKey ("EngbarWidth3")) {
			EngbarWidth3 = PlayerPrefs.GetFloat ("EngbarWidth3");
		} else {
			EngbarWidth3 = 50f;
		}
		if (PlayerPrefs.HasKey ("SuspenbarWidth3")) {
			SuspenbarWidth3 = PlayerPrefs.GetFloat ("SuspenbarWidth3");
		} else {
			SuspenbarWidth3 = 50f;
		}
		if (PlayerPrefs.HasKey ("Tirebarwidth3")) {
			Tirebarwidth3 = PlayerPrefs.GetFloat ("Tirebarwidth3");
		} else {
			Tirebarwidth3 = 50f;
		}
		if (PlayerPrefs.HasKey ("EngbarWidth4")) {
			EngbarWidth4 = PlayerPrefs.GetFloat ("EngbarWidth4");
		} else {
			EngbarWidth4 = 50f;
		}
		if (PlayerPrefs.HasKey ("SuspenbarWidth4")) {
			SuspenbarWidth4 = PlayerPrefs.GetFloat ("SuspenbarWidth4");
		} else {
			SuspenbarWidth4 = 50f;
		}
		if (PlayerPrefs.HasKey ("Tirebarwidth4")) {
			Tirebarwidth4 = PlayerPrefs.GetFloat ("Tirebarwidth4");
		} else {
			Tirebarwidth4 = 50f;
		}
		if (PlayerPrefs.HasKey ("EngbarWidth5")) {
			EngbarWidth5 = PlayerPrefs.GetFloat ("EngbarWidth5");
		} else {
			EngbarWidth5 = 50f;
		}
		if (PlayerPrefs.HasKey ("SuspenbarWidth5")) {
			SuspenbarWidth5 = PlayerPrefs.GetFloat ("SuspenbarWidth5");
		} else {
			SuspenbarWidth5 = 50f;
		}
		if (PlayerPrefs.HasKey ("Tirebarwidth5")) {
			Tirebarwidth5 = PlayerPrefs.GetFloat ("Tirebarwidth5");
		} else {
			Tirebarwidth5 = 50f;
		}
		if (PlayerPrefs.HasKey ("EngbarWidth6")) {
			EngbarWidth6 = PlayerPrefs.GetFloat ("EngbarWidth6");
		} else {
			EngbarWidth6 = 50f;
		}
		if (PlayerPrefs.HasKey ("SuspenbarWidth6")) {
			SuspenbarWidth6 = PlayerPrefs.GetFloat ("SuspenbarWidth6");
		} else {
			SuspenbarWidth6 = 50f;
		}
		if (PlayerPrefs.HasKey ("Tirebarwidth6")) {
			Tirebarwidth6 = PlayerPrefs.GetFloat ("Tirebarwidth6");
		} else {
			Tirebarwidth6 = 50f;
		}
		if (PlayerPrefs.HasKey ("EngbarWidth7")) {
			EngbarWidth7 = PlayerPrefs.GetFloat ("EngbarWidth7");
		} else {
			EngbarWidth7 = 50f;
		}
		if (PlayerPrefs.HasKey ("SuspenbarWidth7")) {
			SuspenbarWidth7 = PlayerPrefs.GetFloat ("SuspenbarWidth7");
		} else {
			SuspenbarWidth7 = 50f;
		}
		if (PlayerPrefs.HasKey ("Tirebarwidth7")) {
			Tirebarwidth7 = PlayerPrefs.GetFloat ("Tirebarwidth7");
		} else {
			Tirebarwidth7 = 50f;
		}
		if (PlayerPrefs.HasKey ("EngbarWidth8")) {
			EngbarWidth8 = PlayerPrefs.GetFloat ("EngbarWidth8");
		} else {
			EngbarWidth8 = 50f;
		}
		if (PlayerPrefs.HasKey ("SuspenbarWidth8")) {
			SuspenbarWidth8 = PlayerPrefs.GetFloat ("SuspenbarWidth8");
		} else {
			SuspenbarWidth8 = 50f;
		}
		if (PlayerPrefs.HasKey ("Tirebarwidth8")) {
			Tirebarwidth8 = PlayerPrefs.GetFloat ("Tirebarwidth8");
		} else {
			Tirebarwidth8 = 50f;
		}
		if (PlayerPrefs.HasKey ("EngbarWidth9")) {
			EngbarWidth9 = PlayerPrefs.GetFloat ("EngbarWidth9");
		} else {
			EngbarWidth9 = 50f;
		}
		if (PlayerPrefs.HasKey ("SuspenbarWidth9")) {
			SuspenbarWidth9 = PlayerPrefs.GetFloat ("SuspenbarWidth9");
		} else {
			SuspenbarWidth9 = 50f;
		}
		if (PlayerPrefs.HasKey ("Tirebarwidth9")) {
			Tirebarwidth9 = PlayerPrefs.GetFloat ("Tirebarwidth9");
		} else {
			Tirebarwidth9 = 50f;
		}
		if (PlayerPrefs.HasKey ("EngbarWidth10")) {
			EngbarWidth10 = PlayerPrefs.GetFloat ("EngbarWidth10");
		} else {
			EngbarWidth10 = 50f;
		}
		if (PlayerPrefs.HasKey ("SuspenbarWidth10")) {
			SuspenbarWidth10 = PlayerPrefs.GetFloat ("SuspenbarWidth10");
		} else {
			SuspenbarWidth10 = 50f;
		}
		if (PlayerPrefs.HasKey ("Tirebarwidth10")) {
			Tirebarwidth10 = PlayerPrefs.GetFloat ("Tirebarwidth10");
		} else {
			Tirebarwidth10 = 50f;
		}
		if (PlayerPrefs.HasKey ("EngbarWidth11")) {
			EngbarWidth11 = PlayerPrefs.GetFloat ("EngbarWidth11");
		} else {
			EngbarWidth11 = 50f;
		}
		if (PlayerPrefs.HasKey ("SuspenbarWidth11")) {
			SuspenbarWidth11 = PlayerPrefs.GetFloat ("SuspenbarWidth11");
		} else {
			SuspenbarWidth11 = 50f;
		}
		if (PlayerPrefs.HasKey ("Tirebarwidth11")) {
			Tirebarwidth11 = PlayerPrefs.GetFloat ("Tirebarwidth11");
		} else {
			Tirebarwidth11 = 50f;
		}
		if (PlayerPrefs.HasKey ("EngbarWidth12")) {
			EngbarWidth12 = PlayerPrefs.GetFloat ("EngbarWidth12");
		} else {
			EngbarWidth12 = 50f;
		}
		if (PlayerPrefs.HasKey ("SuspenbarWidth12")) {
			SuspenbarWidth12 = PlayerPrefs.GetFloat ("SuspenbarWidth12");
		} else {
			SuspenbarWidth12 = 50f;
		}
		if (PlayerPrefs.HasKey ("Tirebarwidth12")) {
			Tirebarwidth12 = PlayerPrefs.GetFloat ("Tirebarwidth12");
		} else {
			// This is the last default. After Start ends, every cost, level and width field holds
			// either a saved value or its fallback.
			Tirebarwidth12 = 50f;
		}
	}

	/// <summary>
	/// Asks the interstitial ad service for an ad; the Play button shows it once loaded.
	/// </summary>
	private void RequestInterstitial ()
	{
		// Each call replaces the earlier reference, so calling this again drops the previous ad
		// object.
		interstitial = new InterstitialAd ();
		// The request is made right after the object is created.
		interstitial.RequestAd ();
	}

	/// <summary>
	/// Scales the GUI from the given layout size to the screen.
	/// </summary>
	private void AutoResize (int screenWidth, int screenHeight)
	{
		// This is the ratio of real pixels to layout pixels on each axis. For example, a 1600x960
		// screen with an 800x480 layout gives (2, 2), so a 100-wide box draws 200 pixels wide. The
		// float casts keep the division from truncating, and a layout size of 0 would give an
		// infinite scale.
		Vector2 resizeRatio = new Vector2 ((float)Screen.width / screenWidth, (float)Screen.height / screenHeight);
		// GUI.matrix affects only the GUI calls that come after it, so this must run before
		// drawing. The axes can scale by different amounts, so the layout stretches when the
		// screen's aspect ratio differs from the layout's.
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (resizeRatio.x, resizeRatio.y, 1.0f));
	}

	/// <summary>
	/// Hides the "No Upgrade Available" label after the wait.
	/// </summary>
	private IEnumerator WaitTime (float waitTimer)
	{
		// WaitForSeconds counts scaled time, so this wait stretches if Time.timeScale is lowered
		// and never ends while it is 0. The coroutine runs only when started with StartCoroutine.
		yield return new WaitForSeconds (waitTimer);
		// The flag is cleared however it was set. If the coroutine is started twice, the first one
		// to finish clears it early for the second.
		upgradeCompleted = false;
	}
}
