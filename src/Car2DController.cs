/*
 * Drives the player car on top of its wheel joints. In Start it applies the selected car's saved
 * suspension frequency and tire friction, and for some cars a centre-of-mass offset. Each frame it
 * ties the suspension axis to the body's tilt, changes engine pitch and mid-air rotation from the
 * gas and brake flags, freezes the body while the game is not running, banks the collected coins
 * once the level ends, and wraps the car back on endless tracks. Coin pickups arrive through
 * trigger events and are added to a static count that Start resets.
 */
using UnityEngine;
using System.Collections;

public class Car2DController : MonoBehaviour {
		
	/// <summary>
	/// Wheel joints whose suspension struct is copied into f and b in Start and rebuilt from them
	/// in every Update.
	/// </summary>
	public WheelJoint2D front, back;
	public PhysicsMaterial2D tire;
	/// <summary>
	/// Working copies of the joint suspension. JointSuspension2D is a struct, so a change only
	/// takes effect once the copy is assigned back to the joint's suspension property.
	/// </summary>
	public JointSuspension2D f, b;

	/// <summary>
	/// Coins picked up in the current run. The field is static, so it is shared by every instance,
	/// and it is reset to 0 in Start.
	/// </summary>
	public static int coinCounter;
	private AudioSource carSound;
	/// <summary>
	/// Engine pitch range and ramp times. Pitch rises by smoothDeltaTime/5 per frame, so going from
	/// 1 to 1.8 takes about 4 seconds of held input. It falls by smoothDeltaTime/0.5 per frame, so
	/// it drops back in about 0.4 seconds.
	/// </summary>
	private float StartingPitch = 1f;
	private float MaxPitch = 1.8f;
	private float TimeToIncrease = 5f;
	private float TimeToDecrease = 0.5f;

	public GameObject coinAnim;
	public GameObject AIfrontTire;
	public GameObject AIbackTire;

	/// <summary>
	/// Set once the run's coins have been added to the saved TotalCoins, so they are added only
	/// once per instance.
	/// </summary>
	private bool coinSaver;

	/// <summary>
	/// Counts how many times the car has been wrapped back to the track start on an endless level.
	/// </summary>
	private int totalDistanceCounter;
	
	private AudioClip coinSound;
	
	void Awake()
	{
		coinSound = Resources.Load("coin_collect_Sound") as AudioClip;
	}
	
	/// <summary>
	/// Each car-number branch copies the joint's existing damping ratio and angle, then replaces
	/// the frequency with the saved suspension value and sets the tire material's friction from the
	/// saved tire value. PlayerPrefs.GetFloat returns 0 for a missing key, so a car with no saved
	/// values gets zero frequency and zero friction. A number outside 1 to 12 leaves the joints and
	/// the material unchanged.
	/// </summary>
	void Start () {
		
		if (GarageScript_New.CarSelected_Number == 1) {
			f.dampingRatio = front.suspension.dampingRatio;
			f.frequency = PlayerPrefs.GetFloat("Car1UpgradeSuspension");
			f.angle = front.suspension.angle;
			front.suspension = f;
			
			b.dampingRatio = back.suspension.dampingRatio;
			b.frequency = PlayerPrefs.GetFloat("Car1UpgradeSuspension");
			b.angle = back.suspension.angle;
			back.suspension = b;
			tire.friction = PlayerPrefs.GetFloat("Car1UpgradeTire");
		}
		
		else if (GarageScript_New.CarSelected_Number == 2) {
			f.dampingRatio = front.suspension.dampingRatio;
			f.frequency = PlayerPrefs.GetFloat("Car2UpgradeSuspension");
			f.angle = front.suspension.angle;
			front.suspension = f;
			
			b.dampingRatio = back.suspension.dampingRatio;
			b.frequency = PlayerPrefs.GetFloat("Car2UpgradeSuspension");
			b.angle = back.suspension.angle;
			back.suspension = b;
			tire.friction = PlayerPrefs.GetFloat("Car2UpgradeTire");
		}
		
		else if (GarageScript_New.CarSelected_Number == 3) {
			// Cars 3, 4, 6 and 8 also move the centre of mass to a fixed local offset, here (-0.4,
			// -0.3), which changes how easily the body tips.
			rigidbody2D.centerOfMass = new Vector2(-0.4f,-0.3f);
			
			f.dampingRatio = front.suspension.dampingRatio;
			f.frequency = PlayerPrefs.GetFloat("Car3UpgradeSuspension");
			f.angle = front.suspension.angle;
			front.suspension = f;
			
			b.dampingRatio = back.suspension.dampingRatio;
			b.frequency = PlayerPrefs.GetFloat("Car3UpgradeSuspension");
			b.angle = back.suspension.angle;
			back.suspension = b;
			tire.friction = PlayerPrefs.GetFloat("Car3UpgradeTire");
		}
		
		else if (GarageScript_New.CarSelected_Number == 4) {
						rigidbody2D.centerOfMass = new Vector2(-0.25f,-0.4f);

						f.dampingRatio = front.suspension.dampingRatio;
						f.frequency = PlayerPrefs.GetFloat("Car4UpgradeSuspension");
						f.angle = front.suspension.angle;
						front.suspension = f;

						b.dampingRatio = back.suspension.dampingRatio;
						b.frequency = PlayerPrefs.GetFloat("Car4UpgradeSuspension");
						b.angle = back.suspension.angle;
						back.suspension = b;
						tire.friction = PlayerPrefs.GetFloat("Car4UpgradeTire");
				}
		
		else if (GarageScript_New.CarSelected_Number == 5) {
						f.dampingRatio = front.suspension.dampingRatio;
						f.frequency = PlayerPrefs.GetFloat("Car5UpgradeSuspension");
						f.angle = front.suspension.angle;
						front.suspension = f;

						b.dampingRatio = back.suspension.dampingRatio;
						b.frequency = PlayerPrefs.GetFloat("Car5UpgradeSuspension");
						b.angle = back.suspension.angle;
						back.suspension = b;
						tire.friction = PlayerPrefs.GetFloat("Car5UpgradeTire");
				}
		
		else if (GarageScript_New.CarSelected_Number == 6) {
			rigidbody2D.centerOfMass = new Vector2(-0.2f,-0.35f);
			
			f.dampingRatio = front.suspension.dampingRatio;
			f.frequency = PlayerPrefs.GetFloat("Car6UpgradeSuspension");
			f.angle = front.suspension.angle;
			front.suspension = f;
			
			b.dampingRatio = back.suspension.dampingRatio;
			b.frequency = PlayerPrefs.GetFloat("Car6UpgradeSuspension");
			b.angle = back.suspension.angle;
			back.suspension = b;
			tire.friction = PlayerPrefs.GetFloat("Car6UpgradeTire");
		}
		
		else if (GarageScript_New.CarSelected_Number == 7) {
			f.dampingRatio = front.suspension.dampingRatio;
			f.frequency = PlayerPrefs.GetFloat("Car7UpgradeSuspension");
			f.angle = front.suspension.angle;
			front.suspension = f;
			
			b.dampingRatio = back.suspension.dampingRatio;
			b.frequency = PlayerPrefs.GetFloat("Car7UpgradeSuspension");
			b.angle = back.suspension.angle;
			back.suspension = b;
			tire.friction = PlayerPrefs.GetFloat("Car7UpgradeTire");
		}
		
		else if (GarageScript_New.CarSelected_Number == 8) {
			rigidbody2D.centerOfMass = new Vector2(0.1f,-0.4f);
			
			f.dampingRatio = front.suspension.dampingRatio;
			f.frequency = PlayerPrefs.GetFloat("Car8UpgradeSuspension");
			f.angle = front.suspension.angle;
			front.suspension = f;
			
			b.dampingRatio = back.suspension.dampingRatio;
			b.frequency = PlayerPrefs.GetFloat("Car8UpgradeSuspension");
			b.angle = back.suspension.angle;
			back.suspension = b;
			tire.friction = PlayerPrefs.GetFloat("Car8UpgradeTire");
		}
		
		else if (GarageScript_New.CarSelected_Number == 9) {
						f.dampingRatio = front.suspension.dampingRatio;
						f.frequency = PlayerPrefs.GetFloat("Car9UpgradeSuspension");
						f.angle = front.suspension.angle;
						front.suspension = f;

						b.dampingRatio = back.suspension.dampingRatio;
						b.frequency = PlayerPrefs.GetFloat("Car9UpgradeSuspension");
						b.angle = back.suspension.angle;
						back.suspension = b;
						tire.friction = PlayerPrefs.GetFloat("Car9UpgradeTire");
				}
		
		else if (GarageScript_New.CarSelected_Number == 10) {
						f.dampingRatio = front.suspension.dampingRatio;
						f.frequency = PlayerPrefs.GetFloat("Car10UpgradeSuspension");
						f.angle = front.suspension.angle;
						front.suspension = f;

						b.dampingRatio = back.suspension.dampingRatio;
						b.frequency = PlayerPrefs.GetFloat("Car10UpgradeSuspension");
						b.angle = back.suspension.angle;
						back.suspension = b;
						tire.friction = PlayerPrefs.GetFloat("Car10UpgradeTire");
				}
		
		else if (GarageScript_New.CarSelected_Number == 11) {
						f.dampingRatio = front.suspension.dampingRatio;
						f.frequency = PlayerPrefs.GetFloat("Car11UpgradeSuspension");
						f.angle = front.suspension.angle;
						front.suspension = f;

						b.dampingRatio = back.suspension.dampingRatio;
						b.frequency = PlayerPrefs.GetFloat("Car11UpgradeSuspension");
						b.angle = back.suspension.angle;
						back.suspension = b;
						tire.friction = PlayerPrefs.GetFloat("Car11UpgradeTire");
				}
		
		else if (GarageScript_New.CarSelected_Number == 12) {
						f.dampingRatio = front.suspension.dampingRatio;
						f.frequency = PlayerPrefs.GetFloat("Car12UpgradeSuspension");
						f.angle = front.suspension.angle;
						front.suspension = f;

						b.dampingRatio = back.suspension.dampingRatio;
						b.frequency = PlayerPrefs.GetFloat("Car12UpgradeSuspension");
						b.angle = back.suspension.angle;
						back.suspension = b;
						tire.friction = PlayerPrefs.GetFloat("Car12UpgradeTire");
				}

		// The engine sound stays disabled here. Update turns it on only while the car is free to
		// move and the saved sound setting allows it.
		carSound = GetComponent<AudioSource> ();
		carSound.enabled = false;
		coinCounter = 0;
		carSound.clip = Resources.Load ("CarSoundWav") as AudioClip;
	}

	void Update () {
				
		// The player body ignores collisions with the AI car's tires, and this is re-applied every
		// frame.
		Physics2D.IgnoreCollision (transform.collider2D, AIfrontTire.collider2D);
		Physics2D.IgnoreCollision (transform.collider2D, AIbackTire.collider2D);
				
		// The suspension axis follows the body. With the car level (z = 0) it is 90 degrees; at a
		// 20 degree tilt it becomes 110, so the wheels keep springing along the body's own up
		// direction.
		f.angle = 90 + transform.localEulerAngles.z;
		front.suspension = f;
		b.angle = 90 + transform.localEulerAngles.z;
		back.suspension = b;

		// When both tires are off the ground, outside the save-me and coin-purchase screens, a
		// delayed forward-rotation check is scheduled. For the body named carBody11 the check is
		// started only while gas is held, in the branch below. A new coroutine starts on every
		// such frame.
		if (CarControllerInAir.frontTireInAir && CarControllerInAir.backTireInAir && !MyGameController.isSaveMe && !MyGameController.CoinPurchaseDetails&& transform.gameObject.name != "carBody11") {
			StartCoroutine (AirRotationWait (0.5f));
				}
				
		if (MobileVehicleControl.gasPressed && StartNotification.moveNow) {

						// Holding gas or brake while moving raises the pitch toward MaxPitch. It
						// can overshoot MaxPitch by one frame's step.
						if (carSound.pitch < MaxPitch) {
								carSound.pitch += Time.smoothDeltaTime / TimeToIncrease;
						}
			
						if (CarControllerInAir.frontTireInAir && CarControllerInAir.backTireInAir && !MyGameController.isSaveMe && !MyGameController.CoinPurchaseDetails&& transform.gameObject.name == "carBody11") {
					StartCoroutine (AirRotationWait (0.5f));
						}
				} else if (MobileVehicleControl.brakePressed && StartNotification.moveNow) {
						if (carSound.pitch < MaxPitch) {
								carSound.pitch += Time.smoothDeltaTime / TimeToIncrease;
						}

						// Braking in the air turns the body by -70 degrees per second straight
						// away, with no delay. This is the opposite direction to the gas rotation
						// in AirRotationWait.
						if (CarControllerInAir.frontTireInAir && CarControllerInAir.backTireInAir && !MyGameController.isSaveMe && !MyGameController.CoinPurchaseDetails) {
								rigidbody2D.MoveRotation (rigidbody2D.rotation - 70 * Time.smoothDeltaTime);
						}
		
				} else {
						// With no input the pitch drops back toward StartingPitch and can end up
						// to one step below it.
						if (carSound.pitch > StartingPitch) {
								carSound.pitch -= Time.smoothDeltaTime / TimeToDecrease;
						}
				}

		// Any state where the car should not run makes the body kinematic, so physics stops moving
		// it, and mutes the engine. These states are: before the start, level complete or failed,
		// leaderboard, pause, the save-me screens and the coin-purchase screen.
		if (!StartNotification.moveNow || AICar2D_Movement.levelComplete || AICar2D_Movement.levelFailed || MyGameController.isLeaderBoardClicked || StartNotification.pauseClicked || MyGameController.isSaveMe || MyGameController.notEnoughCoinSaveMe || MyGameController.CoinPurchaseDetails) {
						rigidbody2D.isKinematic = true;
						carSound.enabled = false;
				} else {
						rigidbody2D.isKinematic = false;
						// The engine sound plays only when the saved SoundValue is 0.
						if (PlayerPrefs.GetInt ("SoundValue") == 0 && StartNotification.moveNow && !StartNotification.pauseClicked) {
								carSound.enabled = true;
						} else {
								carSound.enabled = false;
						}
				}

		if (!coinSaver) {
						// On the first frame the level is complete or failed, the run's coins are
						// added to the saved TotalCoins.
						if (AICar2D_Movement.levelComplete || AICar2D_Movement.levelFailed) {
								PlayerPrefs.SetInt("TotalCoins", (PlayerPrefs.GetInt("TotalCoins") + coinCounter));
								coinSaver = true;
						}
				}
		
		// After a save-me, the car is lifted one unit and its x and y rotation are cleared while
		// its z tilt is kept. The flag is then cleared, so this runs once per save.
		if(MyGameController.carSaved){
			transform.position = new Vector3(transform.position.x,transform.position.y+1,transform.position.z);
			transform.rotation = Quaternion.Euler(0,0,transform.localEulerAngles.z);
			MyGameController.carSaved = false;

		}

		// endless levels: move the car back to the start of the track and count the laps
		if (transform.position.x > 2845 && (Application.loadedLevelName == "EndlessLevel_1" || Application.loadedLevelName == "EndlessLevel_2" || Application.loadedLevelName == "EndlessLevel_3" || Application.loadedLevelName == "EndlessLevel_4" || Application.loadedLevelName == "EndlessLevel_5")) {

								// Crossing x = 2845 on an endless level moves the car back to (25,
								// 13.5) and the object named FuelTank to x = 40, and counts one
								// wrap. totalDistance is not updated on that frame.
								transform.position = new Vector3 (25, 13.5f, transform.position.z);
					GameObject.Find("FuelTank").transform.position = new Vector3(40,GameObject.Find("FuelTank").transform.position.y,GameObject.Find("FuelTank").transform.position.z);
								totalDistanceCounter++;
						} else if (totalDistanceCounter == 1 && StartNotification.moveNow) {
								// Distance is wraps times 2850 plus the current x; for example,
								// after two wraps at x = 100 it is 5800. The first two branches
								// give the same result as the general one, and with no wraps the
								// distance is just x.
								StartNotification.totalDistance = 2850.0f + transform.position.x;
						} else if (totalDistanceCounter == 2 && StartNotification.moveNow) {
								StartNotification.totalDistance = 5700.0f + transform.position.x;
						} else if (StartNotification.moveNow) {
								StartNotification.totalDistance = 2850.0f * totalDistanceCounter + transform.position.x;
						}
	}

	/// <summary>
	/// Any trigger moves the coin animation to the touched object, even when it is not a coin. A
	/// coin counts only while its renderer is enabled, and it is then hidden rather than destroyed,
	/// so touching it again adds nothing. Its value comes from its name: Coin1, Coin2, Coin5,
	/// Coin10 or Coin20.
	/// </summary>
	void OnTriggerEnter2D (Collider2D other)
	{
		coinAnim.transform.position = other.transform.position;
		if (other.gameObject.name == "Coin1" && other.gameObject.renderer.enabled) {
						// The coin sound plays only when PlayButton.soundValue is 0.
						if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (coinSound, transform.position, 1f);
						}
						other.gameObject.renderer.enabled = false;
						coinAnim.SetActive (true);
						coinCounter += 1;
				}
					 
		if (other.gameObject.name == "Coin2" && other.gameObject.renderer.enabled) {
						if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (coinSound, transform.position, 1f);
						}
						other.gameObject.renderer.enabled = false;
						coinAnim.SetActive (true);
						coinCounter += 2;
				}
					 
		if (other.gameObject.name == "Coin5" && other.gameObject.renderer.enabled) {
						if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (coinSound, transform.position, 1f);
						}
						other.gameObject.renderer.enabled = false;
						coinAnim.SetActive (true);
						coinCounter += 5;
				}
					 
		if (other.gameObject.name == "Coin10" && other.gameObject.renderer.enabled) {
						if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (coinSound, transform.position, 1f);
						}
						other.gameObject.renderer.enabled = false;
						coinAnim.SetActive (true);
						coinCounter += 10;
				}
		if (other.gameObject.name == "Coin20" && other.gameObject.renderer.enabled) {
						if (PlayButton.soundValue == 0) {
								AudioSource.PlayClipAtPoint (coinSound, transform.position, 1f);
						}
						other.gameObject.renderer.enabled = false;
						coinAnim.SetActive (true);
						coinCounter += 20;
				}
		// Started on every trigger, so the animation is hidden 0.25 seconds after each one.
		StartCoroutine (WaitTime (.25f));
	}
	
	IEnumerator WaitTime (float waitTimer)
	{
		//WaitForSeconds waits at least given time
		yield return new WaitForSeconds (waitTimer);
		coinAnim.SetActive (false);
	}

		/// <summary>
		/// Mid-air gas rotation. After the delay, if the car is still airborne with gas held and
		/// moving allowed, the body turns by 70 degrees per second times one frame's
		/// smoothDeltaTime. This happens once for each coroutine started.
		/// </summary>
		IEnumerator AirRotationWait (float waitTimer) {
		yield return new WaitForSeconds (waitTimer);
				if (CarControllerInAir.frontTireInAir && CarControllerInAir.backTireInAir && MobileVehicleControl.gasPressed && StartNotification.moveNow) {
						rigidbody2D.MoveRotation (rigidbody2D.rotation + 70 * Time.smoothDeltaTime);
				}
		}
}
