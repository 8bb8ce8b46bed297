/*
 * Draws and runs the garage screen with Unity's immediate-mode GUI. Update turns a one-finger
 * horizontal drag into a scroll offset. OnGUI feeds that offset into a scroll view that lays out
 * one card per unlocked car. Tapping a card stores the car's number in CarSelected_Number and sets
 * CarDetails, which hides the card row and passes drawing to GarageCarDescription. The upgrade,
 * maxed-out and not-enough-coins flags are checked on every OnGUI pass after that, so their panels
 * draw over whatever is showing. LoadingWaitTime is a static coroutine that waits, then loads the
 * race or endless scene picked by LevelSelection_Script.Level_Number.
 */
using System.Collections;
using UnityEngine;

public partial class GarageScript_New : MonoBehaviour
{
	/// <summary>
	/// Scrolls only while the card row is visible; it reads only the first touch, so extra fingers
	/// are ignored.
	/// </summary>
	private void Update()
	{
		// While CarDetails is set, drags are ignored, so the row keeps its offset behind the
		// details view and comes back where the player left it.
		if (Input.touchCount > 0 && !CarDetails)
		{
			touch = Input.touches[0];
			if (touch.phase == TouchPhase.Moved)
			{
				// Subtracting the finger delta makes the content follow the finger. Scaling by
				// smoothDeltaTime keeps the speed steady across frame rates. For example, a 10
				// pixel move at 0.016 s gives 10 × 150 × 0.016 = 24, so x drops by 24. OnGUI
				// discards BeginScrollView's return value, so the scroll view never writes back
				// into this offset.
				scrollPosition.x -= touch.deltaPosition.x * 150f * Time.smoothDeltaTime;
			}
		}
	}

	/// <summary>
	/// Unity may call OnGUI several times per frame, once per GUI event, so every draw and button
	/// test below runs on each of those passes.
	/// </summary>
	private void OnGUI()
	{
		// Every rectangle in this method uses an 800 by 480 layout, the size passed to AutoResize.
		AutoResize(800, 480);
		GUI.skin = menuskin;
		if (!CarDetails)
		{
			GUI.DrawTexture(new Rect(0f, 0f, 800f, 480f), garageBG);
			GUI.DrawTexture(new Rect(0f, -5f, 800f, 56f), topTex);
			GUI.Label(new Rect(350f, -5f, 100f, 50f), "<size=25><color=brown>Garage</color></size>");
			// The shop button is drawn only on the card row, not over the details view.
			if (GUI.Button(new Rect(570f, 2.5f, 120f, 55f), moreCars, string.Empty))
			{
				Application.LoadLevel("Shop_Scene");
			}
			// The scroll bars use GUIStyle.none, so they are hidden and touch drag is the only way
			// to scroll. The content width comes from the stored "GarageScrolview" float; if that
			// key is missing, GetFloat returns 0 and the content is no wider than nothing. The
			// content rectangle has the same y and height as the view, so only horizontal
			// scrolling can happen.
			GUI.BeginScrollView(new Rect(0f, 50f, 800f, 380f), scrollPosition, new Rect(0f, 50f, PlayerPrefs.GetFloat("GarageScrolview"), 380f), GUIStyle.none, GUIStyle.none);
			// The first car's card is always drawn. Each card is a 250 by 380 button with no text
			// and the carBG style, and its picture, stars and progress label are drawn after it,
			// at offsets from the card's x position.
			if (GUI.Button(new Rect(car1Pos, 50f, 250f, 380f), string.Empty, carBG))
			{
				// The tap sound plays only when PlayButton.soundValue is 0; every button in this
				// file uses the same test.
				if (PlayButton.soundValue == 0)
				{
					AudioSource.PlayClipAtPoint(tabSound, transform.position);
				}
				// The car number is set before CarDetails, so when the details branch below runs
				// it already knows which car to show.
				CarSelected_Number = 1;
				CarDetails = true;
			}
			GUI.DrawTexture(new Rect(car1Pos + 16f, 43f, 220f, 172f), c1);
			GUI.DrawTexture(new Rect(car1Pos + 40f, 265f, 30f, 30f), star);
			// Shows current over maximum upgrade levels, summed over engine, suspension and tyres.
			// The inner parentheses make the sums happen as numbers. Without them, 2, 1 and 0
			// would be joined as text into "210" instead of 3. For example, 2+1+0 over 5+5+5
			// prints "3/15".
			GUI.Label(new Rect(car1Pos + 30f, 290f, 100f, 50f), string.Empty + (CarPurchaseNew_Script.curEngUpgradeVal1 + CarPurchaseNew_Script.curSuspenVal1 + CarPurchaseNew_Script.curTireVal1) + "/" + (CarPurchaseNew_Script.maxEngUpgradeVal1 + CarPurchaseNew_Script.maxSuspenVal1 + CarPurchaseNew_Script.maxTireVal1));
			// The card for car N+1 appears only when the key "CarN_Purchased" holds exactly N, not
			// 1. Here car 2 needs "Car1_Purchased" to equal 1, and car 3 needs "Car2_Purchased" to
			// equal 2.
			if (PlayerPrefs.GetInt("Car1_Purchased") == 1)
			{
				if (GUI.Button(new Rect(car2Pos, 50f, 250f, 380f), string.Empty, carBG))
				{
					if (PlayButton.soundValue == 0)
					{
						AudioSource.PlayClipAtPoint(tabSound, transform.position);
					}
					CarSelected_Number = 2;
					CarDetails = true;
				}
				GUI.DrawTexture(new Rect(car2Pos + 14f, 50f, 232f, 165f), c2);
				GUI.DrawTexture(new Rect(car2Pos + 40f, 265f, 30f, 30f), star);
				GUI.Label(new Rect(car2Pos + 30f, 290f, 100f, 50f), string.Empty + (CarPurchaseNew_Script.curEngUpgradeVal2 + CarPurchaseNew_Script.curSuspenVal2 + CarPurchaseNew_Script.curTireVal2) + "/" + (CarPurchaseNew_Script.maxEngUpgradeVal2 + CarPurchaseNew_Script.maxSuspenVal2 + CarPurchaseNew_Script.maxTireVal2));
			}
			// The ownership checks are separate ifs, not nested ones, so each card depends only on
			// its own key. Each card's x comes from its own car{N}Pos field rather than from how
			// many cards came before it.
			if (PlayerPrefs.GetInt("Car2_Purchased") == 2)
			{
				if (GUI.Button(new Rect(car3Pos, 50f, 250f, 380f), string.Empty, carBG))
				{
					if (PlayButton.soundValue == 0)
					{
						AudioSource.PlayClipAtPoint(tabSound, transform.position);
					}
					CarSelected_Number = 3;
					CarDetails = true;
				}
				GUI.DrawTexture(new Rect(car3Pos + 16f, 47f, 220f, 167f), c3);
				GUI.DrawTexture(new Rect(car3Pos + 40f, 265f, 30f, 30f), star);
				// Stars rise with the car number. Cars 1–2 get one star, 3–4 two, 5–6 three, 7–8
				// four, and 9–12 five.
				GUI.DrawTexture(new Rect(car3Pos + 80f, 265f, 30f, 30f), star);
				GUI.Label(new Rect(car3Pos + 30f, 290f, 100f, 50f), string.Empty + (CarPurchaseNew_Script.curEngUpgradeVal3 + CarPurchaseNew_Script.curSuspenVal3 + CarPurchaseNew_Script.curTireVal3) + "/" + (CarPurchaseNew_Script.maxEngUpgradeVal3 + CarPurchaseNew_Script.maxSuspenVal3 + CarPurchaseNew_Script.maxTireVal3));
			}
			if (PlayerPrefs.GetInt("Car3_Purchased") == 3)
			{
				if (GUI.Button(new Rect(car4Pos, 50f, 250f, 380f), string.Empty, carBG))
				{
					if (PlayButton.soundValue == 0)
					{
						AudioSource.PlayClipAtPoint(tabSound, transform.position);
					}
					CarSelected_Number = 4;
					CarDetails = true;
				}
				GUI.DrawTexture(new Rect(car4Pos + 14f, 43f, 232f, 172f), c4);
				GUI.DrawTexture(new Rect(car4Pos + 40f, 265f, 30f, 30f), star);
				GUI.DrawTexture(new Rect(car4Pos + 80f, 265f, 30f, 30f), star);
				GUI.Label(new Rect(car4Pos + 30f, 290f, 100f, 50f), string.Empty + (CarPurchaseNew_Script.curEngUpgradeVal4 + CarPurchaseNew_Script.curSuspenVal4 + CarPurchaseNew_Script.curTireVal4) + "/" + (CarPurchaseNew_Script.maxEngUpgradeVal4 + CarPurchaseNew_Script.maxSuspenVal4 + CarPurchaseNew_Script.maxTireVal4));
			}
			if (PlayerPrefs.GetInt("Car4_Purchased") == 4)
			{
				if (GUI.Button(new Rect(car5Pos, 50f, 250f, 380f), string.Empty, carBG))
				{
					if (PlayButton.soundValue == 0)
					{
						AudioSource.PlayClipAtPoint(tabSound, transform.position);
					}
					CarSelected_Number = 5;
					CarDetails = true;
				}
				GUI.DrawTexture(new Rect(car5Pos + 7f, 43f, 232f, 172f), c5);
				// With i from 1 to 3, the stars sit at +40, +80 and +120 from the card's left
				// edge.
				for (int i = 1; i < 4; i++)
				{
					GUI.DrawTexture(new Rect(car5Pos + i * 40f, 265f, 30f, 30f), star);
				}
				GUI.Label(new Rect(car5Pos + 30f, 290f, 100f, 50f), string.Empty + (CarPurchaseNew_Script.curEngUpgradeVal5 + CarPurchaseNew_Script.curSuspenVal5 + CarPurchaseNew_Script.curTireVal5) + "/" + (CarPurchaseNew_Script.maxEngUpgradeVal5 + CarPurchaseNew_Script.maxSuspenVal5 + CarPurchaseNew_Script.maxTireVal5));
			}
			if (PlayerPrefs.GetInt("Car5_Purchased") == 5)
			{
				if (GUI.Button(new Rect(car6Pos, 50f, 250f, 380f), string.Empty, carBG))
				{
					if (PlayButton.soundValue == 0)
					{
						AudioSource.PlayClipAtPoint(tabSound, transform.position);
					}
					CarSelected_Number = 6;
					CarDetails = true;
				}
				GUI.DrawTexture(new Rect(car6Pos + 14f, 43f, 232f, 172f), c6);
				for (int i = 1; i < 4; i++)
				{
					GUI.DrawTexture(new Rect(car6Pos + i * 40f, 265f, 30f, 30f), star);
				}
				GUI.Label(new Rect(car6Pos + 30f, 290f, 100f, 50f), string.Empty + (CarPurchaseNew_Script.curEngUpgradeVal6 + CarPurchaseNew_Script.curSuspenVal6 + CarPurchaseNew_Script.curTireVal6) + "/" + (CarPurchaseNew_Script.maxEngUpgradeVal6 + CarPurchaseNew_Script.maxSuspenVal6 + CarPurchaseNew_Script.maxTireVal6));
			}
			if (PlayerPrefs.GetInt("Car6_Purchased") == 6)
			{
				if (GUI.Button(new Rect(car7Pos, 50f, 250f, 380f), string.Empty, carBG))
				{
					if (PlayButton.soundValue == 0)
					{
						AudioSource.PlayClipAtPoint(tabSound, transform.position);
					}
					CarSelected_Number = 7;
					CarDetails = true;
				}
				GUI.DrawTexture(new Rect(car7Pos + 14f, 47f, 232f, 167f), c7);
				// For four stars the spacing drops to 38, giving +38, +76, +114 and +152. The last
				// star ends at +182, inside the 250-wide card.
				for (int i = 1; i < 5; i++)
				{
					GUI.DrawTexture(new Rect(car7Pos + i * 38f, 265f, 30f, 30f), star);
				}
				GUI.Label(new Rect(car7Pos + 30f, 290f, 100f, 50f), string.Empty + (CarPurchaseNew_Script.curEngUpgradeVal7 + CarPurchaseNew_Script.curSuspenVal7 + CarPurchaseNew_Script.curTireVal7) + "/" + (CarPurchaseNew_Script.maxEngUpgradeVal7 + CarPurchaseNew_Script.maxSuspenVal7 + CarPurchaseNew_Script.maxTireVal7));
			}
			if (PlayerPrefs.GetInt("Car7_Purchased") == 7)
			{
				if (GUI.Button(new Rect(car8Pos, 50f, 250f, 380f), string.Empty, carBG))
				{
					if (PlayButton.soundValue == 0)
					{
						AudioSource.PlayClipAtPoint(tabSound, transform.position);
					}
					CarSelected_Number = 8;
					CarDetails = true;
				}
				GUI.DrawTexture(new Rect(car8Pos + 16f, 44f, 220f, 172f), c8);
				for (int i = 1; i < 5; i++)
				{
					GUI.DrawTexture(new Rect(car8Pos + i * 38f, 265f, 30f, 30f), star);
				}
				GUI.Label(new Rect(car8Pos + 30f, 290f, 100f, 50f), string.Empty + (CarPurchaseNew_Script.curEngUpgradeVal8 + CarPurchaseNew_Script.curSuspenVal8 + CarPurchaseNew_Script.curTireVal8) + "/" + (CarPurchaseNew_Script.maxEngUpgradeVal8 + CarPurchaseNew_Script.maxSuspenVal8 + CarPurchaseNew_Script.maxTireVal8));
			}
			if (PlayerPrefs.GetInt("Car8_Purchased") == 8)
			{
				if (GUI.Button(new Rect(car9Pos, 50f, 250f, 380f), string.Empty, carBG))
				{
					if (PlayButton.soundValue == 0)
					{
						AudioSource.PlayClipAtPoint(tabSound, transform.position);
					}
					CarSelected_Number = 9;
					CarDetails = true;
				}
				GUI.DrawTexture(new Rect(car9Pos + 15f, 43f, 220f, 172f), c9);
				// Five stars use a spacing of 36, giving +36 to +180. The last one ends at +210,
				// still inside the card.
				for (int i = 1; i < 6; i++)
				{
					GUI.DrawTexture(new Rect(car9Pos + i * 36f, 265f, 30f, 30f), star);
				}
				GUI.Label(new Rect(car9Pos + 30f, 290f, 100f, 50f), string.Empty + (CarPurchaseNew_Script.curEngUpgradeVal9 + CarPurchaseNew_Script.curSuspenVal9 + CarPurchaseNew_Script.curTireVal9) + "/" + (CarPurchaseNew_Script.maxEngUpgradeVal9 + CarPurchaseNew_Script.maxSuspenVal9 + CarPurchaseNew_Script.maxTireVal9));
			}
			if (PlayerPrefs.GetInt("Car9_Purchased") == 9)
			{
				if (GUI.Button(new Rect(car10Pos, 50f, 250f, 380f), string.Empty, carBG))
				{
					if (PlayButton.soundValue == 0)
					{
						AudioSource.PlayClipAtPoint(tabSound, transform.position);
					}
					CarSelected_Number = 10;
					CarDetails = true;
				}
				GUI.DrawTexture(new Rect(car10Pos + 11f, 43f, 232f, 172f), c10);
				for (int i = 1; i < 6; i++)
				{
					GUI.DrawTexture(new Rect(car10Pos + i * 36f, 265f, 30f, 30f), star);
				}
				GUI.Label(new Rect(car10Pos + 30f, 290f, 100f, 50f), string.Empty + (CarPurchaseNew_Script.curEngUpgradeVal10 + CarPurchaseNew_Script.curSuspenVal10 + CarPurchaseNew_Script.curTireVal10) + "/" + (CarPurchaseNew_Script.maxEngUpgradeVal10 + CarPurchaseNew_Script.maxSuspenVal10 + CarPurchaseNew_Script.maxTireVal10));
			}
			if (PlayerPrefs.GetInt("Car10_Purchased") == 10)
			{
				if (GUI.Button(new Rect(car11Pos, 50f, 250f, 380f), string.Empty, carBG))
				{
					if (PlayButton.soundValue == 0)
					{
						AudioSource.PlayClipAtPoint(tabSound, transform.position);
					}
					CarSelected_Number = 11;
					CarDetails = true;
				}
				GUI.DrawTexture(new Rect(car11Pos + 16f, 47f, 220f, 172f), c11);
				for (int i = 1; i < 6; i++)
				{
					GUI.DrawTexture(new Rect(car11Pos + i * 36f, 265f, 30f, 30f), star);
				}
				GUI.Label(new Rect(car11Pos + 30f, 290f, 100f, 50f), string.Empty + (CarPurchaseNew_Script.curEngUpgradeVal11 + CarPurchaseNew_Script.curSuspenVal11 + CarPurchaseNew_Script.curTireVal11) + "/" + (CarPurchaseNew_Script.maxEngUpgradeVal11 + CarPurchaseNew_Script.maxSuspenVal11 + CarPurchaseNew_Script.maxTireVal11));
			}
			if (PlayerPrefs.GetInt("Car11_Purchased") == 11)
			{
				if (GUI.Button(new Rect(car12Pos, 50f, 250f, 380f), string.Empty, carBG))
				{
					if (PlayButton.soundValue == 0)
					{
						AudioSource.PlayClipAtPoint(tabSound, transform.position);
					}
					CarSelected_Number = 12;
					CarDetails = true;
				}
				GUI.DrawTexture(new Rect(car12Pos + 16f, 43f, 220f, 172f), c12);
				for (int i = 1; i < 6; i++)
				{
					GUI.DrawTexture(new Rect(car12Pos + i * 36f, 265f, 30f, 30f), star);
				}
				GUI.Label(new Rect(car12Pos + 30f, 290f, 100f, 50f), string.Empty + (CarPurchaseNew_Script.curEngUpgradeVal12 + CarPurchaseNew_Script.curSuspenVal12 + CarPurchaseNew_Script.curTireVal12) + "/" + (CarPurchaseNew_Script.maxEngUpgradeVal12 + CarPurchaseNew_Script.maxSuspenVal12 + CarPurchaseNew_Script.maxTireVal12));
			}
			// This closes the BeginScrollView above. The two calls must stay paired in every pass,
			// or IMGUI's clip stack is left unbalanced.
			GUI.EndScrollView();
			// The bottom bar is drawn after the scroll view ends, so it stays fixed while the
			// cards scroll underneath.
			GUI.DrawTexture(new Rect(0f, 426f, 800f, 50f), topTex);
			GUI.Label(new Rect(200f, 430f, 400f, 40f), "<color=brown>Scroll  Here</color>");
			// The back button leads to level selection when LevelSelection_Script.LevelSelected is
			// set, and to the main menu otherwise. Both branches draw the same button in the same
			// spot.
			if (LevelSelection_Script.LevelSelected)
			{
				if (GUI.Button(new Rect(50f, 425f, 120f, 50f), back, string.Empty))
				{
					if (PlayButton.soundValue == 0)
					{
						AudioSource.PlayClipAtPoint(tabSound, transform.position);
					}
					Application.LoadLevel("LevelSelection");
				}
			}
			else if (GUI.Button(new Rect(50f, 425f, 120f, 50f), back, string.Empty))
			{
				if (PlayButton.soundValue == 0)
				{
					AudioSource.PlayClipAtPoint(tabSound, transform.position);
				}
				Application.LoadLevel("MainMenuScene");
			}
		}
		// This runs in the same pass as the card row. A tap that sets CarDetails above gets its
		// details drawn in that same pass.
		if (CarDetails)
		{
			GarageCarDescription(CarSelected_Number, CarDetails);
		}
		// The three upgrade flags do not depend on CarDetails. Each one that is set calls its
		// method on every OnGUI pass until something clears it.
		if (UpgradeButtonClicked)
		{
			Upgrade_Engine();
		}
		if (SuspenButtonClicked)
		{
			Suspension_Increase();
		}
		if (TireButtonClicked)
		{
			Tire_Increase();
		}
		// While upgradeCompleted stays set, this label draws, and a new WaitTime(0.7f) coroutine
		// starts on each OnGUI pass.
		if (upgradeCompleted)
		{
			GUI.Label(new Rect(200f, 100f, 400f, 280f), "<size=35><color=red>No Upgrade Available</color></size>");
			StartCoroutine(WaitTime(0.7f));
		}
		// The coin popup draws over everything else. It shows costCoins next to the stored
		// "TotalCoins" balance. Its Cancel button clears notEnoughCoins, which hides the popup
		// from the next pass.
		if (notEnoughCoins)
		{
			GUI.DrawTexture(new Rect(200f, 100f, 400f, 280f), upgrade);
			GUI.Label(new Rect(250f, 110f, 300f, 50f), "<size=25>Not Enough Coins</size>");
			GUI.Label(new Rect(260f, 180f, 200f, 50f), "<size=22>Cost  " + costCoins + "</size>");
			GUI.Label(new Rect(280f, 230f, 200f, 50f), "<size=23>You Have  " + PlayerPrefs.GetInt("TotalCoins") + "</size>");
			if (GUI.Button(new Rect(340f, 300f, 120f, 60f), "Cancel", cancelbtn))
			{
				if (PlayButton.soundValue == 0)
				{
					AudioSource.PlayClipAtPoint(tabSound, transform.position);
				}
				notEnoughCoins = false;
			}
		}
	}

	/// <summary>
	/// Because it is static, a caller has to start it with some MonoBehaviour's StartCoroutine.
	/// Level_Number is read only after the wait, so a change made during the wait decides the
	/// scene. Values 1–75 load "Level_N" and 76–80 load "EndlessLevel_1" to "EndlessLevel_5". Any
	/// other value loads nothing.
	/// </summary>
	public static IEnumerator LoadingWaitTime(float waitTimer)
	{
		yield return new WaitForSeconds(waitTimer);
		// Each branch passes a fixed scene name to Application.LoadLevel, so a renamed scene must
		// also be renamed here.
		if (LevelSelection_Script.Level_Number == 1)
		{
			Application.LoadLevel("Level_1");
		}
		else if (LevelSelection_Script.Level_Number == 2)
		{
			Application.LoadLevel("Level_2");
		}
		else if (LevelSelection_Script.Level_Number == 3)
		{
			Application.LoadLevel("Level_3");
		}
		else if (LevelSelection_Script.Level_Number == 4)
		{
			Application.LoadLevel("Level_4");
		}
		else if (LevelSelection_Script.Level_Number == 5)
		{
			Application.LoadLevel("Level_5");
		}
		else if (LevelSelection_Script.Level_Number == 6)
		{
			Application.LoadLevel("Level_6");
		}
		else if (LevelSelection_Script.Level_Number == 7)
		{
			Application.LoadLevel("Level_7");
		}
		else if (LevelSelection_Script.Level_Number == 8)
		{
			Application.LoadLevel("Level_8");
		}
		else if (LevelSelection_Script.Level_Number == 9)
		{
			Application.LoadLevel("Level_9");
		}
		else if (LevelSelection_Script.Level_Number == 10)
		{
			Application.LoadLevel("Level_10");
		}
		else if (LevelSelection_Script.Level_Number == 11)
		{
			Application.LoadLevel("Level_11");
		}
		else if (LevelSelection_Script.Level_Number == 12)
		{
			Application.LoadLevel("Level_12");
		}
		else if (LevelSelection_Script.Level_Number == 13)
		{
			Application.LoadLevel("Level_13");
		}
		else if (LevelSelection_Script.Level_Number == 14)
		{
			Application.LoadLevel("Level_14");
		}
		else if (LevelSelection_Script.Level_Number == 15)
		{
			Application.LoadLevel("Level_15");
		}
		else if (LevelSelection_Script.Level_Number == 16)
		{
			Application.LoadLevel("Level_16");
		}
		else if (LevelSelection_Script.Level_Number == 17)
		{
			Application.LoadLevel("Level_17");
		}
		else if (LevelSelection_Script.Level_Number == 18)
		{
			Application.LoadLevel("Level_18");
		}
		else if (LevelSelection_Script.Level_Number == 19)
		{
			Application.LoadLevel("Level_19");
		}
		else if (LevelSelection_Script.Level_Number == 20)
		{
			Application.LoadLevel("Level_20");
		}
		else if (LevelSelection_Script.Level_Number == 21)
		{
			Application.LoadLevel("Level_21");
		}
		else if (LevelSelection_Script.Level_Number == 22)
		{
			Application.LoadLevel("Level_22");
		}
		else if (LevelSelection_Script.Level_Number == 23)
		{
			Application.LoadLevel("Level_23");
		}
		else if (LevelSelection_Script.Level_Number == 24)
		{
			Application.LoadLevel("Level_24");
		}
		else if (LevelSelection_Script.Level_Number == 25)
		{
			Application.LoadLevel("Level_25");
		}
		else if (LevelSelection_Script.Level_Number == 26)
		{
			Application.LoadLevel("Level_26");
		}
		else if (LevelSelection_Script.Level_Number == 27)
		{
			Application.LoadLevel("Level_27");
		}
		else if (LevelSelection_Script.Level_Number == 28)
		{
			Application.LoadLevel("Level_28");
		}
		else if (LevelSelection_Script.Level_Number == 29)
		{
			Application.LoadLevel("Level_29");
		}
		else if (LevelSelection_Script.Level_Number == 30)
		{
			Application.LoadLevel("Level_30");
		}
		else if (LevelSelection_Script.Level_Number == 31)
		{
			Application.LoadLevel("Level_31");
		}
		else if (LevelSelection_Script.Level_Number == 32)
		{
			Application.LoadLevel("Level_32");
		}
		else if (LevelSelection_Script.Level_Number == 33)
		{
			Application.LoadLevel("Level_33");
		}
		else if (LevelSelection_Script.Level_Number == 34)
		{
			Application.LoadLevel("Level_34");
		}
		else if (LevelSelection_Script.Level_Number == 35)
		{
			Application.LoadLevel("Level_35");
		}
		else if (LevelSelection_Script.Level_Number == 36)
		{
			Application.LoadLevel("Level_36");
		}
		else if (LevelSelection_Script.Level_Number == 37)
		{
			Application.LoadLevel("Level_37");
		}
		else if (LevelSelection_Script.Level_Number == 38)
		{
			Application.LoadLevel("Level_38");
		}
		else if (LevelSelection_Script.Level_Number == 39)
		{
			Application.LoadLevel("Level_39");
		}
		else if (LevelSelection_Script.Level_Number == 40)
		{
			Application.LoadLevel("Level_40");
		}
		// A new if starts the second chain at 41. The values are exclusive, so the result matches
		// one chain. For example, a value of 12 loads "Level_12" in the first chain and then fails
		// every test here.
		if (LevelSelection_Script.Level_Number == 41)
		{
			Application.LoadLevel("Level_41");
		}
		else if (LevelSelection_Script.Level_Number == 42)
		{
			Application.LoadLevel("Level_42");
		}
		else if (LevelSelection_Script.Level_Number == 43)
		{
			Application.LoadLevel("Level_43");
		}
		else if (LevelSelection_Script.Level_Number == 44)
		{
			Application.LoadLevel("Level_44");
		}
		else if (LevelSelection_Script.Level_Number == 45)
		{
			Application.LoadLevel("Level_45");
		}
		else if (LevelSelection_Script.Level_Number == 46)
		{
			Application.LoadLevel("Level_46");
		}
		else if (LevelSelection_Script.Level_Number == 47)
		{
			Application.LoadLevel("Level_47");
		}
		else if (LevelSelection_Script.Level_Number == 48)
		{
			Application.LoadLevel("Level_48");
		}
		else if (LevelSelection_Script.Level_Number == 49)
		{
			Application.LoadLevel("Level_49");
		}
		else if (LevelSelection_Script.Level_Number == 50)
		{
			Application.LoadLevel("Level_50");
		}
		else if (LevelSelection_Script.Level_Number == 51)
		{
			Application.LoadLevel("Level_51");
		}
		else if (LevelSelection_Script.Level_Number == 52)
		{
			Application.LoadLevel("Level_52");
		}
		else if (LevelSelection_Script.Level_Number == 53)
		{
			Application.LoadLevel("Level_53");
		}
		else if (LevelSelection_Script.Level_Number == 54)
		{
			Application.LoadLevel("Level_54");
		}
		else if (LevelSelection_Script.Level_Number == 55)
		{
			Application.LoadLevel("Level_55");
		}
		else if (LevelSelection_Script.Level_Number == 56)
		{
			Application.LoadLevel("Level_56");
		}
		else if (LevelSelection_Script.Level_Number == 57)
		{
			Application.LoadLevel("Level_57");
		}
		else if (LevelSelection_Script.Level_Number == 58)
		{
			Application.LoadLevel("Level_58");
		}
		else if (LevelSelection_Script.Level_Number == 59)
		{
			Application.LoadLevel("Level_59");
		}
		else if (LevelSelection_Script.Level_Number == 60)
		{
			Application.LoadLevel("Level_60");
		}
		else if (LevelSelection_Script.Level_Number == 61)
		{
			Application.LoadLevel("Level_61");
		}
		else if (LevelSelection_Script.Level_Number == 62)
		{
			Application.LoadLevel("Level_62");
		}
		else if (LevelSelection_Script.Level_Number == 63)
		{
			Application.LoadLevel("Level_63");
		}
		else if (LevelSelection_Script.Level_Number == 64)
		{
			Application.LoadLevel("Level_64");
		}
		else if (LevelSelection_Script.Level_Number == 65)
		{
			Application.LoadLevel("Level_65");
		}
		else if (LevelSelection_Script.Level_Number == 66)
		{
			Application.LoadLevel("Level_66");
		}
		else if (LevelSelection_Script.Level_Number == 67)
		{
			Application.LoadLevel("Level_67");
		}
		else if (LevelSelection_Script.Level_Number == 68)
		{
			Application.LoadLevel("Level_68");
		}
		else if (LevelSelection_Script.Level_Number == 69)
		{
			Application.LoadLevel("Level_69");
		}
		else if (LevelSelection_Script.Level_Number == 70)
		{
			Application.LoadLevel("Level_70");
		}
		else if (LevelSelection_Script.Level_Number == 71)
		{
			Application.LoadLevel("Level_71");
		}
		else if (LevelSelection_Script.Level_Number == 72)
		{
			Application.LoadLevel("Level_72");
		}
		else if (LevelSelection_Script.Level_Number == 73)
		{
			Application.LoadLevel("Level_73");
		}
		else if (LevelSelection_Script.Level_Number == 74)
		{
			Application.LoadLevel("Level_74");
		}
		else if (LevelSelection_Script.Level_Number == 75)
		{
			Application.LoadLevel("Level_75");
		}
		else if (LevelSelection_Script.Level_Number == 76)
		{
			// The endless scenes are numbered Level_Number minus 75. For example, 78 loads
			// "EndlessLevel_3".
			Application.LoadLevel("EndlessLevel_1");
		}
		else if (LevelSelection_Script.Level_Number == 77)
		{
			Application.LoadLevel("EndlessLevel_2");
		}
		else if (LevelSelection_Script.Level_Number == 78)
		{
			Application.LoadLevel("EndlessLevel_3");
		}
		else if (LevelSelection_Script.Level_Number == 79)
		{
			Application.LoadLevel("EndlessLevel_4");
		}
		else if (LevelSelection_Script.Level_Number == 80)
		{
			Application.LoadLevel("EndlessLevel_5");
		}
	}
}
