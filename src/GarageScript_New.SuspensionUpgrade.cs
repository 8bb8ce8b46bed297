/*
 * Draws the suspension upgrade window in Unity's immediate-mode GUI for whichever of twelve cars
 * is selected, and handles its upgrade and close buttons. On a successful purchase it deducts
 * coins, raises that car's price by 10, adds one suspension level, widens the progress bar by 6
 * pixels and adds 0.1 to a shared suspension value, writing each result to PlayerPrefs. Level
 * values come from CarPurchaseNew_Script, while prices, bar widths and window flags are fields of
 * this class. A refused purchase and the close button both clear SuspenButtonClicked and
 * showUpgradeWindow, and nothing else is changed.
 */
using UnityEngine;

public partial class GarageScript_New : MonoBehaviour {
	/// <summary>
	/// Uses GUI.* calls, so Unity only allows it to run from inside OnGUI, where it can run several
	/// times per frame, once for each GUI event. Exactly one branch runs, chosen by
	/// CarSelected_Number from 1 to 12. Any other value draws nothing and leaves all state
	/// unchanged.
	/// </summary>
	private void Suspension_Increase(){
		// Logs on every call, so the console gets several lines per frame while the window is
		// open.
		print ("Car Number = " + CarSelected_Number);
		//Car1-----
		if (CarSelected_Number == 1) {
			// The 400x280 panel at (200,100) spans x 200–600 and y 100–380. Every other control in
			// this branch uses absolute screen coordinates chosen to sit inside that panel.
			GUI.DrawTexture (new Rect (200, 100, 400, 280), upgrade);
			GUI.DrawTexture (new Rect (200, 100, 60, 60), susIcon);
			// Shows the level as current/max, read straight from car 1's pair of fields, so a
			// purchase shows up on the next GUI event with no refresh step.
			GUI.Label (new Rect (250, 95, 200, 60), "<size=20>Suspension   </size>"+"<size=20>"+ CarPurchaseNew_Script.curSuspenVal1 +"/"+ CarPurchaseNew_Script.maxSuspenVal1 +"</size>");
			// Bar
			GUI.Label(new Rect(290, 135, 120, 16), "", Barboundry);
			// The fill starts 1 px inside the 120x16 frame, so 118 px of fill fits within it. At 6
			// px per upgrade, a bar that starts at 0 gets to 114 px after 19 upgrades and passes
			// the frame's inner edge on the 20th.
			GUI.Label(new Rect(291, 136, SuspenbarWidth1, 14), "", Bar);
			GUI.Label (new Rect(220, 110, 360, 200), "<size=16>With suspension, no need to work about handling performance, your car is goning to handle any track !</size>");
			//Cost
			GUI.Label(new Rect(210, 210, 200, 100),"<size=25><color=brown>Cost   </color></size>"+ "<size=22><color=brown>" + SuspenUpgradeCoin1 + "</color></size>");

			// GUI.Button returns true only for the event in which the click completes, so each
			// click runs the purchase logic once. The button's centre, 340 + 60 = 400, lines up
			// with the panel's centre.
			if (GUI.Button (new Rect (340, 300, 120, 60), upgradebtn, "")) {
				// The click sound depends only on PlayButton.soundValue being 0. It plays before
				// the cap and coin checks, so it also sounds when the purchase is refused.
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint (tabSound, transform.position, 1f);
				}
				// Once the current level equals the maximum, the click takes the else path below
				// and closes the window, charging nothing.
				if (CarPurchaseNew_Script.curSuspenVal1 < CarPurchaseNew_Script.maxSuspenVal1) {
					// Affordability is checked against the price stored under the
					// "SuspenUpgradeCoin1" key, not the field shown as Cost. GetInt returns 0 for
					// a key that was never written, so the first check passes at any coin total
					// until a purchase writes the key.
					if (PlayerPrefs.GetInt ("TotalCoins") >= PlayerPrefs.GetInt ("SuspenUpgradeCoin1")) {
						// The field price is deducted before it is raised, so the player pays the
						// cost currently shown. For example, with 120 coins and a cost of 50, 70
						// coins remain and the next displayed cost is 60.
						PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - SuspenUpgradeCoin1);
						SuspenUpgradeCoin1 += 10;
						// Saving the new price keeps the key read by the affordability check in
						// step with the field that is deducted.
						PlayerPrefs.SetInt ("SuspenUpgradeCoin1", SuspenUpgradeCoin1);
									
						// Increments and saves the level, which the level cap above compares
						// against maxSuspenVal1.
						CarPurchaseNew_Script.curSuspenVal1 += 1;
						PlayerPrefs.SetInt ("curSuspenVal1", CarPurchaseNew_Script.curSuspenVal1);
						// The bar width is saved as its own float rather than worked out from the
						// level. The level and width keys only agree when both are written
						// together here, once per purchase.
						SuspenbarWidth1 += 6f;
						PlayerPrefs.SetFloat ("SuspenbarWidth1", SuspenbarWidth1);
								
						// UpgradeSuspension is one field shared by all twelve branches. The value
						// saved under "Car1UpgradeSuspension" therefore continues from whatever is
						// in the field. For example, if it holds 0.2, then 0.3 is stored.
						UpgradeSuspension += 0.1f;
						PlayerPrefs.SetFloat ("Car1UpgradeSuspension", UpgradeSuspension);

					} else {
						// When the player cannot afford the upgrade, the window closes with no
						// message and coins, level, price and bar are left untouched.
						SuspenButtonClicked = false;
						showUpgradeWindow = false;
					}
				} else {
					SuspenButtonClicked = false;
					showUpgradeWindow = false;
				}
			}
			// The 50x50 close button sits at the panel's top-right corner, and its right edge of
			// 550 + 50 = 600 matches the panel's edge. It only clears the two window flags and
			// saves nothing.
			if (GUI.Button (new Rect (550, 98, 50, 50), crossbtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint (tabSound, transform.position, 1f);
				}
				SuspenButtonClicked = false;
				showUpgradeWindow = false;
			}	
		}
		//Car2------
		if (CarSelected_Number == 2) {//Select Car 2
			// Car 2 uses the same layout and rules, with the suffix 2 on every field and
			// PlayerPrefs key, so a change to one branch's positions or pricing has to be made in
			// each branch to keep the cars consistent.
			GUI.DrawTexture (new Rect (200, 100, 400, 280), upgrade);
			GUI.DrawTexture (new Rect (200, 100, 60, 60), susIcon);
			GUI.Label (new Rect (250, 95, 200, 60), "<size=20>Suspension   </size>"+"<size=20>"+ CarPurchaseNew_Script.curSuspenVal2 +"/"+ CarPurchaseNew_Script.maxSuspenVal2 +"</size>");
			// Bar
			GUI.Label(new Rect(290, 135, 120, 16), "", Barboundry);
			GUI.Label(new Rect(291, 136, SuspenbarWidth2, 14), "", Bar);
			GUI.Label (new Rect(220, 110, 360, 200), "<size=16>With suspension, no need to work about handling performance, your car is goning to handle any track !</size>");
			//Cost
			GUI.Label(new Rect(210, 210, 200, 100),"<size=25><color=brown>Cost   </color></size>"+ "<size=22><color=brown>" + SuspenUpgradeCoin2 + "</color></size>");

			if (GUI.Button (new Rect (340, 300, 120, 60), upgradebtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint (tabSound, transform.position, 1f);
				}
				if (CarPurchaseNew_Script.curSuspenVal2 < CarPurchaseNew_Script.maxSuspenVal2) {
					if (PlayerPrefs.GetInt ("TotalCoins") >= PlayerPrefs.GetInt ("SuspenUpgradeCoin2")) {
						PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - SuspenUpgradeCoin2);
						SuspenUpgradeCoin2 += 10;
						PlayerPrefs.SetInt ("SuspenUpgradeCoin2", SuspenUpgradeCoin2);
									
						CarPurchaseNew_Script.curSuspenVal2 += 1;
						PlayerPrefs.SetInt ("curSuspenVal2", CarPurchaseNew_Script.curSuspenVal2);
						SuspenbarWidth2 += 6f;
						PlayerPrefs.SetFloat ("SuspenbarWidth2", SuspenbarWidth2);
								
						// Adds to the same shared field as the other branches, but stores the
						// result under car 2's own key, "Car2UpgradeSuspension".
						UpgradeSuspension += 0.1f;
						PlayerPrefs.SetFloat ("Car2UpgradeSuspension", UpgradeSuspension);
					} else {
						SuspenButtonClicked = false;
						showUpgradeWindow = false;
					}
				} else {
					SuspenButtonClicked = false;
					showUpgradeWindow = false;
				}
			}
			if (GUI.Button (new Rect (550, 98, 50, 50), crossbtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint (tabSound, transform.position, 1f);
				}
				SuspenButtonClicked = false;
				showUpgradeWindow = false;
			}	
		}
		//Car3-----
		if (CarSelected_Number == 3) {
			// For car 3, each successful click moves four values together: the price rises by 10,
			// the level by 1, the bar by 6 px and the shared value by 0.1. For example, after
			// three purchases from a price of 30 the displayed cost is 60 and the bar is 18 px
			// wider.
			GUI.DrawTexture (new Rect (200, 100, 400, 280), upgrade);
			GUI.DrawTexture (new Rect (200, 100, 60, 60), susIcon);
			GUI.Label (new Rect (250, 95, 200, 60), "<size=20>Suspension   </size>"+"<size=20>"+ CarPurchaseNew_Script.curSuspenVal3 +"/"+ CarPurchaseNew_Script.maxSuspenVal3 +"</size>");
			// Bar
			GUI.Label(new Rect(290, 135, 120, 16), "", Barboundry);
			GUI.Label(new Rect(291, 136, SuspenbarWidth3, 14), "", Bar);
			GUI.Label (new Rect(220, 110, 360, 200), "<size=16>With suspension, no need to work about handling performance, your car is goning to handle any track !</size>");
			//Cost
			GUI.Label(new Rect(210, 210, 200, 100),"<size=25><color=brown>Cost   </color></size>"+ "<size=22><color=brown>" + SuspenUpgradeCoin3 + "</color></size>");

			if (GUI.Button (new Rect (340, 300, 120, 60), upgradebtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint (tabSound, transform.position, 1f);
				}
				if (CarPurchaseNew_Script.curSuspenVal3 < CarPurchaseNew_Script.maxSuspenVal3) {
					// Car 3's affordability check. If the stored price exceeds TotalCoins, the
					// else branch closes the window and nothing is written to PlayerPrefs.
					if (PlayerPrefs.GetInt ("TotalCoins") >= PlayerPrefs.GetInt ("SuspenUpgradeCoin3")) {
						PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - SuspenUpgradeCoin3);
						SuspenUpgradeCoin3 += 10;
						PlayerPrefs.SetInt ("SuspenUpgradeCoin3", SuspenUpgradeCoin3);
									
						CarPurchaseNew_Script.curSuspenVal3 += 1;
						PlayerPrefs.SetInt ("curSuspenVal3", CarPurchaseNew_Script.curSuspenVal3);
						SuspenbarWidth3 += 6f;
						PlayerPrefs.SetFloat ("SuspenbarWidth3", SuspenbarWidth3);
								
						UpgradeSuspension += 0.1f;
						PlayerPrefs.SetFloat ("Car3UpgradeSuspension", UpgradeSuspension);
					} else {
						SuspenButtonClicked = false;
						showUpgradeWindow = false;
					}
				} else {
					SuspenButtonClicked = false;
					showUpgradeWindow = false;
				}
			}
			if (GUI.Button (new Rect (550, 98, 50, 50), crossbtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint (tabSound, transform.position, 1f);
				}
				SuspenButtonClicked = false;
				showUpgradeWindow = false;
			}	
		}
		//Car4----
		if (CarSelected_Number == 4) {//Select Car 4
			// Car 4 branch. The level text, bar and cost read car 4's fields on every GUI event,
			// so values loaded into those fields elsewhere appear as soon as this branch draws.
			GUI.DrawTexture (new Rect (200, 100, 400, 280), upgrade);
			GUI.DrawTexture (new Rect (200, 100, 60, 60), susIcon);
			GUI.Label (new Rect (250, 95, 200, 60), "<size=20>Suspension   </size>"+"<size=20>"+ CarPurchaseNew_Script.curSuspenVal4 +"/"+ CarPurchaseNew_Script.maxSuspenVal4 +"</size>");
			// Bar
			GUI.Label(new Rect(290, 135, 120, 16), "", Barboundry);
			GUI.Label(new Rect(291, 136, SuspenbarWidth4, 14), "", Bar);
			GUI.Label (new Rect(220, 110, 360, 200), "<size=16>With suspension, no need to work about handling performance, your car is goning to handle any track !</size>");
			//Cost
			GUI.Label(new Rect(210, 210, 200, 100),"<size=25><color=brown>Cost   </color></size>"+ "<size=22><color=brown>" + SuspenUpgradeCoin4 + "</color></size>");

			if (GUI.Button (new Rect (340, 300, 120, 60), upgradebtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint (tabSound, transform.position, 1f);
				}
				if (CarPurchaseNew_Script.curSuspenVal4 < CarPurchaseNew_Script.maxSuspenVal4) {
					if (PlayerPrefs.GetInt ("TotalCoins") >= PlayerPrefs.GetInt ("SuspenUpgradeCoin4")) {
						// TotalCoins is read from PlayerPrefs again here rather than reusing the
						// value from the check, but both reads come within the same click, so they
						// see the same total.
						PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - SuspenUpgradeCoin4);
						SuspenUpgradeCoin4 += 10;
						PlayerPrefs.SetInt ("SuspenUpgradeCoin4", SuspenUpgradeCoin4);
									
						CarPurchaseNew_Script.curSuspenVal4 += 1;
						PlayerPrefs.SetInt ("curSuspenVal4", CarPurchaseNew_Script.curSuspenVal4);
						SuspenbarWidth4 += 6f;
						PlayerPrefs.SetFloat ("SuspenbarWidth4", SuspenbarWidth4);
								
						UpgradeSuspension += 0.1f;
						PlayerPrefs.SetFloat ("Car4UpgradeSuspension", UpgradeSuspension);
					} else {
						SuspenButtonClicked = false;
						showUpgradeWindow = false;
					}
				} else {
					SuspenButtonClicked = false;
					showUpgradeWindow = false;
				}
			}
			if (GUI.Button (new Rect (550, 98, 50, 50), crossbtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint (tabSound, transform.position, 1f);
				}
				SuspenButtonClicked = false;
				showUpgradeWindow = false;
			}	
		}
		//Car5----
		if (CarSelected_Number == 5) {
			// Car 5 branch. The level cap check comes before the coin check, so a maxed-out car
			// closes the window without ever comparing coins.
			GUI.DrawTexture (new Rect (200, 100, 400, 280), upgrade);
			GUI.DrawTexture (new Rect (200, 100, 60, 60), susIcon);
			GUI.Label (new Rect (250, 95, 200, 60), "<size=20>Suspension   </size>"+"<size=20>"+ CarPurchaseNew_Script.curSuspenVal5 +"/"+ CarPurchaseNew_Script.maxSuspenVal5 +"</size>");
			// Bar
			GUI.Label(new Rect(290, 135, 120, 16), "", Barboundry);
			GUI.Label(new Rect(291, 136, SuspenbarWidth5, 14), "", Bar);
			GUI.Label (new Rect(220, 110, 360, 200), "<size=16>With suspension, no need to work about handling performance, your car is goning to handle any track !</size>");
			//Cost
			GUI.Label(new Rect(210, 210, 200, 100),"<size=25><color=brown>Cost   </color></size>"+ "<size=22><color=brown>" + SuspenUpgradeCoin5 + "</color></size>");

			if (GUI.Button (new Rect (340, 300, 120, 60), upgradebtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint (tabSound, transform.position, 1f);
				}
				if (CarPurchaseNew_Script.curSuspenVal5 < CarPurchaseNew_Script.maxSuspenVal5) {
					if (PlayerPrefs.GetInt ("TotalCoins") >= PlayerPrefs.GetInt ("SuspenUpgradeCoin5")) {
						// The balance is only lowered when the stored price is at most TotalCoins.
						// Given the cost it reads, the saved total stays at zero or above.
						PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - SuspenUpgradeCoin5);
						SuspenUpgradeCoin5 += 10;
						PlayerPrefs.SetInt ("SuspenUpgradeCoin5", SuspenUpgradeCoin5);
									
						CarPurchaseNew_Script.curSuspenVal5 += 1;
						PlayerPrefs.SetInt ("curSuspenVal5", CarPurchaseNew_Script.curSuspenVal5);
						SuspenbarWidth5 += 6f;
						PlayerPrefs.SetFloat ("SuspenbarWidth5", SuspenbarWidth5);
								
						UpgradeSuspension += 0.1f;
						PlayerPrefs.SetFloat ("Car5UpgradeSuspension", UpgradeSuspension);
					} else {
						SuspenButtonClicked = false;
						showUpgradeWindow = false;
					}
				} else {
					SuspenButtonClicked = false;
					showUpgradeWindow = false;
				}
			}
			if (GUI.Button (new Rect (550, 98, 50, 50), crossbtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint (tabSound, transform.position, 1f);
				}
				SuspenButtonClicked = false;
				showUpgradeWindow = false;
			}	
		}
		//Car6----
		if (CarSelected_Number == 6) {
			// Car 6 branch, keyed by the suffix 6 throughout. The bar frame and description text
			// are identical to the other cars; only the fill width and numbers differ.
			GUI.DrawTexture (new Rect (200, 100, 400, 280), upgrade);
			GUI.DrawTexture (new Rect (200, 100, 60, 60), susIcon);
			GUI.Label (new Rect (250, 95, 200, 60), "<size=20>Suspension   </size>"+"<size=20>"+ CarPurchaseNew_Script.curSuspenVal6 +"/"+ CarPurchaseNew_Script.maxSuspenVal6 +"</size>");
			// Bar
			GUI.Label(new Rect(290, 135, 120, 16), "", Barboundry);
			GUI.Label(new Rect(291, 136, SuspenbarWidth6, 14), "", Bar);
			GUI.Label (new Rect(220, 110, 360, 200), "<size=16>With suspension, no need to work about handling performance, your car is goning to handle any track !</size>");
			//Cost
			GUI.Label(new Rect(210, 210, 200, 100),"<size=25><color=brown>Cost   </color></size>"+ "<size=22><color=brown>" + SuspenUpgradeCoin6 + "</color></size>");

			if (GUI.Button (new Rect (340, 300, 120, 60), upgradebtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint (tabSound, transform.position, 1f);
				}
				if (CarPurchaseNew_Script.curSuspenVal6 < CarPurchaseNew_Script.maxSuspenVal6) {
					if (PlayerPrefs.GetInt ("TotalCoins") >= PlayerPrefs.GetInt ("SuspenUpgradeCoin6")) {
						PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - SuspenUpgradeCoin6);
						SuspenUpgradeCoin6 += 10;
						PlayerPrefs.SetInt ("SuspenUpgradeCoin6", SuspenUpgradeCoin6);
									
						CarPurchaseNew_Script.curSuspenVal6 += 1;
						PlayerPrefs.SetInt ("curSuspenVal6", CarPurchaseNew_Script.curSuspenVal6);
						// Car 6's bar grows 6 px per purchase from its saved starting width. A
						// level cap of maxSuspenVal6 limits how many times this line can run.
						SuspenbarWidth6 += 6f;
						PlayerPrefs.SetFloat ("SuspenbarWidth6", SuspenbarWidth6);
								
						UpgradeSuspension += 0.1f;
						PlayerPrefs.SetFloat ("Car6UpgradeSuspension", UpgradeSuspension);
					} else {
						SuspenButtonClicked = false;
						showUpgradeWindow = false;
					}
				} else {
					SuspenButtonClicked = false;
					showUpgradeWindow = false;
				}
			}
			if (GUI.Button (new Rect (550, 98, 50, 50), crossbtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint (tabSound, transform.position, 1f);
				}
				SuspenButtonClicked = false;
				showUpgradeWindow = false;
			}	
		}
		//Car7---
		if (CarSelected_Number == 7) {
			// Car 7 branch. A click on the upgrade button either completes the full purchase or
			// closes the window; there is no path that leaves the window open without a change.
			GUI.DrawTexture (new Rect (200, 100, 400, 280), upgrade);
			GUI.DrawTexture (new Rect (200, 100, 60, 60), susIcon);
			GUI.Label (new Rect (250, 95, 200, 60), "<size=20>Suspension   </size>"+"<size=20>"+ CarPurchaseNew_Script.curSuspenVal7 +"/"+ CarPurchaseNew_Script.maxSuspenVal7 +"</size>");
			// Bar
			GUI.Label(new Rect(290, 135, 120, 16), "", Barboundry);
			GUI.Label(new Rect(291, 136, SuspenbarWidth7, 14), "", Bar);
			GUI.Label (new Rect(220, 110, 360, 200), "<size=16>With suspension, no need to work about handling performance, your car is goning to handle any track !</size>");
			//Cost
			GUI.Label(new Rect(210, 210, 200, 100),"<size=25><color=brown>Cost   </color></size>"+ "<size=22><color=brown>" + SuspenUpgradeCoin7 + "</color></size>");

			if (GUI.Button (new Rect (340, 300, 120, 60), upgradebtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint (tabSound, transform.position, 1f);
				}
				if (CarPurchaseNew_Script.curSuspenVal7 < CarPurchaseNew_Script.maxSuspenVal7) {
					if (PlayerPrefs.GetInt ("TotalCoins") >= PlayerPrefs.GetInt ("SuspenUpgradeCoin7")) {
						PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - SuspenUpgradeCoin7);
						// The price rises after the deduction on the line above. Swapping the two
						// lines would charge the player 10 more than the cost shown.
						SuspenUpgradeCoin7 += 10;
						PlayerPrefs.SetInt ("SuspenUpgradeCoin7", SuspenUpgradeCoin7);
									
						CarPurchaseNew_Script.curSuspenVal7 += 1;
						PlayerPrefs.SetInt ("curSuspenVal7", CarPurchaseNew_Script.curSuspenVal7);
						SuspenbarWidth7 += 6f;
						PlayerPrefs.SetFloat ("SuspenbarWidth7", SuspenbarWidth7);
								
						UpgradeSuspension += 0.1f;
						PlayerPrefs.SetFloat ("Car7UpgradeSuspension", UpgradeSuspension);

					} else {
						SuspenButtonClicked = false;
						showUpgradeWindow = false;
					}
				} else {
					SuspenButtonClicked = false;
					showUpgradeWindow = false;
				}
			}
			if (GUI.Button (new Rect (550, 98, 50, 50), crossbtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint (tabSound, transform.position, 1f);
				}
				SuspenButtonClicked = false;
				showUpgradeWindow = false;
			}	
		}
		//Car8----
		if (CarSelected_Number == 8) {
			// Car 8 branch. The upgrade and close buttons both respond in the same event, but only
			// the close button closes the window unconditionally.
			GUI.DrawTexture (new Rect (200, 100, 400, 280), upgrade);
			GUI.DrawTexture (new Rect (200, 100, 60, 60), susIcon);
			GUI.Label (new Rect (250, 95, 200, 60), "<size=20>Suspension   </size>"+"<size=20>"+ CarPurchaseNew_Script.curSuspenVal8 +"/"+ CarPurchaseNew_Script.maxSuspenVal8 +"</size>");
			// Bar
			GUI.Label(new Rect(290, 135, 120, 16), "", Barboundry);
			GUI.Label(new Rect(291, 136, SuspenbarWidth8, 14), "", Bar);
			GUI.Label (new Rect(220, 110, 360, 200), "<size=16>With suspension, no need to work about handling performance, your car is goning to handle any track !</size>");
			//Cost
			GUI.Label(new Rect(210, 210, 200, 100),"<size=25><color=brown>Cost   </color></size>"+ "<size=22><color=brown>" + SuspenUpgradeCoin8 + "</color></size>");

			if (GUI.Button (new Rect (340, 300, 120, 60), upgradebtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint (tabSound, transform.position, 1f);
				}
				// The strict less-than allows exactly maxSuspenVal8 minus curSuspenVal8 further
				// purchases. For example, at level 3 of 5, two more clicks succeed and the third
				// closes the window.
				if (CarPurchaseNew_Script.curSuspenVal8 < CarPurchaseNew_Script.maxSuspenVal8) {
					if (PlayerPrefs.GetInt ("TotalCoins") >= PlayerPrefs.GetInt ("SuspenUpgradeCoin8")) {
						PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - SuspenUpgradeCoin8);
						SuspenUpgradeCoin8 += 10;
						PlayerPrefs.SetInt ("SuspenUpgradeCoin8", SuspenUpgradeCoin8);
									
						CarPurchaseNew_Script.curSuspenVal8 += 1;
						PlayerPrefs.SetInt ("curSuspenVal8", CarPurchaseNew_Script.curSuspenVal8);
						SuspenbarWidth8 += 6f;
						PlayerPrefs.SetFloat ("SuspenbarWidth8", SuspenbarWidth8);
								
						UpgradeSuspension += 0.1f;
						PlayerPrefs.SetFloat ("Car8UpgradeSuspension", UpgradeSuspension);
					} else {
						SuspenButtonClicked = false;
						showUpgradeWindow = false;
					}
				} else {
					SuspenButtonClicked = false;
					showUpgradeWindow = false;
				}
			}
			if (GUI.Button (new Rect (550, 98, 50, 50), crossbtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint (tabSound, transform.position, 1f);
				}
				SuspenButtonClicked = false;
				showUpgradeWindow = false;
			}	
		}
		//Car9---
		if (CarSelected_Number == 9) {
			// Car 9 branch, with the same positions as the others so the window looks identical
			// whichever car is selected.
			GUI.DrawTexture (new Rect (200, 100, 400, 280), upgrade);
			GUI.DrawTexture (new Rect (200, 100, 60, 60), susIcon);
			GUI.Label (new Rect (250, 95, 200, 60), "<size=20>Suspension   </size>"+"<size=20>"+ CarPurchaseNew_Script.curSuspenVal9 +"/"+ CarPurchaseNew_Script.maxSuspenVal9 +"</size>");
			// Bar
			GUI.Label(new Rect(290, 135, 120, 16), "", Barboundry);
			GUI.Label(new Rect(291, 136, SuspenbarWidth9, 14), "", Bar);
			GUI.Label (new Rect(220, 110, 360, 200), "<size=16>With suspension, no need to work about handling performance, your car is goning to handle any track !</size>");
			//Cost
			GUI.Label(new Rect(210, 210, 200, 100),"<size=25><color=brown>Cost   </color></size>"+ "<size=22><color=brown>" + SuspenUpgradeCoin9 + "</color></size>");

			if (GUI.Button (new Rect (340, 300, 120, 60), upgradebtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint (tabSound, transform.position, 1f);
				}
				if (CarPurchaseNew_Script.curSuspenVal9 < CarPurchaseNew_Script.maxSuspenVal9) {
					if (PlayerPrefs.GetInt ("TotalCoins") >= PlayerPrefs.GetInt ("SuspenUpgradeCoin9")) {
						PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - SuspenUpgradeCoin9);
						SuspenUpgradeCoin9 += 10;
						PlayerPrefs.SetInt ("SuspenUpgradeCoin9", SuspenUpgradeCoin9);
									
						CarPurchaseNew_Script.curSuspenVal9 += 1;
						PlayerPrefs.SetInt ("curSuspenVal9", CarPurchaseNew_Script.curSuspenVal9);
						SuspenbarWidth9 += 6f;
						PlayerPrefs.SetFloat ("SuspenbarWidth9", SuspenbarWidth9);
								
						UpgradeSuspension += 0.1f;
						// Persists the shared value under car 9's key. A later purchase for
						// another car continues from this number in the same session.
						PlayerPrefs.SetFloat ("Car9UpgradeSuspension", UpgradeSuspension);
					} else {
						SuspenButtonClicked = false;
						showUpgradeWindow = false;
					}
				} else {
					SuspenButtonClicked = false;
					showUpgradeWindow = false;
				}
			}
			if (GUI.Button (new Rect (550, 98, 50, 50), crossbtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint (tabSound, transform.position, 1f);
				}
				SuspenButtonClicked = false;
				showUpgradeWindow = false;
			}	
		}
		//Car10---
		if (CarSelected_Number == 10) {
			// Car 10 branch. From here on the keys carry two-digit suffixes such as
			// "SuspenUpgradeCoin10" and "curSuspenVal10", which have to match the keys used
			// wherever those values are loaded.
			GUI.DrawTexture (new Rect (200, 100, 400, 280), upgrade);
			GUI.DrawTexture (new Rect (200, 100, 60, 60), susIcon);
			GUI.Label (new Rect (250, 95, 200, 60), "<size=20>Suspension   </size>"+"<size=20>"+ CarPurchaseNew_Script.curSuspenVal10 +"/"+ CarPurchaseNew_Script.maxSuspenVal10 +"</size>");
			// Bar
			GUI.Label(new Rect(290, 135, 120, 16), "", Barboundry);
			GUI.Label(new Rect(291, 136, SuspenbarWidth10, 14), "", Bar);
			GUI.Label (new Rect(220, 110, 360, 200), "<size=16>With suspension, no need to work about handling performance, your car is goning to handle any track !</size>");
			//Cost
			GUI.Label(new Rect(210, 210, 200, 100),"<size=25><color=brown>Cost   </color></size>"+ "<size=22><color=brown>" + SuspenUpgradeCoin10 + "</color></size>");

			if (GUI.Button (new Rect (340, 300, 120, 60), upgradebtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint (tabSound, transform.position, 1f);
				}
				if (CarPurchaseNew_Script.curSuspenVal10 < CarPurchaseNew_Script.maxSuspenVal10) {
					// Car 10's affordability check, again against the persisted price rather than
					// the field shown in the Cost label.
					if (PlayerPrefs.GetInt ("TotalCoins") >= PlayerPrefs.GetInt ("SuspenUpgradeCoin10")) {
						PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - SuspenUpgradeCoin10);
						SuspenUpgradeCoin10 += 10;
						PlayerPrefs.SetInt ("SuspenUpgradeCoin10", SuspenUpgradeCoin10);
									
						CarPurchaseNew_Script.curSuspenVal10 += 1;
						PlayerPrefs.SetInt ("curSuspenVal10", CarPurchaseNew_Script.curSuspenVal10);
						SuspenbarWidth10 += 6f;
						PlayerPrefs.SetFloat ("SuspenbarWidth10", SuspenbarWidth10);
								
						UpgradeSuspension += 0.1f;
						PlayerPrefs.SetFloat ("Car10UpgradeSuspension", UpgradeSuspension);
					} else {
						SuspenButtonClicked = false;
						showUpgradeWindow = false;
					}
				} else {
					SuspenButtonClicked = false;
					showUpgradeWindow = false;
				}
			}
			if (GUI.Button (new Rect (550, 98, 50, 50), crossbtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint (tabSound, transform.position, 1f);
				}
				SuspenButtonClicked = false;
				showUpgradeWindow = false;
			}	
		}
		//Car11---
		if (CarSelected_Number == 11) {
			// Car 11 branch. As in every branch, the close button's sound also depends on
			// PlayButton.soundValue being 0 and plays before the window flags are cleared.
			GUI.DrawTexture (new Rect (200, 100, 400, 280), upgrade);
			GUI.DrawTexture (new Rect (200, 100, 60, 60), susIcon);
			GUI.Label (new Rect (250, 95, 200, 60), "<size=20>Suspension   </size>"+"<size=20>"+ CarPurchaseNew_Script.curSuspenVal11 +"/"+ CarPurchaseNew_Script.maxSuspenVal11 +"</size>");
			// Bar
			GUI.Label(new Rect(290, 135, 120, 16), "", Barboundry);
			GUI.Label(new Rect(291, 136, SuspenbarWidth11, 14), "", Bar);
			GUI.Label (new Rect(220, 110, 360, 200), "<size=16>With suspension, no need to work about handling performance, your car is goning to handle any track !</size>");
			//Cost
			GUI.Label(new Rect(210, 210, 200, 100),"<size=25><color=brown>Cost   </color></size>"+ "<size=22><color=brown>" + SuspenUpgradeCoin11 + "</color></size>");

			if (GUI.Button (new Rect (340, 300, 120, 60), upgradebtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint (tabSound, transform.position, 1f);
				}
				if (CarPurchaseNew_Script.curSuspenVal11 < CarPurchaseNew_Script.maxSuspenVal11) {
					if (PlayerPrefs.GetInt ("TotalCoins") >= PlayerPrefs.GetInt ("SuspenUpgradeCoin11")) {
						PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - SuspenUpgradeCoin11);
						SuspenUpgradeCoin11 += 10;
						PlayerPrefs.SetInt ("SuspenUpgradeCoin11", SuspenUpgradeCoin11);
									
						CarPurchaseNew_Script.curSuspenVal11 += 1;
						// Saves car 11's new level immediately, so a crash after this point keeps
						// both the level and the coins already deducted.
						PlayerPrefs.SetInt ("curSuspenVal11", CarPurchaseNew_Script.curSuspenVal11);
						SuspenbarWidth11 += 6f;
						PlayerPrefs.SetFloat ("SuspenbarWidth11", SuspenbarWidth11);
								
						UpgradeSuspension += 0.1f;
						PlayerPrefs.SetFloat ("Car11UpgradeSuspension", UpgradeSuspension);
					} else {
						SuspenButtonClicked = false;
						showUpgradeWindow = false;
					}
				} else {
					SuspenButtonClicked = false;
					showUpgradeWindow = false;
				}
			}
			if (GUI.Button (new Rect (550, 98, 50, 50), crossbtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint (tabSound, transform.position, 1f);
				}
				SuspenButtonClicked = false;
				showUpgradeWindow = false;
			}	
		}
		//Car12---
		if (CarSelected_Number == 12) {
			// Car 12 is the last branch. A CarSelected_Number above 12 matches no branch, so the
			// method only logs and draws no window.
			GUI.DrawTexture (new Rect (200, 100, 400, 280), upgrade);
			GUI.DrawTexture (new Rect (200, 100, 60, 60), susIcon);
			GUI.Label (new Rect (250, 95, 200, 60), "<size=20>Suspension   </size>"+"<size=20>"+ CarPurchaseNew_Script.curSuspenVal12 +"/"+ CarPurchaseNew_Script.maxSuspenVal12 +"</size>");
			// Bar
			GUI.Label(new Rect(290, 135, 120, 16), "", Barboundry);
			GUI.Label(new Rect(291, 136, SuspenbarWidth12, 14), "", Bar);
			GUI.Label (new Rect(220, 110, 360, 200), "<size=16>With suspension, no need to work about handling performance, your car is goning to handle any track !</size>");
			//Cost
			GUI.Label(new Rect(210, 210, 200, 100),"<size=25><color=brown>Cost   </color></size>"+ "<size=22><color=brown>" + SuspenUpgradeCoin12 + "</color></size>");

			if (GUI.Button (new Rect (340, 300, 120, 60), upgradebtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint (tabSound, transform.position, 1f);
				}
				if (CarPurchaseNew_Script.curSuspenVal12 < CarPurchaseNew_Script.maxSuspenVal12) {
					if (PlayerPrefs.GetInt ("TotalCoins") >= PlayerPrefs.GetInt ("SuspenUpgradeCoin12")) {
						PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - SuspenUpgradeCoin12);
						SuspenUpgradeCoin12 += 10;
						PlayerPrefs.SetInt ("SuspenUpgradeCoin12", SuspenUpgradeCoin12);
									
						CarPurchaseNew_Script.curSuspenVal12 += 1;
						PlayerPrefs.SetInt ("curSuspenVal12", CarPurchaseNew_Script.curSuspenVal12);
						SuspenbarWidth12 += 6f;
						PlayerPrefs.SetFloat ("SuspenbarWidth12", SuspenbarWidth12);
								
						UpgradeSuspension += 0.1f;
						// Stores the shared value under "Car12UpgradeSuspension", following the
						// same per-car key pattern as the other eleven branches.
						PlayerPrefs.SetFloat ("Car12UpgradeSuspension", UpgradeSuspension);
					} else {
						SuspenButtonClicked = false;
						showUpgradeWindow = false;
					}
				} else {
					SuspenButtonClicked = false;
					showUpgradeWindow = false;
				}
			}
			// Closing only clears the two flags that this class reads to keep the window open. The
			// prices, levels and bar widths saved earlier remain in PlayerPrefs.
			if (GUI.Button (new Rect (550, 98, 50, 50), crossbtn, "")) {
				if (PlayButton.soundValue == 0) {
					AudioSource.PlayClipAtPoint (tabSound, transform.position, 1f);
				}
				SuspenButtonClicked = false;
				showUpgradeWindow = false;
			}	
		}
	}
}
