/*
 * Draws the engine upgrade window for the car chosen by CarSelected_Number (1 to 12) and sells one
 * engine level per click of the upgrade button. Each car has its own price field, level pair on
 * CarPurchaseNew_Script and bar-width field. A purchase takes coins from the "TotalCoins"
 * PlayerPrefs key, raises the price by 10, the level by 1 and the bar by 6 px, and adds a
 * car-specific step to the shared CarControllerInAir.speed, saving each changed value to
 * PlayerPrefs. A refused purchase and the cross button both close the window by clearing
 * UpgradeButtonClicked and showUpgradeWindow.
 */
using UnityEngine;

public partial class GarageScript_New : MonoBehaviour {
	
	/// <summary>
	/// Uses GUI.DrawTexture, GUI.Label and GUI.Button, so it only works when called during an OnGUI
	/// pass. Each call redraws the window, and a button returns true only on the GUI event where
	/// the click lands, so one click performs at most one purchase. A CarSelected_Number outside 1
	/// to 12 matches no branch, so nothing is drawn and only the log line runs.
	/// </summary>
	private void Upgrade_Engine () {
	
		// Runs on every call; under OnGUI that can be several times per frame, once for each
		// layout and repaint event.
		print ("Car Number = " + CarSelected_Number);
		
		
		// This section is for Car 1 ..............
		if (CarSelected_Number == 1) {
			// Background panel, 400 by 280 px at (200,100). The other rects in this block sit
			// inside it. For example, the cross button spans x 550 to 600, which ends at the
			// panel's right edge (200 + 400).
			GUI.DrawTexture(new Rect(200,100,400,280), upgrade);			
			GUI.DrawTexture(new Rect(220,100,60,60), engIcon);
			
			// Shows the level as current/maximum, for example "Engine 3/10". Both values are read
			// straight from CarPurchaseNew_Script, so a purchase shows up on the next GUI call
			// without any extra refresh.
			GUI.Label(new Rect(280,90,150,60), "<size=20>Engine   </size>" + 
												"<size=20>" + CarPurchaseNew_Script.curEngUpgradeVal1 + "/" + CarPurchaseNew_Script.maxEngUpgradeVal1 + "</size>");			
			
			// Bar frame, 120 by 16 px. The fill drawn next starts 1 px right and 1 px down and is
			// 14 px tall, so it sits inside the frame's border.
			GUI.Label(new Rect(290, 135, 120, 16), "", Barboundry);		
			// The fill width is EngbarWidth1, which grows by 6 px per purchase. From a width of 0,
			// four purchases give 24 px. Nothing here limits the width, so the fill stays inside
			// the 120 px frame only while the level cap times 6 fits in it.
			GUI.Label(new Rect(291, 136, EngbarWidth1, 14), "", Bar); 
			
			GUI.Label (new Rect(220, 110, 360, 200), "<size=16>Upgrade engine result in MORE POWER ! This helps you go faster on any surface !</size>");
			
			// Shows the price held in the EngUpgradeCoin1 field, which is exactly what the next
			// successful click deducts.
			GUI.Label(new Rect(210, 210, 200, 100), "<size=25><color=brown>Cost   </color></size>" + 
								"<size=22><color=brown>" + EngUpgradeCoin1 + "</color></size>");
			
			// Purchase the upgrade and update the current Values +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			
			if (GUI.Button (new Rect(340, 300, 120, 60), upgradebtn, "")) {
				// The click sound plays only when PlayButton.soundValue is 0. It plays before the
				// purchase is checked, so it is heard whether the purchase succeeds or not.
				if (PlayButton.soundValue == 0) {
					// PlayClipAtPoint plays the clip at this object's position at full volume,
					// with no AudioSource needed on the object.
					AudioSource.PlayClipAtPoint(tabSound, transform.position, 1.0f);
				}
				
				// A purchase needs both tests to pass: the level must be below its maximum, and
				// the stored coin total must reach the price. With a maximum of 5 and a level of
				// 4, the click succeeds and leaves the level at 5; the next click fails the first
				// test and closes the window. The coin test reads the price from the
				// "EngUpgradeCoin1" key, while the deduction uses the field; the writes below set
				// both to the same value after each purchase.
				if (CarPurchaseNew_Script.curEngUpgradeVal1 < CarPurchaseNew_Script.maxEngUpgradeVal1 &&
					PlayerPrefs.GetInt("TotalCoins") >= PlayerPrefs.GetInt("EngUpgradeCoin1")) {
					
					// Deducts the price before it is raised, so the player pays the amount shown
					// on screen. With 200 coins and a price of 50, 150 coins remain.
					PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - EngUpgradeCoin1);
						
					// Each purchase makes the next one 10 coins dearer. Starting at 50, three
					// purchases cost 50 + 60 + 70 = 180 and leave the price at 80.
					EngUpgradeCoin1 = EngUpgradeCoin1 + 10;
					// Saved right away so that the PlayerPrefs price read by the coin test matches
					// the field on the next click.
					PlayerPrefs.SetInt("EngUpgradeCoin1", EngUpgradeCoin1);
					
					// The level rises by exactly one per successful click. Because of the guard
					// above, it stops at maxEngUpgradeVal1.
					CarPurchaseNew_Script.curEngUpgradeVal1 = CarPurchaseNew_Script.curEngUpgradeVal1 + 1;
					// Stored under this car's own key, so each car keeps a separate level.
					PlayerPrefs.SetInt("curEngUpgradeVal1", CarPurchaseNew_Script.curEngUpgradeVal1);
					
					// Keeps the bar in step with the level: 6 px per engine level bought.
					EngbarWidth1 = EngbarWidth1 + 6;
					// Stored as a float because the width is used directly as a Rect dimension.
					PlayerPrefs.SetFloat("EngbarWidth1", EngbarWidth1);
					
					// CarControllerInAir.speed is a single static value shared by every car
					// section. Car 1 adds 0.4 to it, then saves the result under its own key. For
					// example, a speed of 20 becomes 20.4, and "Car1UpgradedSpeed" holds 20.4.
					CarControllerInAir.speed = CarControllerInAir.speed + 0.4f;
					// Saves the whole speed, not the 0.4 step, so the key holds the total after
					// this purchase.
					PlayerPrefs.SetFloat("Car1UpgradedSpeed", CarControllerInAir.speed);
					
				}
			
				else {
					
					// Reached when the level is at its maximum or coins are short. The window
					// closes and nothing is deducted or changed; no message is shown.
					UpgradeButtonClicked = false;
					showUpgradeWindow = false;
					
				}
			}
			
			// Cross button to hide the Upgrade window ...............
			
			if (GUI.Button (new Rect(550, 98, 50, 50), crossbtn, "")) {
				// The cross button follows the same sound rule as the upgrade button.
				if (PlayButton.soundValue == 0)
				{
					AudioSource.PlayClipAtPoint(tabSound, transform.position, 1.0f);				
				}
				
				// Clearing both flags is how the window closes. This is the same pair the
				// refused-purchase branch clears.
				UpgradeButtonClicked = false;
				showUpgradeWindow = false;
			}
		}		
		
		
		
		// This section is for Car 2 ............................
		
		if (CarSelected_Number == 2) {		
			// Car 2 uses the same layout and purchase rules as car 1, but with the "2" members and
			// keys: curEngUpgradeVal2/maxEngUpgradeVal2, EngbarWidth2, EngUpgradeCoin2 and
			// "Car2UpgradedSpeed".
			GUI.DrawTexture(new Rect(200,100,400,280), upgrade);			
			GUI.DrawTexture(new Rect(220,100,60,60), engIcon);
			
			GUI.Label(new Rect(280,90,150,60), "<size=20>Engine   </size>" + 
												"<size=20>" + CarPurchaseNew_Script.curEngUpgradeVal2 + "/" + CarPurchaseNew_Script.maxEngUpgradeVal2 + "</size>");			
			
			GUI.Label(new Rect(290, 135, 120, 16), "", Barboundry);		
			GUI.Label(new Rect(291, 136, EngbarWidth2, 14), "", Bar); 
			
			GUI.Label (new Rect(220, 110, 360, 200), "<size=16>Upgrade engine result in MORE POWER ! This helps you go faster on any surface !</size>");
			
			GUI.Label(new Rect(210, 210, 200, 100), "<size=25><color=brown>Cost   </color></size>" + 
								"<size=22><color=brown>" + EngUpgradeCoin2 + "</color></size>");
			
			// Purchase the upgrade and update the current Values +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			
			if (GUI.Button (new Rect(340, 300, 120, 60), upgradebtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint(tabSound, transform.position, 1.0f);
				}
				
				if (CarPurchaseNew_Script.curEngUpgradeVal2 < CarPurchaseNew_Script.maxEngUpgradeVal2 &&
					PlayerPrefs.GetInt("TotalCoins") >= PlayerPrefs.GetInt("EngUpgradeCoin2")) {
					
					PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - EngUpgradeCoin2);
						
					EngUpgradeCoin2 = EngUpgradeCoin2 + 10;
					PlayerPrefs.SetInt("EngUpgradeCoin2", EngUpgradeCoin2);
					
					CarPurchaseNew_Script.curEngUpgradeVal2 = CarPurchaseNew_Script.curEngUpgradeVal2 + 1;
					PlayerPrefs.SetInt("curEngUpgradeVal2", CarPurchaseNew_Script.curEngUpgradeVal2);
					
					EngbarWidth2 = EngbarWidth2 + 6;
					PlayerPrefs.SetFloat("EngbarWidth2", EngbarWidth2);
					
					// Car 2 adds 0.7 per level instead of car 1's 0.4. From 20, three purchases
					// reach about 22.1; float addition may leave a tiny rounding difference in the
					// saved value.
					CarControllerInAir.speed = CarControllerInAir.speed + 0.7f;
					PlayerPrefs.SetFloat("Car2UpgradedSpeed", CarControllerInAir.speed);					
				}
			
				else {
					// Car 2 is maxed or coins are short, so the window closes with no change.
					UpgradeButtonClicked = false;
					showUpgradeWindow = false;
				}
			}
			
			// Cross button to hide the Upgrade window ...............
			
			if (GUI.Button (new Rect(550, 98, 50, 50), crossbtn, "")) {
				if (PlayButton.soundValue == 0)
				{
					AudioSource.PlayClipAtPoint(tabSound, transform.position, 1.0f);				
				}
				
				UpgradeButtonClicked = false;
				showUpgradeWindow = false;
			}	
		}
		
		
		
		// This section is for Car 3 ...........................................................
		
		if (CarSelected_Number == 3) {			
			// Car 3 follows the same pattern, using the "3" fields and PlayerPrefs keys for price,
			// level, bar and speed.
			GUI.DrawTexture(new Rect(200,100,400,280), upgrade);			
			GUI.DrawTexture(new Rect(220,100,60,60), engIcon);
			
			GUI.Label(new Rect(280,90,150,60), "<size=20>Engine   </size>" + 
												"<size=20>" + CarPurchaseNew_Script.curEngUpgradeVal3 + "/" + CarPurchaseNew_Script.maxEngUpgradeVal3 + "</size>");			
			
			GUI.Label(new Rect(290, 135, 120, 16), "", Barboundry);		
			GUI.Label(new Rect(291, 136, EngbarWidth3, 14), "", Bar); 
			
			GUI.Label (new Rect(220, 110, 360, 200), "<size=16>Upgrade engine result in MORE POWER ! This helps you go faster on any surface !</size>");
			
			GUI.Label(new Rect(210, 210, 200, 100), "<size=25><color=brown>Cost   </color></size>" + 
								"<size=22><color=brown>" + EngUpgradeCoin3 + "</color></size>");
			
			// Purchase the upgrade and update the current Values +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			
			if (GUI.Button (new Rect(340, 300, 120, 60), upgradebtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint(tabSound, transform.position, 1.0f);
				}
				
				// As for the other cars: the level must be below maxEngUpgradeVal3 and the
				// "TotalCoins" value must reach the stored "EngUpgradeCoin3" price.
				if (CarPurchaseNew_Script.curEngUpgradeVal3 < CarPurchaseNew_Script.maxEngUpgradeVal3 &&
					PlayerPrefs.GetInt("TotalCoins") >= PlayerPrefs.GetInt("EngUpgradeCoin3")) {
					
					PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - EngUpgradeCoin3);
						
					EngUpgradeCoin3 = EngUpgradeCoin3 + 10;
					PlayerPrefs.SetInt("EngUpgradeCoin3", EngUpgradeCoin3);
					
					CarPurchaseNew_Script.curEngUpgradeVal3 = CarPurchaseNew_Script.curEngUpgradeVal3 + 1;
					PlayerPrefs.SetInt("curEngUpgradeVal3", CarPurchaseNew_Script.curEngUpgradeVal3);
					
					EngbarWidth3 = EngbarWidth3 + 6;
					PlayerPrefs.SetFloat("EngbarWidth3", EngbarWidth3);
					
					// Car 3 adds 0.7 per level, the same step as car 2, to the shared static
					// speed, then saves it as "Car3UpgradedSpeed".
					CarControllerInAir.speed = CarControllerInAir.speed + 0.7f;
					PlayerPrefs.SetFloat("Car3UpgradedSpeed", CarControllerInAir.speed);
					
				}
			
				else {
					UpgradeButtonClicked = false;
					showUpgradeWindow = false;
				}
			}
			
			// Cross button to hide the Upgrade window ...............
			
			if (GUI.Button (new Rect(550, 98, 50, 50), crossbtn, "")) {
				if (PlayButton.soundValue == 0)
				{
					AudioSource.PlayClipAtPoint(tabSound, transform.position, 1.0f);				
				}
				
				UpgradeButtonClicked = false;
				showUpgradeWindow = false;
			}			
		}
		
		
		// This section is for Car 4........................................................
		
		if (CarSelected_Number == 4) {
			// Car 4 uses the same window and rules, with the "4" fields and keys.
			GUI.DrawTexture(new Rect(200,100,400,280), upgrade);			
			GUI.DrawTexture(new Rect(220,100,60,60), engIcon);
			
			GUI.Label(new Rect(280,90,150,60), "<size=20>Engine   </size>" + 
												"<size=20>" + CarPurchaseNew_Script.curEngUpgradeVal4 + "/" + CarPurchaseNew_Script.maxEngUpgradeVal4 + "</size>");			
			
			GUI.Label(new Rect(290, 135, 120, 16), "", Barboundry);		
			GUI.Label(new Rect(291, 136, EngbarWidth4, 14), "", Bar); 
			
			GUI.Label (new Rect(220, 110, 360, 200), "<size=16>Upgrade engine result in MORE POWER ! This helps you go faster on any surface !</size>");
			
			GUI.Label(new Rect(210, 210, 200, 100), "<size=25><color=brown>Cost   </color></size>" + 
								"<size=22><color=brown>" + EngUpgradeCoin4 + "</color></size>");
			
			// Purchase the upgrade and update the current Values +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			
			if (GUI.Button (new Rect(340, 300, 120, 60), upgradebtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint(tabSound, transform.position, 1.0f);
				}
				
				if (CarPurchaseNew_Script.curEngUpgradeVal4 < CarPurchaseNew_Script.maxEngUpgradeVal4 &&
					PlayerPrefs.GetInt("TotalCoins") >= PlayerPrefs.GetInt("EngUpgradeCoin4")) {
					
					// With 300 coins and a price of 120, the balance drops to 180 and the next
					// price becomes 130.
					PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - EngUpgradeCoin4);
						
					EngUpgradeCoin4 = EngUpgradeCoin4 + 10;
					PlayerPrefs.SetInt("EngUpgradeCoin4", EngUpgradeCoin4);
					
					CarPurchaseNew_Script.curEngUpgradeVal4 = CarPurchaseNew_Script.curEngUpgradeVal4 + 1;
					PlayerPrefs.SetInt("curEngUpgradeVal4", CarPurchaseNew_Script.curEngUpgradeVal4);
					
					EngbarWidth4 = EngbarWidth4 + 6;
					PlayerPrefs.SetFloat("EngbarWidth4", EngbarWidth4);
					
					// Car 4 adds 0.7 per level. For example, a speed of 15 becomes 15.7, and that
					// total is stored under "Car4UpgradedSpeed".
					CarControllerInAir.speed = CarControllerInAir.speed + 0.7f;
					PlayerPrefs.SetFloat("Car4UpgradedSpeed", CarControllerInAir.speed);		
				}
			
				else {
					UpgradeButtonClicked = false;
					showUpgradeWindow = false;
				}
			}
			
			// Cross button to hide the Upgrade window ...............
			
			if (GUI.Button (new Rect(550, 98, 50, 50), crossbtn, "")) {
				if (PlayButton.soundValue == 0)
				{
					AudioSource.PlayClipAtPoint(tabSound, transform.position, 1.0f);				
				}
				
				UpgradeButtonClicked = false;
				showUpgradeWindow = false;
			}				
		}		
		
		
		// This section is for Car 5 ...............................................
		
		if (CarSelected_Number == 5) {
			// Car 5 uses the same window and rules, with the "5" fields and keys.
			GUI.DrawTexture(new Rect(200,100,400,280), upgrade);			
			GUI.DrawTexture(new Rect(220,100,60,60), engIcon);
			
			GUI.Label(new Rect(280,90,150,60), "<size=20>Engine   </size>" + 
												"<size=20>" + CarPurchaseNew_Script.curEngUpgradeVal5 + "/" + CarPurchaseNew_Script.maxEngUpgradeVal5 + "</size>");			
			
			GUI.Label(new Rect(290, 135, 120, 16), "", Barboundry);		
			GUI.Label(new Rect(291, 136, EngbarWidth5, 14), "", Bar); 
			
			GUI.Label (new Rect(220, 110, 360, 200), "<size=16>Upgrade engine result in MORE POWER ! This helps you go faster on any surface !</size>");
			
			GUI.Label(new Rect(210, 210, 200, 100), "<size=25><color=brown>Cost   </color></size>" + 
								"<size=22><color=brown>" + EngUpgradeCoin5 + "</color></size>");
			
			// Purchase the upgrade and update the current Values +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			
			if (GUI.Button (new Rect(340, 300, 120, 60), upgradebtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint(tabSound, transform.position, 1.0f);
				}
				
				if (CarPurchaseNew_Script.curEngUpgradeVal5 < CarPurchaseNew_Script.maxEngUpgradeVal5 &&
					PlayerPrefs.GetInt("TotalCoins") >= PlayerPrefs.GetInt("EngUpgradeCoin5")) {
					
					PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - EngUpgradeCoin5);
						
					EngUpgradeCoin5 = EngUpgradeCoin5 + 10;
					PlayerPrefs.SetInt("EngUpgradeCoin5", EngUpgradeCoin5);
					
					CarPurchaseNew_Script.curEngUpgradeVal5 = CarPurchaseNew_Script.curEngUpgradeVal5 + 1;
					PlayerPrefs.SetInt("curEngUpgradeVal5", CarPurchaseNew_Script.curEngUpgradeVal5);
					
					EngbarWidth5 = EngbarWidth5 + 6;
					PlayerPrefs.SetFloat("EngbarWidth5", EngbarWidth5);
					
					// Car 5 steps by 0.65 per level. From 20, two purchases give about 21.3, which
					// is saved as "Car5UpgradedSpeed".
					CarControllerInAir.speed = CarControllerInAir.speed + 0.65f;
					PlayerPrefs.SetFloat("Car5UpgradedSpeed", CarControllerInAir.speed);	
				}
			
				else {
					// Refused purchase for car 5: the window closes, and coins, price, level, bar
					// and speed are all left as they were.
					UpgradeButtonClicked = false;
					showUpgradeWindow = false;
				}
			}
			
			// Cross button to hide the Upgrade window ...............
			
			if (GUI.Button (new Rect(550, 98, 50, 50), crossbtn, "")) {
				if (PlayButton.soundValue == 0)
				{
					AudioSource.PlayClipAtPoint(tabSound, transform.position, 1.0f);				
				}
				
				UpgradeButtonClicked = false;
				showUpgradeWindow = false;
			}		
		}
		
		
		// This section is for Car 6 ......................................................
		
		if (CarSelected_Number == 6) {
			// Car 6 uses the same window and rules, with the "6" fields and keys. Here the icon
			// line is separated by a blank line, but the draw order is unchanged.
			GUI.DrawTexture(new Rect(200,100,400,280), upgrade);	
			
			GUI.DrawTexture(new Rect(220,100,60,60), engIcon);
			
			GUI.Label(new Rect(280,90,150,60), "<size=20>Engine   </size>" + 
												"<size=20>" + CarPurchaseNew_Script.curEngUpgradeVal6 + "/" + CarPurchaseNew_Script.maxEngUpgradeVal6 + "</size>");			
			
			GUI.Label(new Rect(290, 135, 120, 16), "", Barboundry);		
			GUI.Label(new Rect(291, 136, EngbarWidth6, 14), "", Bar); 
			
			GUI.Label (new Rect(220, 110, 360, 200), "<size=16>Upgrade engine result in MORE POWER ! This helps you go faster on any surface !</size>");
			
			GUI.Label(new Rect(210, 210, 200, 100), "<size=25><color=brown>Cost   </color></size>" + 
								"<size=22><color=brown>" + EngUpgradeCoin6 + "</color></size>");
			
			// Purchase the upgrade and update the current Values +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			
			if (GUI.Button (new Rect(340, 300, 120, 60), upgradebtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint(tabSound, transform.position, 1.0f);
				}
				
				if (CarPurchaseNew_Script.curEngUpgradeVal6 < CarPurchaseNew_Script.maxEngUpgradeVal6 &&
					PlayerPrefs.GetInt("TotalCoins") >= PlayerPrefs.GetInt("EngUpgradeCoin6")) {
					
					PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - EngUpgradeCoin6);
						
					EngUpgradeCoin6 = EngUpgradeCoin6 + 10;
					PlayerPrefs.SetInt("EngUpgradeCoin6", EngUpgradeCoin6);
					
					CarPurchaseNew_Script.curEngUpgradeVal6 = CarPurchaseNew_Script.curEngUpgradeVal6 + 1;
					PlayerPrefs.SetInt("curEngUpgradeVal6", CarPurchaseNew_Script.curEngUpgradeVal6);
					
					EngbarWidth6 = EngbarWidth6 + 6;
					PlayerPrefs.SetFloat("EngbarWidth6", EngbarWidth6);
					
					// Car 6 adds 0.7 per level to the shared speed and stores the total as
					// "Car6UpgradedSpeed".
					CarControllerInAir.speed = CarControllerInAir.speed + 0.7f;
					PlayerPrefs.SetFloat("Car6UpgradedSpeed", CarControllerInAir.speed);
				
				}
			
				else {
					UpgradeButtonClicked = false;
					showUpgradeWindow = false;
				}
			}
			
			// Cross button to hide the Upgrade window ...............
			
			if (GUI.Button (new Rect(550, 98, 50, 50), crossbtn, "")) {
				if (PlayButton.soundValue == 0)
				{
					AudioSource.PlayClipAtPoint(tabSound, transform.position, 1.0f);				
				}
				
				UpgradeButtonClicked = false;
				showUpgradeWindow = false;
			}	
		}
		
		
		// This section is for Car 7 .....................................................
		
		if (CarSelected_Number == 7) {
			// Car 7 uses the same window and rules, with the "7" fields and keys.
			GUI.DrawTexture(new Rect(200,100,400,280), upgrade);			
			GUI.DrawTexture(new Rect(220,100,60,60), engIcon);
			
			GUI.Label(new Rect(280,90,150,60), "<size=20>Engine   </size>" + 
												"<size=20>" + CarPurchaseNew_Script.curEngUpgradeVal7 + "/" + CarPurchaseNew_Script.maxEngUpgradeVal7 + "</size>");			
			
			GUI.Label(new Rect(290, 135, 120, 16), "", Barboundry);		
			GUI.Label(new Rect(291, 136, EngbarWidth7, 14), "", Bar); 
			
			GUI.Label (new Rect(220, 110, 360, 200), "<size=16>Upgrade engine result in MORE POWER ! This helps you go faster on any surface !</size>");
			
			GUI.Label(new Rect(210, 210, 200, 100), "<size=25><color=brown>Cost   </color></size>" + 
								"<size=22><color=brown>" + EngUpgradeCoin7 + "</color></size>");
			
			// Purchase the upgrade and update the current Values +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			
			if (GUI.Button (new Rect(340, 300, 120, 60), upgradebtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint(tabSound, transform.position, 1.0f);
				}
				
				if (CarPurchaseNew_Script.curEngUpgradeVal7 < CarPurchaseNew_Script.maxEngUpgradeVal7 &&
					PlayerPrefs.GetInt("TotalCoins") >= PlayerPrefs.GetInt("EngUpgradeCoin7")) {
					
					PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - EngUpgradeCoin7);
						
					EngUpgradeCoin7 = EngUpgradeCoin7 + 10;
					PlayerPrefs.SetInt("EngUpgradeCoin7", EngUpgradeCoin7);
					
					CarPurchaseNew_Script.curEngUpgradeVal7 = CarPurchaseNew_Script.curEngUpgradeVal7 + 1;
					PlayerPrefs.SetInt("curEngUpgradeVal7", CarPurchaseNew_Script.curEngUpgradeVal7);
					
					EngbarWidth7 = EngbarWidth7 + 6;
					PlayerPrefs.SetFloat("EngbarWidth7", EngbarWidth7);
					
					// Car 7 steps by 0.75 per level, so four purchases add 3.0. For example, 20
					// becomes 23 before float rounding.
					CarControllerInAir.speed = CarControllerInAir.speed + 0.75f;
					PlayerPrefs.SetFloat("Car7UpgradedSpeed", CarControllerInAir.speed);
				}
			
				else {
					UpgradeButtonClicked = false;
					showUpgradeWindow = false;
				}
			}
			
			// Cross button to hide the Upgrade window ...............
			
			if (GUI.Button (new Rect(550, 98, 50, 50), crossbtn, "")) {
				if (PlayButton.soundValue == 0)
				{
					AudioSource.PlayClipAtPoint(tabSound, transform.position, 1.0f);				
				}
				
				// Closing car 7's window writes nothing to PlayerPrefs. Only the two window flags
				// change.
				UpgradeButtonClicked = false;
				showUpgradeWindow = false;
			}	
		}
		
		
		// This section is for Car 8 .............................................
		
		if (CarSelected_Number == 8) {			
			// Car 8 uses the same window and rules, with the "8" fields and keys.
			GUI.DrawTexture(new Rect(200,100,400,280), upgrade);			
			GUI.DrawTexture(new Rect(220,100,60,60), engIcon);
			
			GUI.Label(new Rect(280,90,150,60), "<size=20>Engine   </size>" + 
												"<size=20>" + CarPurchaseNew_Script.curEngUpgradeVal8 + "/" + CarPurchaseNew_Script.maxEngUpgradeVal8 + "</size>");			
			
			GUI.Label(new Rect(290, 135, 120, 16), "", Barboundry);		
			GUI.Label(new Rect(291, 136, EngbarWidth8, 14), "", Bar); 
			
			GUI.Label (new Rect(220, 110, 360, 200), "<size=16>Upgrade engine result in MORE POWER ! This helps you go faster on any surface !</size>");
			
			GUI.Label(new Rect(210, 210, 200, 100), "<size=25><color=brown>Cost   </color></size>" + 
								"<size=22><color=brown>" + EngUpgradeCoin8 + "</color></size>");
			
			// Purchase the upgrade and update the current Values +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			
			if (GUI.Button (new Rect(340, 300, 120, 60), upgradebtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint(tabSound, transform.position, 1.0f);
				}
				
				// The level test runs first, so a car 8 already at maxEngUpgradeVal8 closes the
				// window without any coin check mattering.
				if (CarPurchaseNew_Script.curEngUpgradeVal8 < CarPurchaseNew_Script.maxEngUpgradeVal8 &&
					PlayerPrefs.GetInt("TotalCoins") >= PlayerPrefs.GetInt("EngUpgradeCoin8")) {
					
					PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - EngUpgradeCoin8);
						
					EngUpgradeCoin8 = EngUpgradeCoin8 + 10;
					PlayerPrefs.SetInt("EngUpgradeCoin8", EngUpgradeCoin8);
					
					CarPurchaseNew_Script.curEngUpgradeVal8 = CarPurchaseNew_Script.curEngUpgradeVal8 + 1;
					PlayerPrefs.SetInt("curEngUpgradeVal8", CarPurchaseNew_Script.curEngUpgradeVal8);
					
					EngbarWidth8 = EngbarWidth8 + 6;
					PlayerPrefs.SetFloat("EngbarWidth8", EngbarWidth8);
					
					// Car 8 adds 0.8 per level. From 20, five purchases reach 24, which is saved
					// as "Car8UpgradedSpeed".
					CarControllerInAir.speed = CarControllerInAir.speed + 0.8f;
					PlayerPrefs.SetFloat("Car8UpgradedSpeed", CarControllerInAir.speed);
				
				}
				
				else {
					UpgradeButtonClicked = false;
					showUpgradeWindow = false;
				}
			}
			
			// Cross button to hide the Upgrade window ...............
			
			if (GUI.Button (new Rect(550, 98, 50, 50), crossbtn, "")) {
				if (PlayButton.soundValue == 0)
				{
					AudioSource.PlayClipAtPoint(tabSound, transform.position, 1.0f);				
				}
				
				UpgradeButtonClicked = false;
				showUpgradeWindow = false;
			}				
		}
		
		
		// This section is for Car 9 ...............................................
		
		if (CarSelected_Number == 9) {			
			// Car 9 uses the same window and rules, with the "9" fields and keys.
			GUI.DrawTexture(new Rect(200,100,400,280), upgrade);			
			GUI.DrawTexture(new Rect(220,100,60,60), engIcon);
			
			GUI.Label(new Rect(280,90,150,60), "<size=20>Engine   </size>" + 
												"<size=20>" + CarPurchaseNew_Script.curEngUpgradeVal9 + "/" + CarPurchaseNew_Script.maxEngUpgradeVal9 + "</size>");			
			
			GUI.Label(new Rect(290, 135, 120, 16), "", Barboundry);		
			GUI.Label(new Rect(291, 136, EngbarWidth9, 14), "", Bar); 
			
			GUI.Label (new Rect(220, 110, 360, 200), "<size=16>Upgrade engine result in MORE POWER ! This helps you go faster on any surface !</size>");
			
			GUI.Label(new Rect(210, 210, 200, 100), "<size=25><color=brown>Cost   </color></size>" + 
								"<size=22><color=brown>" + EngUpgradeCoin9 + "</color></size>");
			
			// Purchase the upgrade and update the current Values +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			
			if (GUI.Button (new Rect(340, 300, 120, 60), upgradebtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint(tabSound, transform.position, 1.0f);
				}
				
				if (CarPurchaseNew_Script.curEngUpgradeVal9 < CarPurchaseNew_Script.maxEngUpgradeVal9 &&
					PlayerPrefs.GetInt("TotalCoins") >= PlayerPrefs.GetInt("EngUpgradeCoin9")) {
					
					PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - EngUpgradeCoin9);
						
					EngUpgradeCoin9 = EngUpgradeCoin9 + 10;
					PlayerPrefs.SetInt("EngUpgradeCoin9", EngUpgradeCoin9);
					
					CarPurchaseNew_Script.curEngUpgradeVal9 = CarPurchaseNew_Script.curEngUpgradeVal9 + 1;
					PlayerPrefs.SetInt("curEngUpgradeVal9", CarPurchaseNew_Script.curEngUpgradeVal9);
					
					EngbarWidth9 = EngbarWidth9 + 6;
					PlayerPrefs.SetFloat("EngbarWidth9", EngbarWidth9);
					
					// Car 9 also steps by 0.8 per level; its total is stored separately under
					// "Car9UpgradedSpeed".
					CarControllerInAir.speed = CarControllerInAir.speed + 0.8f;
					PlayerPrefs.SetFloat("Car9UpgradedSpeed", CarControllerInAir.speed);
				
				}
			
				else {
					UpgradeButtonClicked = false;
					showUpgradeWindow = false;
				}
			}
			
			// Cross button to hide the Upgrade window ...............
			
			if (GUI.Button (new Rect(550, 98, 50, 50), crossbtn, "")) {
				if (PlayButton.soundValue == 0)
				{
					AudioSource.PlayClipAtPoint(tabSound, transform.position, 1.0f);				
				}
				
				UpgradeButtonClicked = false;
				showUpgradeWindow = false;
			}
		}
		
		
		// This section is for Car 10 .................................................
		
		if (CarSelected_Number == 10) {
			// Car 10 uses the same window and rules, with the "10" fields and keys, including
			// "EngUpgradeCoin10" for the price.
			GUI.DrawTexture(new Rect(200,100,400,280), upgrade);			
			GUI.DrawTexture(new Rect(220,100,60,60), engIcon);
			
			GUI.Label(new Rect(280,90,150,60), "<size=20>Engine   </size>" + 
												"<size=20>" + CarPurchaseNew_Script.curEngUpgradeVal10 + "/" + CarPurchaseNew_Script.maxEngUpgradeVal10 + "</size>");			
			
			GUI.Label(new Rect(290, 135, 120, 16), "", Barboundry);		
			GUI.Label(new Rect(291, 136, EngbarWidth10, 14), "", Bar); 
			
			GUI.Label (new Rect(220, 110, 360, 200), "<size=16>Upgrade engine result in MORE POWER ! This helps you go faster on any surface !</size>");
			
			GUI.Label(new Rect(210, 210, 200, 100), "<size=25><color=brown>Cost   </color></size>" + 
								"<size=22><color=brown>" + EngUpgradeCoin10 + "</color></size>");
			
			// Purchase the upgrade and update the current Values +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			
			if (GUI.Button (new Rect(340, 300, 120, 60), upgradebtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint(tabSound, transform.position, 1.0f);
				}
				
				if (CarPurchaseNew_Script.curEngUpgradeVal10 < CarPurchaseNew_Script.maxEngUpgradeVal10 &&
					PlayerPrefs.GetInt("TotalCoins") >= PlayerPrefs.GetInt("EngUpgradeCoin10")) {
					
					// Deducts the old price; for example, 100 coins at a price of 90 leaves 10,
					// and the next car 10 level then costs 100.
					PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - EngUpgradeCoin10);
						
					EngUpgradeCoin10 = EngUpgradeCoin10 + 10;
					PlayerPrefs.SetInt("EngUpgradeCoin10", EngUpgradeCoin10);
					
					CarPurchaseNew_Script.curEngUpgradeVal10 = CarPurchaseNew_Script.curEngUpgradeVal10 + 1;
					PlayerPrefs.SetInt("curEngUpgradeVal10", CarPurchaseNew_Script.curEngUpgradeVal10);
					
					EngbarWidth10 = EngbarWidth10 + 6;
					PlayerPrefs.SetFloat("EngbarWidth10", EngbarWidth10);
					
					// Car 10 adds 0.5 per level, which is smaller than most other cars. From 20,
					// two purchases give 21.
					CarControllerInAir.speed = CarControllerInAir.speed + 0.5f;
					PlayerPrefs.SetFloat("Car10UpgradedSpeed", CarControllerInAir.speed);
				
				}
			
				else {
					UpgradeButtonClicked = false;
					showUpgradeWindow = false;
				}
			}
			
			// Cross button to hide the Upgrade window ...............
			
			if (GUI.Button (new Rect(550, 98, 50, 50), crossbtn, "")) {
				if (PlayButton.soundValue == 0)
				{
					AudioSource.PlayClipAtPoint(tabSound, transform.position, 1.0f);				
				}
				
				UpgradeButtonClicked = false;
				showUpgradeWindow = false;
			}
		}
		
		
		// This section is for Car 11 .........................................................
		
		if (CarSelected_Number == 11) {			
			// Car 11 uses the same window and rules, with the "11" fields and keys.
			GUI.DrawTexture(new Rect(200,100,400,280), upgrade);			
			GUI.DrawTexture(new Rect(220,100,60,60), engIcon);
			
			GUI.Label(new Rect(280,90,150,60), "<size=20>Engine   </size>" + 
												"<size=20>" + CarPurchaseNew_Script.curEngUpgradeVal11 + "/" + CarPurchaseNew_Script.maxEngUpgradeVal11 + "</size>");			
			
			GUI.Label(new Rect(290, 135, 120, 16), "", Barboundry);		
			GUI.Label(new Rect(291, 136, EngbarWidth11, 14), "", Bar); 
			
			GUI.Label (new Rect(220, 110, 360, 200), "<size=16>Upgrade engine result in MORE POWER ! This helps you go faster on any surface !</size>");
			
			GUI.Label(new Rect(210, 210, 200, 100), "<size=25><color=brown>Cost   </color></size>" + 
								"<size=22><color=brown>" + EngUpgradeCoin11 + "</color></size>");
			
			// Purchase the upgrade and update the current Values +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			
			if (GUI.Button (new Rect(340, 300, 120, 60), upgradebtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint(tabSound, transform.position, 1.0f);
				}
				
				if (CarPurchaseNew_Script.curEngUpgradeVal11 < CarPurchaseNew_Script.maxEngUpgradeVal11 &&
					PlayerPrefs.GetInt("TotalCoins") >= PlayerPrefs.GetInt("EngUpgradeCoin11")) {
					
					PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - EngUpgradeCoin11);
						
					EngUpgradeCoin11 = EngUpgradeCoin11 + 10;
					PlayerPrefs.SetInt("EngUpgradeCoin11", EngUpgradeCoin11);
					
					CarPurchaseNew_Script.curEngUpgradeVal11 = CarPurchaseNew_Script.curEngUpgradeVal11 + 1;
					PlayerPrefs.SetInt("curEngUpgradeVal11", CarPurchaseNew_Script.curEngUpgradeVal11);
					
					EngbarWidth11 = EngbarWidth11 + 6;
					PlayerPrefs.SetFloat("EngbarWidth11", EngbarWidth11);
					
					// The integer 1 is converted to float, so car 11 gains exactly 1.0 per level.
					// For example, 20 becomes 21 and is saved as "Car11UpgradedSpeed".
					CarControllerInAir.speed = CarControllerInAir.speed + 1;
					PlayerPrefs.SetFloat("Car11UpgradedSpeed", CarControllerInAir.speed);
				
				}
			
				else {
					UpgradeButtonClicked = false;
					showUpgradeWindow = false;
				}
			}
			
			// Cross button to hide the Upgrade window ...............
			
			if (GUI.Button (new Rect(550, 98, 50, 50), crossbtn, "")) {
				if (PlayButton.soundValue == 0)
				{
					AudioSource.PlayClipAtPoint(tabSound, transform.position, 1.0f);				
				}
				
				UpgradeButtonClicked = false;
				showUpgradeWindow = false;
			}
		}
		
		
		// This section is for Car 12 ..................................................
		
		if (CarSelected_Number == 12) {			
			// Car 12 is the last branch, with the same window and rules and the "12" fields and
			// keys. Any higher car number draws nothing.
			GUI.DrawTexture(new Rect(200,100,400,280), upgrade);			
			GUI.DrawTexture(new Rect(220,100,60,60), engIcon);
			
			GUI.Label(new Rect(280,90,150,60), "<size=20>Engine   </size>" + 
												"<size=20>" + CarPurchaseNew_Script.curEngUpgradeVal12 + "/" + CarPurchaseNew_Script.maxEngUpgradeVal12 + "</size>");			
			
			GUI.Label(new Rect(290, 135, 120, 16), "", Barboundry);		
			GUI.Label(new Rect(291, 136, EngbarWidth12, 14), "", Bar); 
			
			GUI.Label (new Rect(220, 110, 360, 200), "<size=16>Upgrade engine result in MORE POWER ! This helps you go faster on any surface !</size>");
			
			GUI.Label(new Rect(210, 210, 200, 100), "<size=25><color=brown>Cost   </color></size>" + 
								"<size=22><color=brown>" + EngUpgradeCoin12 + "</color></size>");
			
			// Purchase the upgrade and update the current Values +++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			
			if (GUI.Button (new Rect(340, 300, 120, 60), upgradebtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint(tabSound, transform.position, 1.0f);
				}
				
				// Car 12 uses the same two-part guard as the other cars: the level must be below
				// maxEngUpgradeVal12, and the coin total must reach the stored "EngUpgradeCoin12"
				// price.
				if (CarPurchaseNew_Script.curEngUpgradeVal12 < CarPurchaseNew_Script.maxEngUpgradeVal12 &&
					PlayerPrefs.GetInt("TotalCoins") >= PlayerPrefs.GetInt("EngUpgradeCoin12")) {
					
					PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - EngUpgradeCoin12);
						
					EngUpgradeCoin12 = EngUpgradeCoin12 + 10;
					PlayerPrefs.SetInt("EngUpgradeCoin12", EngUpgradeCoin12);
					
					CarPurchaseNew_Script.curEngUpgradeVal12 = CarPurchaseNew_Script.curEngUpgradeVal12 + 1;
					PlayerPrefs.SetInt("curEngUpgradeVal12", CarPurchaseNew_Script.curEngUpgradeVal12);
					
					EngbarWidth12 = EngbarWidth12 + 6;
					PlayerPrefs.SetFloat("EngbarWidth12", EngbarWidth12);
					
					// Car 12 has the largest step, 1.1 per level. From 20, three purchases give
					// about 23.3, which is stored under "Car12UpgradedSpeed".
					CarControllerInAir.speed = CarControllerInAir.speed + 1.1f;
					PlayerPrefs.SetFloat("Car12UpgradedSpeed", CarControllerInAir.speed);
				
				}
			
				else {
					UpgradeButtonClicked = false;
					showUpgradeWindow = false;
				}
			}
			
			// Cross button to hide the Upgrade window ...............
			
			if (GUI.Button (new Rect(550, 98, 50, 50), crossbtn, "")) {
				if (PlayButton.soundValue == 0)
				{
					AudioSource.PlayClipAtPoint(tabSound, transform.position, 1.0f);				
				}
				
				// Closing car 12's window clears the same two flags as every other section, so
				// whatever reads them sees the same state no matter which car was open.
				UpgradeButtonClicked = false;
				showUpgradeWindow = false;
			}
		}
	}	
}
