/*
 * Draws the tire-upgrade panel for whichever of twelve cars CarSelected_Number selects, and sells
 * one tire level for each click of its upgrade button. Each branch reads and writes that car's own
 * level counters on CarPurchaseNew_Script and its own price and bar-width fields. It also uses the
 * shared TotalCoins balance and mirrors every change into PlayerPrefs. A successful purchase
 * charges the current price, raises the price by 10, adds one level, widens the bar by 6 and adds
 * 0.2 to UpgradeTire. A refused purchase or the close button clears TireButtonClicked and
 * showUpgradeWindow, and like all GUI calls this must run inside an OnGUI pass.
 */
using UnityEngine;

public partial class GarageScript_New : MonoBehaviour {

// ------------  TIRE UPGRADE  -----------------

	void Tire_Increase ()
	{
		// Each branch tests CarSelected_Number for a single value from 1 to 12 and no two overlap,
		// so a call draws at most one panel; a value outside that range draws nothing and offers
		// no buttons.
		if (CarSelected_Number == 1) {

						// The background is drawn first because immediate-mode GUI paints in call
						// order, so the icon, labels and buttons that follow sit on top of it;
						// every rect is in fixed screen pixels, so moving the panel means shifting
						// all of them together.
						GUI.DrawTexture (new Rect (200f, 100f, 400f, 280f), upgrade);	
						// The tire icon overlaps the panel's top-left corner, 10 pixels in from
						// its left edge.
						GUI.DrawTexture (new Rect (210f, 100f, 60f, 60f), tireIcon);
						// The level counter reads current and maximum straight from
						// CarPurchaseNew_Script, e.g. "2/5"; it is drawn before the upgrade button
						// is handled, so a purchase shows in the counter on the next GUI pass.
						GUI.Label (new Rect (225f, 95f, 200f, 60f), "<size=20>Tire   </size>" + "<size=20>" + CarPurchaseNew_Script.curTireVal1 + "/" + CarPurchaseNew_Script.maxTireVal1 + "</size>");
						// An empty label styled with Barboundry is the bar's 120 by 16 pixel
						// frame; the fill below starts one pixel inside it at (291, 136).
						GUI.Label (new Rect (290f, 135f, 120f, 16f), "", Barboundry);
						// The fill width comes from Tirebarwidth1, which each purchase grows by 6,
						// so three purchases from width w give w + 18.
						GUI.Label (new Rect (291f, 136f, Tirebarwidth1, 14f), "", Bar);
						// The description text is fixed and identical in every car's branch.
						GUI.Label (new Rect (220f, 110f, 360f, 200f), "<size=16>Upgrade Tire makes your car have better traction , so no need to have too much POWER with better road control !</size>");
						// The cost shown is the in-memory TireUpgradeCoin1 field, the same value
						// the purchase subtracts.
						GUI.Label (new Rect (210f, 210f, 200f, 100f), "<size=25><color=brown>Cost   </color></size>" + "<size=22><color=brown>" + TireUpgradeCoin1 + "</color></size>");
						
						// GUI.Button returns true only on the pass where the click completes, so
						// everything in this block runs once per click rather than every frame.
						if (GUI.Button (new Rect (340f, 300f, 120f, 60f), upgradebtn, "")) 
						{ 
							// A soundValue of 0 enables the click sound; it plays before the
							// purchase test, so refused clicks make the sound too.
							if (PlayButton.soundValue == 0) {
								// PlayClipAtPoint plays the clip at this object's position at
								// volume 1.
								AudioSource.PlayClipAtPoint (tabSound, transform.position, 1);
							}
							// Buy Tire here 
							if ( CarPurchaseNew_Script.curTireVal1 < CarPurchaseNew_Script.maxTireVal1 && PlayerPrefs.GetInt("TotalCoins") >= PlayerPrefs.GetInt("TireUpgradeCoin1")) {

							// Reached only when the level is below its maximum and the balance
							// covers the price stored under the TireUpgradeCoin1 key; the charge
							// itself uses the field, and the two agree once a purchase has written
							// the key. Example: a balance of 200 and a price of 50 leave
							// TotalCoins at 150.
							PlayerPrefs.SetInt("TotalCoins",PlayerPrefs.GetInt("TotalCoins") - TireUpgradeCoin1);
										
							// The price rises only after the charge, so this click pays the old
							// price and 50 becomes 60 for the next level; swapping the two steps
							// would charge the raised price.
							TireUpgradeCoin1 = TireUpgradeCoin1 + 10;
							// Writing the key keeps the stored price, which the affordability test
							// reads, equal to the displayed one, and carries it into later
							// sessions.
							PlayerPrefs.SetInt("TireUpgradeCoin1",TireUpgradeCoin1);
										
							// The test uses a strict less-than, so the level stops at the maximum:
							// at 4/5 this makes 5/5, and the next click falls to the refusal
							// branch.
							CarPurchaseNew_Script.curTireVal1 = CarPurchaseNew_Script.curTireVal1 + 1;
							// Saved under curTireVal1 so the level persists alongside the price
							// and bar width written next to it.
							PlayerPrefs.SetInt("curTireVal1",CarPurchaseNew_Script.curTireVal1);
										
							// The bar moves in fixed 6-pixel steps, one per level, so its growth
							// stays proportional to the levels bought.
							Tirebarwidth1 = Tirebarwidth1 + 6;
							// Stored with SetFloat because the width is a float used directly in
							// the fill Rect.
							PlayerPrefs.SetFloat("Tirebarwidth1",Tirebarwidth1);
										
							// UpgradeTire is one field shared by all twelve branches, not a
							// per-car value; 0.2 is added to whatever it currently holds, e.g. 1.0
							// becomes 1.2.
							UpgradeTire = UpgradeTire + 0.2F;
							// Only the storage key is per car; the value written is the shared
							// field.
							PlayerPrefs.SetFloat("Car1UpgradeTire",UpgradeTire);	
							} else {
								// The same branch handles both a maxed level and too few coins,
								// and it closes the window without any message saying which case
								// applied.
								TireButtonClicked = false;
								// Both flags are cleared together, matching the close button
								// below.
								showUpgradeWindow = false;
							}
						}

						// The close button sits at (550, 98) over the panel's top-right corner and
						// is checked whether or not a purchase happened on the same pass.
						if (GUI.Button (new Rect (550f, 98f, 50f, 50f), crossbtn, "")) 
						{ 
							if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (tabSound, transform.position, 1);
							}
							// Closing clears the same two flags as a refused purchase, so both
							// exits leave identical state.
							TireButtonClicked = false;
							showUpgradeWindow = false;
						}
			}
//---------------------------------------------
			if (CarSelected_Number == 2) {
						// Car 2 reuses the identical layout, and only its data sources change, so
						// any layout edit must be repeated in all twelve branches.
						GUI.DrawTexture (new Rect (200f, 100f, 400f, 280f), upgrade);	
						GUI.DrawTexture (new Rect (210f, 100f, 60f, 60f), tireIcon);
						GUI.Label (new Rect (225f, 95f, 200f, 60f), "<size=20>Tire   </size>" + "<size=20>" + CarPurchaseNew_Script.curTireVal2 + "/" + CarPurchaseNew_Script.maxTireVal2 + "</size>");
						GUI.Label (new Rect (290f, 135f, 120f, 16f), "", Barboundry);
						GUI.Label (new Rect (291f, 136f, Tirebarwidth2, 14f), "", Bar);
						GUI.Label (new Rect (220f, 110f, 360f, 200f), "<size=16>Upgrade Tire makes your car have better traction , so no need to have too much POWER with better road control !</size>");
						GUI.Label (new Rect (210f, 210f, 200f, 100f), "<size=25><color=brown>Cost   </color></size>" + "<size=22><color=brown>" + TireUpgradeCoin2 + "</color></size>");
						
						if (GUI.Button (new Rect (340f, 300f, 120f, 60f), upgradebtn, "")) 
						{ 
							if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (tabSound, transform.position, 1);
							}
							// Buy Tire here 
							if ( CarPurchaseNew_Script.curTireVal2 < CarPurchaseNew_Script.maxTireVal2 && PlayerPrefs.GetInt("TotalCoins") >= PlayerPrefs.GetInt("TireUpgradeCoin2")) {
								
								// TotalCoins is one balance shared by every car, so coins spent
								// here reduce what is left for every other car's upgrades.
								PlayerPrefs.SetInt("TotalCoins",PlayerPrefs.GetInt("TotalCoins") - TireUpgradeCoin2);
								
								TireUpgradeCoin2 = TireUpgradeCoin2 + 10;
								PlayerPrefs.SetInt("TireUpgradeCoin2",TireUpgradeCoin2);
								
								CarPurchaseNew_Script.curTireVal2 = CarPurchaseNew_Script.curTireVal2 + 1;
								PlayerPrefs.SetInt("curTireVal2",CarPurchaseNew_Script.curTireVal2);
								
								Tirebarwidth2 = Tirebarwidth2 + 6;
								PlayerPrefs.SetFloat("Tirebarwidth2",Tirebarwidth2);
								
								UpgradeTire = UpgradeTire + 0.2F;
								// Car2UpgradeTire receives the shared UpgradeTire value, which
								// includes every 0.2 step applied in any branch since the field
								// was last assigned.
								PlayerPrefs.SetFloat("Car2UpgradeTire",UpgradeTire);
								
							}else {
								// This refusal depends only on car 2's data: curTireVal2,
								// maxTireVal2 and the stored TireUpgradeCoin2 price.
								TireButtonClicked = false;
								showUpgradeWindow = false;
							}
						}
						
						if (GUI.Button (new Rect (550f, 98f, 50f, 50f), crossbtn, "")) 
						{ 
							if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (tabSound, transform.position, 1);
							}
							TireButtonClicked = false;
							showUpgradeWindow = false;
						}
			}
//------------------------------------------------
			if (CarSelected_Number == 3) {
						GUI.DrawTexture (new Rect (200f, 100f, 400f, 280f), upgrade);	
						GUI.DrawTexture (new Rect (210f, 100f, 60f, 60f), tireIcon);
						// Car 3's counter reads curTireVal3 and maxTireVal3.
						GUI.Label (new Rect (225f, 95f, 200f, 60f), "<size=20>Tire   </size>" + "<size=20>" + CarPurchaseNew_Script.curTireVal3 + "/" + CarPurchaseNew_Script.maxTireVal3 + "</size>");
						GUI.Label (new Rect (290f, 135f, 120f, 16f), "", Barboundry);
						GUI.Label (new Rect (291f, 136f, Tirebarwidth3, 14f), "", Bar);
						GUI.Label (new Rect (220f, 110f, 360f, 200f), "<size=16>Upgrade Tire makes your car have better traction , so no need to have too much POWER with better road control !</size>");
						GUI.Label (new Rect (210f, 210f, 200f, 100f), "<size=25><color=brown>Cost   </color></size>" + "<size=22><color=brown>" + TireUpgradeCoin3 + "</color></size>");
						
						if (GUI.Button (new Rect (340f, 300f, 120f, 60f), upgradebtn, "")) 
						{ 
							if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (tabSound, transform.position, 1);
							}
							// Buy Tire here 
							if ( CarPurchaseNew_Script.curTireVal3 < CarPurchaseNew_Script.maxTireVal3 && PlayerPrefs.GetInt("TotalCoins") >= PlayerPrefs.GetInt("TireUpgradeCoin3")) {
								
								PlayerPrefs.SetInt("TotalCoins",PlayerPrefs.GetInt("TotalCoins") - TireUpgradeCoin3);
								
								// The price grows linearly: starting from p, the nth purchase for
								// car 3 costs p + 10(n − 1).
								TireUpgradeCoin3 = TireUpgradeCoin3 + 10;
								PlayerPrefs.SetInt("TireUpgradeCoin3",TireUpgradeCoin3);
								
								CarPurchaseNew_Script.curTireVal3 = CarPurchaseNew_Script.curTireVal3 + 1;
								PlayerPrefs.SetInt("curTireVal3",CarPurchaseNew_Script.curTireVal3);
								
								Tirebarwidth3 = Tirebarwidth3 + 6;
								PlayerPrefs.SetFloat("Tirebarwidth3",Tirebarwidth3);
								
								UpgradeTire = UpgradeTire + 0.2F;
								PlayerPrefs.SetFloat("Car3UpgradeTire",UpgradeTire);
								
							}else {
								// Example: a balance of 25 against a stored TireUpgradeCoin3 of 30
								// lands here, so nothing is charged, no key is written and the
								// window closes.
								TireButtonClicked = false;
								showUpgradeWindow = false;
							}
						}
						
						if (GUI.Button (new Rect (550f, 98f, 50f, 50f), crossbtn, "")) 
						{ 
							if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (tabSound, transform.position, 1);
							}
							TireButtonClicked = false;
							showUpgradeWindow = false;
						}
			}
//----------------------------------------
			if (CarSelected_Number == 4) {
						GUI.DrawTexture (new Rect (200f, 100f, 400f, 280f), upgrade);	
						GUI.DrawTexture (new Rect (210f, 100f, 60f, 60f), tireIcon);
						GUI.Label (new Rect (225f, 95f, 200f, 60f), "<size=20>Tire   </size>" + "<size=20>" + CarPurchaseNew_Script.curTireVal4 + "/" + CarPurchaseNew_Script.maxTireVal4 + "</size>");
						GUI.Label (new Rect (290f, 135f, 120f, 16f), "", Barboundry);
						GUI.Label (new Rect (291f, 136f, Tirebarwidth4, 14f), "", Bar);
						GUI.Label (new Rect (220f, 110f, 360f, 200f), "<size=16>Upgrade Tire makes your car have better traction , so no need to have too much POWER with better road control !</size>");
						GUI.Label (new Rect (210f, 210f, 200f, 100f), "<size=25><color=brown>Cost   </color></size>" + "<size=22><color=brown>" + TireUpgradeCoin4 + "</color></size>");
						
						if (GUI.Button (new Rect (340f, 300f, 120f, 60f), upgradebtn, "")) 
						{
							if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (tabSound, transform.position, 1);
							}
							// Buy Tire here 
							if ( CarPurchaseNew_Script.curTireVal4 < CarPurchaseNew_Script.maxTireVal4 && PlayerPrefs.GetInt("TotalCoins") >= PlayerPrefs.GetInt("TireUpgradeCoin4")) {
								
								// Traced for car 4 with a price of 40 and a balance of 100: the
								// first click charges 40 (balance 60, price 50), the second
								// charges 50 (balance 10, price 60), and a third is refused.
								PlayerPrefs.SetInt("TotalCoins",PlayerPrefs.GetInt("TotalCoins") - TireUpgradeCoin4);
								
								TireUpgradeCoin4 = TireUpgradeCoin4 + 10;
								PlayerPrefs.SetInt("TireUpgradeCoin4",TireUpgradeCoin4);
								
								CarPurchaseNew_Script.curTireVal4 = CarPurchaseNew_Script.curTireVal4 + 1;
								PlayerPrefs.SetInt("curTireVal4",CarPurchaseNew_Script.curTireVal4);
								
								// Car 4's bar tracks only its own field, so upgrading one car
								// never moves another car's bar.
								Tirebarwidth4 = Tirebarwidth4 + 6;
								PlayerPrefs.SetFloat("Tirebarwidth4",Tirebarwidth4);
								
								UpgradeTire = UpgradeTire + 0.2F;
								PlayerPrefs.SetFloat("Car4UpgradeTire",UpgradeTire);
								
							}else {
								TireButtonClicked = false;
								showUpgradeWindow = false;
							}
						}
						
						if (GUI.Button (new Rect (550f, 98f, 50f, 50f), crossbtn, "")) 
						{ 
							if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (tabSound, transform.position, 1);
							}
							TireButtonClicked = false;
							showUpgradeWindow = false;
						}
			}
//----------------------------
			if (CarSelected_Number == 5) {
						GUI.DrawTexture (new Rect (200f, 100f, 400f, 280f), upgrade);	
						GUI.DrawTexture (new Rect (210f, 100f, 60f, 60f), tireIcon);
						GUI.Label (new Rect (225f, 95f, 200f, 60f), "<size=20>Tire   </size>" + "<size=20>" + CarPurchaseNew_Script.curTireVal5 + "/" + CarPurchaseNew_Script.maxTireVal5 + "</size>");
						GUI.Label (new Rect (290f, 135f, 120f, 16f), "", Barboundry);
						GUI.Label (new Rect (291f, 136f, Tirebarwidth5, 14f), "", Bar);
						GUI.Label (new Rect (220f, 110f, 360f, 200f), "<size=16>Upgrade Tire makes your car have better traction , so no need to have too much POWER with better road control !</size>");
						GUI.Label (new Rect (210f, 210f, 200f, 100f), "<size=25><color=brown>Cost   </color></size>" + "<size=22><color=brown>" + TireUpgradeCoin5 + "</color></size>");
						
						// The upgrade button is 120 pixels wide and starts at x 340, which centres
						// it in the panel that spans 200 to 600.
						if (GUI.Button (new Rect (340f, 300f, 120f, 60f), upgradebtn, "")) 
						{ 
							if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (tabSound, transform.position, 1);
							}
							// Buy Tire here 
							if ( CarPurchaseNew_Script.curTireVal5 < CarPurchaseNew_Script.maxTireVal5 && PlayerPrefs.GetInt("TotalCoins") >= PlayerPrefs.GetInt("TireUpgradeCoin5")) {
								
								PlayerPrefs.SetInt("TotalCoins",PlayerPrefs.GetInt("TotalCoins") - TireUpgradeCoin5);
								
								TireUpgradeCoin5 = TireUpgradeCoin5 + 10;
								PlayerPrefs.SetInt("TireUpgradeCoin5",TireUpgradeCoin5);
								
								CarPurchaseNew_Script.curTireVal5 = CarPurchaseNew_Script.curTireVal5 + 1;
								PlayerPrefs.SetInt("curTireVal5",CarPurchaseNew_Script.curTireVal5);
								
								Tirebarwidth5 = Tirebarwidth5 + 6;
								PlayerPrefs.SetFloat("Tirebarwidth5",Tirebarwidth5);
								
								UpgradeTire = UpgradeTire + 0.2F;
								// The result for car 5 is stored under Car5UpgradeTire.
								PlayerPrefs.SetFloat("Car5UpgradeTire",UpgradeTire);
								
							}else {
								TireButtonClicked = false;
								showUpgradeWindow = false;
							}
						}
						
						if (GUI.Button (new Rect (550f, 98f, 50f, 50f), crossbtn, "")) 
						{ 
							if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (tabSound, transform.position, 1);
							}
							TireButtonClicked = false;
							showUpgradeWindow = false;
						}
			}
//-------------------------------
			if (CarSelected_Number == 6) {
						GUI.DrawTexture (new Rect (200f, 100f, 400f, 280f), upgrade);	
						GUI.DrawTexture (new Rect (210f, 100f, 60f, 60f), tireIcon);
						GUI.Label (new Rect (225f, 95f, 200f, 60f), "<size=20>Tire   </size>" + "<size=20>" + CarPurchaseNew_Script.curTireVal6 + "/" + CarPurchaseNew_Script.maxTireVal6 + "</size>");
						GUI.Label (new Rect (290f, 135f, 120f, 16f), "", Barboundry);
						GUI.Label (new Rect (291f, 136f, Tirebarwidth6, 14f), "", Bar);
						GUI.Label (new Rect (220f, 110f, 360f, 200f), "<size=16>Upgrade Tire makes your car have better traction , so no need to have too much POWER with better road control !</size>");
						GUI.Label (new Rect (210f, 210f, 200f, 100f), "<size=25><color=brown>Cost   </color></size>" + "<size=22><color=brown>" + TireUpgradeCoin6 + "</color></size>");
						
						if (GUI.Button (new Rect (340f, 300f, 120f, 60f), upgradebtn, "")) 
						{
							if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (tabSound, transform.position, 1);
							}
							// Buy Tire here 
							if ( CarPurchaseNew_Script.curTireVal6 < CarPurchaseNew_Script.maxTireVal6 && PlayerPrefs.GetInt("TotalCoins") >= PlayerPrefs.GetInt("TireUpgradeCoin6")) {
								
								// PlayerPrefs changes stay in memory until PlayerPrefs.Save is
								// called or the application quits normally.
								PlayerPrefs.SetInt("TotalCoins",PlayerPrefs.GetInt("TotalCoins") - TireUpgradeCoin6);
								
								TireUpgradeCoin6 = TireUpgradeCoin6 + 10;
								PlayerPrefs.SetInt("TireUpgradeCoin6",TireUpgradeCoin6);
								
								CarPurchaseNew_Script.curTireVal6 = CarPurchaseNew_Script.curTireVal6 + 1;
								PlayerPrefs.SetInt("curTireVal6",CarPurchaseNew_Script.curTireVal6);
								
								Tirebarwidth6 = Tirebarwidth6 + 6;
								PlayerPrefs.SetFloat("Tirebarwidth6",Tirebarwidth6);
								
								UpgradeTire = UpgradeTire + 0.2F;
								PlayerPrefs.SetFloat("Car6UpgradeTire",UpgradeTire);
								
							}else {
								TireButtonClicked = false;
								showUpgradeWindow = false;
							}
						}
						
						if (GUI.Button (new Rect (550f, 98f, 50f, 50f), crossbtn, "")) 
						{ 
							if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (tabSound, transform.position, 1);
							}
							TireButtonClicked = false;
							showUpgradeWindow = false;
						}
			}
//-----------------------------------
			if (CarSelected_Number == 7) {
						GUI.DrawTexture (new Rect (200f, 100f, 400f, 280f), upgrade);	
						GUI.DrawTexture (new Rect (210f, 100f, 60f, 60f), tireIcon);
						GUI.Label (new Rect (225f, 95f, 200f, 60f), "<size=20>Tire   </size>" + "<size=20>" + CarPurchaseNew_Script.curTireVal7 + "/" + CarPurchaseNew_Script.maxTireVal7 + "</size>");
						GUI.Label (new Rect (290f, 135f, 120f, 16f), "", Barboundry);
						GUI.Label (new Rect (291f, 136f, Tirebarwidth7, 14f), "", Bar);
						GUI.Label (new Rect (220f, 110f, 360f, 200f), "<size=16>Upgrade Tire makes your car have better traction , so no need to have too much POWER with better road control !</size>");
						GUI.Label (new Rect (210f, 210f, 200f, 100f), "<size=25><color=brown>Cost   </color></size>" + "<size=22><color=brown>" + TireUpgradeCoin7 + "</color></size>");
						
						if (GUI.Button (new Rect (340f, 300f, 120f, 60f), upgradebtn, "")) 
						{ 
							if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (tabSound, transform.position, 1);
							}
							// Buy Tire here 
							if ( CarPurchaseNew_Script.curTireVal7 < CarPurchaseNew_Script.maxTireVal7 && PlayerPrefs.GetInt("TotalCoins") >= PlayerPrefs.GetInt("TireUpgradeCoin7")) {
								
								PlayerPrefs.SetInt("TotalCoins",PlayerPrefs.GetInt("TotalCoins") - TireUpgradeCoin7);
								
								TireUpgradeCoin7 = TireUpgradeCoin7 + 10;
								PlayerPrefs.SetInt("TireUpgradeCoin7",TireUpgradeCoin7);
								
								// The field is updated before its key, so after this pass the
								// saved level equals the in-memory one.
								CarPurchaseNew_Script.curTireVal7 = CarPurchaseNew_Script.curTireVal7 + 1;
								PlayerPrefs.SetInt("curTireVal7",CarPurchaseNew_Script.curTireVal7);
								
								Tirebarwidth7 = Tirebarwidth7 + 6;
								PlayerPrefs.SetFloat("Tirebarwidth7",Tirebarwidth7);
								
								UpgradeTire = UpgradeTire + 0.2F;
								PlayerPrefs.SetFloat("Car7UpgradeTire",UpgradeTire);
								
							}else {
								TireButtonClicked = false;
								showUpgradeWindow = false;
							}
						}
						
						if (GUI.Button (new Rect (550f, 98f, 50f, 50f), crossbtn, "")) 
						{ 
							if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (tabSound, transform.position, 1);
							}
							TireButtonClicked = false;
							showUpgradeWindow = false;
						}
			}
//-------------------------------------
			if (CarSelected_Number == 8) {
						GUI.DrawTexture (new Rect (200f, 100f, 400f, 280f), upgrade);	
						GUI.DrawTexture (new Rect (210f, 100f, 60f, 60f), tireIcon);
						GUI.Label (new Rect (225f, 95f, 200f, 60f), "<size=20>Tire   </size>" + "<size=20>" + CarPurchaseNew_Script.curTireVal8 + "/" + CarPurchaseNew_Script.maxTireVal8 + "</size>");
						GUI.Label (new Rect (290f, 135f, 120f, 16f), "", Barboundry);
						// The fill is 14 pixels high, fitting inside the 16-pixel frame with one
						// pixel on each side.
						GUI.Label (new Rect (291f, 136f, Tirebarwidth8, 14f), "", Bar);
						GUI.Label (new Rect (220f, 110f, 360f, 200f), "<size=16>Upgrade Tire makes your car have better traction , so no need to have too much POWER with better road control !</size>");
						GUI.Label (new Rect (210f, 210f, 200f, 100f), "<size=25><color=brown>Cost   </color></size>" + "<size=22><color=brown>" + TireUpgradeCoin8 + "</color></size>");
						
						if (GUI.Button (new Rect (340f, 300f, 120f, 60f), upgradebtn, "")) 
						{ 
							if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (tabSound, transform.position, 1);
							}
							// Buy Tire here 
							if ( CarPurchaseNew_Script.curTireVal8 < CarPurchaseNew_Script.maxTireVal8 && PlayerPrefs.GetInt("TotalCoins") >= PlayerPrefs.GetInt("TireUpgradeCoin8")) {
								
								PlayerPrefs.SetInt("TotalCoins",PlayerPrefs.GetInt("TotalCoins") - TireUpgradeCoin8);
								
								TireUpgradeCoin8 = TireUpgradeCoin8 + 10;
								PlayerPrefs.SetInt("TireUpgradeCoin8",TireUpgradeCoin8);
								
								CarPurchaseNew_Script.curTireVal8 = CarPurchaseNew_Script.curTireVal8 + 1;
								PlayerPrefs.SetInt("curTireVal8",CarPurchaseNew_Script.curTireVal8);
								
								Tirebarwidth8 = Tirebarwidth8 + 6;
								PlayerPrefs.SetFloat("Tirebarwidth8",Tirebarwidth8);
								
								// The 0.2 step is a single-precision float addition, so repeated
								// steps can drift slightly from exact multiples of 0.2.
								UpgradeTire = UpgradeTire + 0.2F;
								PlayerPrefs.SetFloat("Car8UpgradeTire",UpgradeTire);
								
							}else {
								TireButtonClicked = false;
								showUpgradeWindow = false;
							}
						}
						
						if (GUI.Button (new Rect (550f, 98f, 50f, 50f), crossbtn, "")) 
						{ 
							if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (tabSound, transform.position, 1);
							}
							TireButtonClicked = false;
							showUpgradeWindow = false;
						}
			}
//---------------------------------------
			if (CarSelected_Number == 9) {
						GUI.DrawTexture (new Rect (200f, 100f, 400f, 280f), upgrade);	
						GUI.DrawTexture (new Rect (210f, 100f, 60f, 60f), tireIcon);
						GUI.Label (new Rect (225f, 95f, 200f, 60f), "<size=20>Tire   </size>" + "<size=20>" + CarPurchaseNew_Script.curTireVal9 + "/" + CarPurchaseNew_Script.maxTireVal9 + "</size>");
						GUI.Label (new Rect (290f, 135f, 120f, 16f), "", Barboundry);
						GUI.Label (new Rect (291f, 136f, Tirebarwidth9, 14f), "", Bar);
						GUI.Label (new Rect (220f, 110f, 360f, 200f), "<size=16>Upgrade Tire makes your car have better traction , so no need to have too much POWER with better road control !</size>");
						GUI.Label (new Rect (210f, 210f, 200f, 100f), "<size=25><color=brown>Cost   </color></size>" + "<size=22><color=brown>" + TireUpgradeCoin9 + "</color></size>");
						
						if (GUI.Button (new Rect (340f, 300f, 120f, 60f), upgradebtn, "")) 
						{ 
							if (PlayButton.soundValue == 0) {
								// Every button for every car plays the same tabSound clip.
								AudioSource.PlayClipAtPoint (tabSound, transform.position, 1);
							}
							// Buy Tire here 
							if ( CarPurchaseNew_Script.curTireVal9 < CarPurchaseNew_Script.maxTireVal9 && PlayerPrefs.GetInt("TotalCoins") >= PlayerPrefs.GetInt("TireUpgradeCoin9")) {
								
								PlayerPrefs.SetInt("TotalCoins",PlayerPrefs.GetInt("TotalCoins") - TireUpgradeCoin9);
								
								TireUpgradeCoin9 = TireUpgradeCoin9 + 10;
								PlayerPrefs.SetInt("TireUpgradeCoin9",TireUpgradeCoin9);
								
								CarPurchaseNew_Script.curTireVal9 = CarPurchaseNew_Script.curTireVal9 + 1;
								PlayerPrefs.SetInt("curTireVal9",CarPurchaseNew_Script.curTireVal9);
								
								Tirebarwidth9 = Tirebarwidth9 + 6;
								PlayerPrefs.SetFloat("Tirebarwidth9",Tirebarwidth9);
								
								UpgradeTire = UpgradeTire + 0.2F;
								PlayerPrefs.SetFloat("Car9UpgradeTire",UpgradeTire);
								
							}else {
								TireButtonClicked = false;
								showUpgradeWindow = false;
							}
						}
						
						if (GUI.Button (new Rect (550f, 98f, 50f, 50f), crossbtn, "")) 
						{ 
							if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (tabSound, transform.position, 1);
							}
							TireButtonClicked = false;
							showUpgradeWindow = false;
						}
			}
//------------------------------------------
			if (CarSelected_Number == 10) {
						GUI.DrawTexture (new Rect (200f, 100f, 400f, 280f), upgrade);	
						GUI.DrawTexture (new Rect (210f, 100f, 60f, 60f), tireIcon);
						// Car numbers map one-to-one to the numeric suffixes on fields and keys,
						// so car 10 uses curTireVal10, TireUpgradeCoin10, Tirebarwidth10 and
						// Car10UpgradeTire.
						GUI.Label (new Rect (225f, 95f, 200f, 60f), "<size=20>Tire   </size>" + "<size=20>" + CarPurchaseNew_Script.curTireVal10 + "/" + CarPurchaseNew_Script.maxTireVal10 + "</size>");
						GUI.Label (new Rect (290f, 135f, 120f, 16f), "", Barboundry);
						GUI.Label (new Rect (291f, 136f, Tirebarwidth10, 14f), "", Bar);
						GUI.Label (new Rect (220f, 110f, 360f, 200f), "<size=16>Upgrade Tire makes your car have better traction , so no need to have too much POWER with better road control !</size>");
						GUI.Label (new Rect (210f, 210f, 200f, 100f), "<size=25><color=brown>Cost   </color></size>" + "<size=22><color=brown>" + TireUpgradeCoin10 + "</color></size>");
						
						if (GUI.Button (new Rect (340f, 300f, 120f, 60f), upgradebtn, "")) 
						{ 
							if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (tabSound, transform.position, 1);
							}
							// Buy Tire here 
							if ( CarPurchaseNew_Script.curTireVal10 < CarPurchaseNew_Script.maxTireVal10 && PlayerPrefs.GetInt("TotalCoins") >= PlayerPrefs.GetInt("TireUpgradeCoin10")) {
								
								PlayerPrefs.SetInt("TotalCoins",PlayerPrefs.GetInt("TotalCoins") - TireUpgradeCoin10);
								
								TireUpgradeCoin10 = TireUpgradeCoin10 + 10;
								PlayerPrefs.SetInt("TireUpgradeCoin10",TireUpgradeCoin10);
								
								CarPurchaseNew_Script.curTireVal10 = CarPurchaseNew_Script.curTireVal10 + 1;
								PlayerPrefs.SetInt("curTireVal10",CarPurchaseNew_Script.curTireVal10);
								
								Tirebarwidth10 = Tirebarwidth10 + 6;
								PlayerPrefs.SetFloat("Tirebarwidth10",Tirebarwidth10);
								
								UpgradeTire = UpgradeTire + 0.2F;
								PlayerPrefs.SetFloat("Car10UpgradeTire",UpgradeTire);
								
							}else {
								TireButtonClicked = false;
								showUpgradeWindow = false;
							}
						}
						
						if (GUI.Button (new Rect (550f, 98f, 50f, 50f), crossbtn, "")) 
						{ 
							if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (tabSound, transform.position, 1);
							}
							TireButtonClicked = false;
							showUpgradeWindow = false;
						}
			}
//-------------------------------------------------
			if (CarSelected_Number == 11) {
						GUI.DrawTexture (new Rect (200f, 100f, 400f, 280f), upgrade);	
						GUI.DrawTexture (new Rect (210f, 100f, 60f, 60f), tireIcon);
						GUI.Label (new Rect (225f, 95f, 200f, 60f), "<size=20>Tire   </size>" + "<size=20>" + CarPurchaseNew_Script.curTireVal11 + "/" + CarPurchaseNew_Script.maxTireVal11 + "</size>");
						GUI.Label (new Rect (290f, 135f, 120f, 16f), "", Barboundry);
						GUI.Label (new Rect (291f, 136f, Tirebarwidth11, 14f), "", Bar);
						GUI.Label (new Rect (220f, 110f, 360f, 200f), "<size=16>Upgrade Tire makes your car have better traction , so no need to have too much POWER with better road control !</size>");
						GUI.Label (new Rect (210f, 210f, 200f, 100f), "<size=25><color=brown>Cost   </color></size>" + "<size=22><color=brown>" + TireUpgradeCoin11 + "</color></size>");
						
						if (GUI.Button (new Rect (340f, 300f, 120f, 60f), upgradebtn, "")) 
						{ 
							if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (tabSound, transform.position, 1);
							}
							// Buy Tire here 
							if ( CarPurchaseNew_Script.curTireVal11 < CarPurchaseNew_Script.maxTireVal11 && PlayerPrefs.GetInt("TotalCoins") >= PlayerPrefs.GetInt("TireUpgradeCoin11")) {
								
								PlayerPrefs.SetInt("TotalCoins",PlayerPrefs.GetInt("TotalCoins") - TireUpgradeCoin11);
								
								TireUpgradeCoin11 = TireUpgradeCoin11 + 10;
								PlayerPrefs.SetInt("TireUpgradeCoin11",TireUpgradeCoin11);
								
								CarPurchaseNew_Script.curTireVal11 = CarPurchaseNew_Script.curTireVal11 + 1;
								PlayerPrefs.SetInt("curTireVal11",CarPurchaseNew_Script.curTireVal11);
								
								// After k purchases, car 11's bar is 6k pixels wider than its
								// starting width.
								Tirebarwidth11 = Tirebarwidth11 + 6;
								PlayerPrefs.SetFloat("Tirebarwidth11",Tirebarwidth11);
								
								UpgradeTire = UpgradeTire + 0.2F;
								PlayerPrefs.SetFloat("Car11UpgradeTire",UpgradeTire);
								
							}else {
								TireButtonClicked = false;
								showUpgradeWindow = false;
							}
						}
						
						if (GUI.Button (new Rect (550f, 98f, 50f, 50f), crossbtn, "")) 
						{ 
							if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (tabSound, transform.position, 1);
							}
							TireButtonClicked = false;
							showUpgradeWindow = false;
						}
			}
//-------------------------------------------------
			if (CarSelected_Number == 12) {
						// Car 12 is the last case handled; a higher CarSelected_Number would need
						// its own branch with its own fields and keys.
						GUI.DrawTexture (new Rect (200f, 100f, 400f, 280f), upgrade);	
						GUI.DrawTexture (new Rect (210f, 100f, 60f, 60f), tireIcon);
						GUI.Label (new Rect (225f, 95f, 200f, 60f), "<size=20>Tire   </size>" + "<size=20>" + CarPurchaseNew_Script.curTireVal12 + "/" + CarPurchaseNew_Script.maxTireVal12 + "</size>");
						GUI.Label (new Rect (290f, 135f, 120f, 16f), "", Barboundry);
						GUI.Label (new Rect (291f, 136f, Tirebarwidth12, 14f), "", Bar);
						GUI.Label (new Rect (220f, 110f, 360f, 200f), "<size=16>Upgrade Tire makes your car have better traction , so no need to have too much POWER with better road control !</size>");
						GUI.Label (new Rect (210f, 210f, 200f, 100f), "<size=25><color=brown>Cost   </color></size>" + "<size=22><color=brown>" + TireUpgradeCoin12 + "</color></size>");
						
						if (GUI.Button (new Rect (340f, 300f, 120f, 60f), upgradebtn, "")) 
						{ 
							if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (tabSound, transform.position, 1);
							}
							// Buy Tire here 
							if ( CarPurchaseNew_Script.curTireVal12 < CarPurchaseNew_Script.maxTireVal12 && PlayerPrefs.GetInt("TotalCoins") >= PlayerPrefs.GetInt("TireUpgradeCoin12")) {
								
								PlayerPrefs.SetInt("TotalCoins",PlayerPrefs.GetInt("TotalCoins") - TireUpgradeCoin12);
								
								TireUpgradeCoin12 = TireUpgradeCoin12 + 10;
								PlayerPrefs.SetInt("TireUpgradeCoin12",TireUpgradeCoin12);
								
								CarPurchaseNew_Script.curTireVal12 = CarPurchaseNew_Script.curTireVal12 + 1;
								PlayerPrefs.SetInt("curTireVal12",CarPurchaseNew_Script.curTireVal12);
								
								Tirebarwidth12 = Tirebarwidth12 + 6;
								PlayerPrefs.SetFloat("Tirebarwidth12",Tirebarwidth12);
								
								UpgradeTire = UpgradeTire + 0.2F;
								PlayerPrefs.SetFloat("Car12UpgradeTire",UpgradeTire);
								
							}else {
								TireButtonClicked = false;
								showUpgradeWindow = false;
							}
						}
						
						if (GUI.Button (new Rect (550f, 98f, 50f, 50f), crossbtn, "")) 
						{ 
							if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (tabSound, transform.position, 1);
							}
							// Closing clears the flags but leaves car 12's level, price and bar
							// width unchanged.
							TireButtonClicked = false;
							showUpgradeWindow = false;
						}
			}
//-------------------------------------------------
		
	}
}
