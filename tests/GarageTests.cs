/*
 * Drives the Garage scene through Session commands and checks what its last OnGUI pass drew, plus
 * the PlayerPrefs it saved and the scenes it loaded. Each test builds a fresh Session, seeds the
 * preferences it needs, and taps at fixed coordinates. It then checks labels, button rectangles,
 * saved keys and printed load messages.
 */
using UnityEngine;
using Xunit;

public class GarageTests
{
	/// <summary>
	/// Tap points in the garage's base screen coordinates; the screen-size test doubles them for
	/// 1600x960, so 125,240 becomes 250,480. The three cost buttons are engine, suspension and
	/// tyre, from top to bottom, and the same point 400,330 confirms an upgrade or cancels the coin
	/// warning.
	/// </summary>
	private const string Card1 = "tap 125 240", EngineCost = "tap 717 148", SuspensionCost = "tap 717 205", TyreCost = "tap 717 265", Upgrade = "tap 400 330", Play = "tap 660 430";

	/// <summary>
	/// Sets the preferences after the Session is built and before the scene command, so they are
	/// already stored when the garage starts.
	/// </summary>
	private static Session Garage(params (string key, int value)[] prefs)
	{
		Session game = new Session();
		foreach ((string key, int value) in prefs) PlayerPrefs.SetInt(key, value);
		game.Run("scene Garage");
		return game;
	}

	[Fact]
	public void OpensWithDefaultsAndACardForCar1AndEachPurchase()
	{
		using (Session game = Garage(("Car1_Purchased", 1)))
		{
			// The card rectangles are 250 wide and sit side by side, so the second card starts at
			// x 250.
			Assert.Equal("30/60", game.Drawn("Label", "30/").text);
			Assert.Equal(new Rect(0, 50, 250, 380), EngineHost.screen.FindAll(r => r.kind == "Button" && r.rect.height == 380)[0].rect);
			Assert.Equal(250, EngineHost.screen.FindAll(r => r.kind == "Button" && r.rect.height == 380)[1].rect.x);
			// Opening car 1 shows each part at 10 of 20, and its cost buttons begin at 30.
			game.Run(Card1);
			Assert.NotNull(game.Drawn("Button", "30"));
			Assert.NotNull(game.Drawn("Label", "10/20"));
		}
	}

	[Fact]
	public void EachCardNeedsItsOwnPurchaseValue()
	{
		// Mismatched values are given on purpose, so only some cards appear: c3 is drawn and c2 is
		// not.
		using (Session game = Garage(("Car1_Purchased", 2), ("Car2_Purchased", 2), ("Car11_Purchased", 11)))
		{
			Assert.NotNull(game.Drawn("Texture", "c3"));
			Assert.Null(game.Drawn("Texture", "c2"));
			// The texture sits 16 in from its card, so 266 minus 16 gives the second slot at x
			// 250.
			Assert.Equal(250, game.Drawn("Texture", "c3").rect.x - 16);
		}
	}

	[Fact]
	public void DraggingScrollsTheCards()
	{
		using (Session game = Garage(("Car1_Purchased", 1), ("Car2_Purchased", 2), ("Car3_Purchased", 3), ("Car4_Purchased", 4)))
		{
			// A drag of -40 moves the first card's texture to -100, within two decimal places.
			game.Run("drag -40", "show");
			Assert.Equal(-100, game.Drawn("Texture", "c1").rect.x - 16, 2);
		}
	}

	[Fact]
	public void ACardShowsTheCarsDetailsAndBackReturns()
	{
		using (Session game = Garage(("TotalCoins", 345)))
		{
			game.Run(Card1);
			Assert.NotNull(game.Drawn("Label", "Name Of Car 1"));
			Assert.NotNull(game.Drawn("Label", "345"));
			// Engine, suspension and tyre costs in that order, read from the buttons in the x 677
			// column.
			Assert.Equal(new[] { "30", "20", "30" }, EngineHost.screen.FindAll(r => r.kind == "Button" && r.rect.x == 677).ConvertAll(r => r.text));
			Assert.Equal(2f, CarControllerInAir.speed);
			// The tap at 130,435 is Back; it closes the details and clears the selected car to 0.
			game.Run("tap 130 435", "wait 0.05");
			Assert.Null(game.Drawn("Label", "Name Of Car 1"));
			Assert.Equal(0, GarageScript_New.CarSelected_Number);
		}
	}

	[Fact]
	public void UpgradingTheEnginePaysAndSavesEverything()
	{
		using (Session game = Garage(("TotalCoins", 100)))
		{
			// The engine costs 30, so 100 coins leave 70; the level goes from 10 to 11, the next
			// cost is 40, and the saved speed rises from 2 to 2.4.
			game.Run(Card1, EngineCost, Upgrade, "wait 0.05");
			Assert.Equal(70, PlayerPrefs.GetInt("TotalCoins"));
			Assert.Equal(11, PlayerPrefs.GetInt("curEngUpgradeVal1"));
			Assert.Equal(40, PlayerPrefs.GetInt("EngUpgradeCoin1"));
			Assert.Equal(56f, PlayerPrefs.GetFloat("EngbarWidth1"));
			Assert.Equal(2.4f, PlayerPrefs.GetFloat("Car1UpgradedSpeed"), 3);
			Assert.NotNull(game.Drawn("Label", "<size=20>Engine   </size><size=20>11/20"));
		}
	}

	[Fact]
	public void UpgradingTheSuspensionRaisesItsSpring()
	{
		using (Session game = Garage(("TotalCoins", 100)))
		{
			// The suspension costs 20, so 100 coins leave 80, and the spring is saved as 2.1.
			game.Run(Card1, SuspensionCost, Upgrade);
			Assert.Equal(80, PlayerPrefs.GetInt("TotalCoins"));
			Assert.Equal(11, PlayerPrefs.GetInt("curSuspenVal1"));
			Assert.Equal(2.1f, PlayerPrefs.GetFloat("Car1UpgradeSuspension"), 3);
		}
	}

	[Fact]
	public void UpgradingTheTyresRaisesTheirGrip()
	{
		using (Session game = Garage(("TotalCoins", 100)))
		{
			// The tyres cost 30, leaving 70 coins, and grip is saved as 0.7.
			game.Run(Card1, TyreCost, Upgrade);
			Assert.Equal(70, PlayerPrefs.GetInt("TotalCoins"));
			Assert.Equal(11, PlayerPrefs.GetInt("curTireVal1"));
			Assert.Equal(0.7f, PlayerPrefs.GetFloat("Car1UpgradeTire"), 3);
		}
	}

	[Fact]
	public void TooFewCoinsShowsNotEnoughCoinsUntilCancel()
	{
		using (Session game = Garage(("TotalCoins", 10)))
		{
			// 10 coins cannot cover the tyre cost of 30, so a warning appears with the price
			// instead of a purchase.
			game.Run(Card1, TyreCost, "wait 0.1");
			Assert.NotNull(game.Drawn("Label", "<size=25>Not Enough Coins"));
			Assert.NotNull(game.Drawn("Label", "<size=22>Cost  30"));
			game.Run("tap 400 330", "wait 0.1");
			Assert.Null(game.Drawn("Label", "<size=25>Not Enough Coins"));
			Assert.Equal(10, PlayerPrefs.GetInt("TotalCoins"));
		}
	}

	[Fact]
	public void APartAtItsMaximumShowsNoUpgradeForAWhile()
	{
		// A part at 20, the top of the x/20 scale, cannot be upgraded, and its coins stay
		// untouched.
		using (Session game = Garage(("TotalCoins", 500), ("curSuspenVal1", 20)))
		{
			game.Run(Card1, SuspensionCost, "wait 0.5");
			Assert.NotNull(game.Drawn("Label", "<size=35><color=red>No Upgrade Available"));
			// The message is still up at 0.5 s and gone by 0.8 s.
			game.Run("wait 0.3");
			Assert.Null(game.Drawn("Label", "<size=35><color=red>No Upgrade Available"));
			Assert.Equal(500, PlayerPrefs.GetInt("TotalCoins"));
		}
	}

	[Fact]
	public void PlayShowsTheInterstitialThenLoadsTheChosenLevel()
	{
		using (Session game = Garage())
		{
			LevelSelection_Script.LevelSelected = true;
			LevelSelection_Script.Level_Number = 3;
			// After 1.2 s the ad has shown but the scene is still the garage; Level_3 loads within
			// another 0.2 s.
			Assert.Contains("Interstitial ad shown", game.Run(Card1, Play, "wait 1.2"));
			Assert.Equal("Garage", Application.loadedLevelName);
			Assert.Contains("scene Level_3 loaded", game.Run("wait 0.2"));
		}
	}

	[Fact]
	public void PlayLoadsEndlessLevelsFrom76AndNothingPast80()
	{
		using (Session game = Garage())
		{
			LevelSelection_Script.LevelSelected = true;
			// Level 81 loads nothing, while 78 maps to EndlessLevel_3, counting 76 as the first
			// endless level.
			LevelSelection_Script.Level_Number = 81;
			game.Run(Card1, Play, "wait 1.5");
			Assert.Equal("Garage", Application.loadedLevelName);
			LevelSelection_Script.Level_Number = 78;
			game.Run(Play, "wait 1.5");
			Assert.Equal("EndlessLevel_3", Application.loadedLevelName);
		}
	}

	[Fact]
	public void ATapLandsOnTheSameButtonOnAnotherScreenSize()
	{
		using (Session game = new Session())
		{
			Screen.width = 1600;
			Screen.height = 960;
			// At twice the base size, a tap at twice the card's point still opens car 1.
			game.Run("scene Garage", "tap 250 480");
			Assert.Equal(new Rect(700, 0, 200, 100), game.Drawn("Label", "Name Of Car 1").rect);
		}
	}

	[Fact]
	public void TheShopButtonAndBackLeaveTheGarage()
	{
		using (Session game = Garage())
		{
			// The tap at 630,30 opens the shop. The tap at 110,450 goes to the main menu, or to
			// level selection once a level was chosen; Session resets LevelSelected to false for
			// each test.
			Assert.Contains("scene Shop_Scene loaded", game.Run("tap 630 30"));
		}
		using (Session game = Garage())
		{
			Assert.Contains("scene MainMenuScene loaded", game.Run("tap 110 450"));
		}
		using (Session game = Garage())
		{
			LevelSelection_Script.LevelSelected = true;
			Assert.Contains("scene LevelSelection loaded", game.Run("tap 110 450"));
		}
	}
}
