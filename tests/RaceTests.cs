/*
 * Loads race levels with a chosen car and checks how the car, its tyres, coins, hurdles and
 * background react to input flags and physics events. Tests set the selected car and preferences
 * before loading the scene. They then drive the race through Session commands that set static
 * flags, place objects, raise collisions and advance time.
 */
using UnityEngine;
using Xunit;

public class RaceTests
{
	/// <summary>
	/// Sets the selected car before the scene command, so the level activates that car when it
	/// loads.
	/// </summary>
	private static Session Race(int car, string level = "Level_2")
	{
		Session game = new Session();
		GarageScript_New.CarSelected_Number = car;
		game.Run("scene " + level);
		return game;
	}

	private static GameObject Find(string name)
	{
		// Returns null when no live object has the name, which lets the hurdle test check removal.
		return System.Array.Find(EngineHost.Objects(), o => o.name == name);
	}

	[Fact]
	public void TheChosenCarIsActivatedAndTheCountdownReadied()
	{
		using (Session game = Race(2))
		{
			Assert.True(Find("carBody2").activeInHierarchy);
			Assert.True(Find("frontTire2").activeInHierarchy);
			Assert.False(Find("carBody1").activeInHierarchy);
			// The countdown clip is loaded but left disabled until the race starts.
			Assert.Equal("count", PlayerActivator.countDown.clip.name);
			Assert.False(PlayerActivator.countDown.enabled);
		}
	}

	[Fact]
	public void TheCarTakesItsSavedSuspensionGripAndCentreOfMass()
	{
		using (Session game = new Session())
		{
			// Car 3's saved spring drives both wheel suspensions and its saved grip sets tyre
			// friction; the centre of mass sits at x -0.4.
			PlayerPrefs.SetFloat("Car3UpgradeSuspension", 2.5f);
			PlayerPrefs.SetFloat("Car3UpgradeTire", 0.9f);
			GarageScript_New.CarSelected_Number = 3;
			game.Run("scene Level_1");
			Car2DController car = Session.Script<Car2DController>("carBody3");
			Assert.Equal(2.5f, car.front.suspension.frequency);
			Assert.Equal(2.5f, car.back.suspension.frequency);
			Assert.Equal(0.9f, car.tire.friction);
			Assert.Equal(-0.4f, car.rigidbody2D.centerOfMass.x);
		}
	}

	[Fact]
	public void Car7TakesCar7sUpgradesNotCar6s()
	{
		using (Session game = new Session())
		{
			// Car 6 holds different values, so a read from the wrong key would give 2.0 and 0.5
			// instead of 2.3 and 1.1.
			PlayerPrefs.SetFloat("Car6UpgradeSuspension", 2.0f);
			PlayerPrefs.SetFloat("Car6UpgradeTire", 0.5f);
			PlayerPrefs.SetFloat("Car7UpgradeSuspension", 2.3f);
			PlayerPrefs.SetFloat("Car7UpgradeTire", 1.1f);
			GarageScript_New.CarSelected_Number = 7;
			game.Run("scene Level_1");
			Car2DController car = Session.Script<Car2DController>("carBody7");
			Assert.Equal(2.3f, car.front.suspension.frequency);
			Assert.Equal(1.1f, car.tire.friction);
		}
	}

	[Fact]
	public void GasTurnsTheTyresWithTheEngineSpeedAndRaisesThePitch()
	{
		using (Session game = Race(2))
		{
			CarControllerInAir.speed = 3f;
			game.Run("set StartNotification.moveNow true", "set MobileVehicleControl.gasPressed true", "wait 1");
			// With engine speed 3, the expected spin is -3 x 0.02 x 60 = -3.6, checked to two
			// decimals; gas spins the tyres negative.
			Assert.Equal(-3f * 0.02f * 60, Session.Script<Rigidbody2D>("frontTire2").angularVelocity, 2);
			Assert.True(Session.Script<AudioSource>("carBody2").pitch > 1.1f);
			Assert.False(Session.Script<Rigidbody2D>("carBody2").isKinematic);
			game.Run("set MobileVehicleControl.gasPressed false", "wait 1");
			// Releasing gas returns the pitch to 1 within one decimal after a second.
			Assert.Equal(1f, Session.Script<AudioSource>("carBody2").pitch, 1);
		}
	}

	[Fact]
	public void BrakeTurnsTheTyresTheOtherWay()
	{
		using (Session game = Race(2))
		{
			game.Run("set StartNotification.moveNow true", "set MobileVehicleControl.brakePressed true", "wait 0.5");
			// Braking gives a positive angular velocity, opposite to gas.
			Assert.True(Session.Script<Rigidbody2D>("backTire2").angularVelocity > 0);
		}
	}

	[Fact]
	public void TheCarIsFrozenUnlessTheRaceRuns()
	{
		using (Session game = Race(2))
		{
			// The body stays kinematic before moveNow, while paused, and after the level fails; it
			// is free only while the race runs.
			Rigidbody2D body = Session.Script<Rigidbody2D>("carBody2");
			game.Run("wait 0.1");
			Assert.True(body.isKinematic);
			game.Run("set StartNotification.moveNow true", "wait 0.1");
			Assert.False(body.isKinematic);
			game.Run("set StartNotification.pauseClicked true", "wait 0.1");
			Assert.True(body.isKinematic);
			game.Run("set StartNotification.pauseClicked false", "set AICar2D_Movement.levelFailed true", "wait 0.1");
			Assert.True(body.isKinematic);
		}
	}

	[Fact]
	public void InTheAirGasAndBrakeTipTheCar()
	{
		using (Session game = Race(2))
		{
			// With the front tyre off the ground, braking turns the body into 300 to 360 degrees.
			game.Run("set StartNotification.moveNow true", "leave frontTire2 EasyHill2DSegment", "set MobileVehicleControl.brakePressed true", "wait 0.5");
			Assert.InRange(Session.Script<Rigidbody2D>("carBody2").rotation, 300f, 360f);
			// The car is placed back at 25,13.5 so gas in the air turns it into 0.5 to 180
			// degrees.
			game.Run("set MobileVehicleControl.brakePressed false", "set MobileVehicleControl.gasPressed true", "place carBody2 25 13.5", "wait 1.5");
			Assert.InRange(Session.Script<Rigidbody2D>("carBody2").rotation, 0.5f, 180f);
		}
	}

	[Fact]
	public void GroundContactClearsTheInAirFlagsAndLeavingSetsThem()
	{
		using (Session game = Race(2))
		{
			// One tyre leaving sets both in-air flags, and one tyre's contact clears both.
			game.Run("leave backTire2 EasyHill2DSegment");
			Assert.True(CarControllerInAir.frontTireInAir && CarControllerInAir.backTireInAir);
			game.Run("collide frontTire2 EasyHill2DSegment");
			Assert.False(CarControllerInAir.frontTireInAir || CarControllerInAir.backTireInAir);
		}
	}

	[Fact]
	public void ACoinCountsOnceAndFlashesTheCoinAnimation()
	{
		using (Session game = Race(2))
		{
			// A second trigger of the same coin adds nothing, so 20 + 5 gives 25; the coin's
			// renderer is hidden.
			game.Run("trigger carBody2 Coin20", "trigger carBody2 Coin20", "trigger carBody2 Coin5");
			Assert.Equal(25, Car2DController.coinCounter);
			Assert.False(Find("Coin20").renderer.enabled);
			Assert.True(Find("coinAnim2").activeSelf);
			game.Run("wait 0.3");
			// The coin animation is gone by 0.3 s.
			Assert.False(Find("coinAnim2").activeSelf);
		}
	}

	[Fact]
	public void TheCoinsAreSavedOnceWhenTheLevelEnds()
	{
		using (Session game = new Session())
		{
			PlayerPrefs.SetInt("TotalCoins", 100);
			GarageScript_New.CarSelected_Number = 2;
			game.Run("scene Level_2", "trigger carBody2 Coin10", "wait 0.1");
			// Collected coins are not saved during the race; levelComplete adds them once, so 100
			// + 10 gives 110.
			Assert.Equal(100, PlayerPrefs.GetInt("TotalCoins"));
			game.Run("set AICar2D_Movement.levelComplete true", "wait 0.5");
			Assert.Equal(110, PlayerPrefs.GetInt("TotalCoins"));
		}
	}

	[Fact]
	public void EndlessLevelsSendTheCarBackAndCountTheLap()
	{
		using (Session game = Race(2, "EndlessLevel_1"))
		{
			// Reaching x 2846 on an endless level sends the car back to 25,13.5 and the fuel tank
			// to x 40.
			game.Run("set StartNotification.moveNow true", "place FuelTank 900 12", "place carBody2 2846 13.5", "wait 0.02");
			Assert.Equal(new Vector3(25, 13.5f, 0), Find("carBody2").transform.position);
			Assert.Equal(40, Find("FuelTank").transform.position.x);
			game.Run("place carBody2 100 13.5", "wait 0.02");
			// Each lap adds 2850 to the distance: one lap then x 100 gives 2950, and three laps
			// then x 100 give 3 x 2850 + 100 = 8650.
			Assert.Equal(2950f, StartNotification.totalDistance);
			game.Run("place carBody2 2846 13.5", "wait 0.02", "place carBody2 2846 13.5", "wait 0.02", "place carBody2 100 13.5", "wait 0.02");
			Assert.Equal(8650f, StartNotification.totalDistance);
		}
	}

	[Fact]
	public void ALevelThatIsNotEndlessKeepsTheCarWhereItIs()
	{
		using (Session game = Race(2, "Level_5"))
		{
			game.Run("set StartNotification.moveNow true", "place carBody2 2846 13.5", "wait 0.02");
			// Without laps, the distance is just the car's x, 2846.
			Assert.Equal(2846f, StartNotification.totalDistance);
		}
	}

	[Fact]
	public void AHitHurdleGoesAfterAWhileAndTheAICarsTyresNeverTouchIt()
	{
		using (Session game = Race(2))
		{
			// The AI tyre's hit only prints a message; the player tyre's hit removes the hurdle
			// between 0.3 s and 0.45 s.
			Assert.Contains("do not touch", game.Run("collide AIfrontTire StoneHurdle"));
			game.Run("collide frontTire2 StoneHurdle", "wait 0.3");
			Assert.NotNull(Find("StoneHurdle"));
			game.Run("wait 0.15");
			Assert.Null(Find("StoneHurdle"));
		}
	}

	[Fact]
	public void TheBackgroundSpritesTurnAndFollowTheCameraOnceTheRaceRuns()
	{
		using (Session game = Race(2))
		{
			game.Run("wait 0.1");
			// The background stays at the origin until moveNow; then Earth follows the camera to
			// 34,8,7 and turns to 340 degrees.
			Assert.Equal(Vector3.zero, Find("Earth").transform.position);
			game.Run("set StartNotification.moveNow true", "wait 0.5");
			Assert.Equal(new Vector3(34, 8, 7), Find("Earth").transform.position);
			Assert.Equal(340f, Find("Earth").transform.localEulerAngles.z, 0);
		}
	}
}
