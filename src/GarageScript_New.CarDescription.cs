/*
 * Draws one car's detail and upgrade screen with Unity's immediate-mode GUI, and turns clicks on
 * it into state flags on this class. For the car number passed in, it loads that car's speed,
 * suspension and tire values from PlayerPrefs into shared fields, saving default suspension and
 * tire values the first time. It then draws the car picture, a row of stars and three upgrade
 * rows, whose level text and bar widths come from CarPurchaseNew_Script statics and this class's
 * numbered fields. An upgrade button only checks coins and level, then raises showUpgradeWindow,
 * notEnoughCoins or upgradeCompleted; nothing here spends coins. Back clears the selection, and
 * Play, offered once LevelSelection_Script.LevelSelected is true, sets showLoading and starts
 * LoadingWaitTime. As IMGUI code, each call redraws the whole screen and reads the stored values
 * again.
 */
using UnityEngine;

public partial class GarageScript_New : MonoBehaviour {
	/// <summary>
	/// CarNum picks one of twelve blocks, 1 to 12, that share one layout but each use their own
	/// numbered fields, PlayerPrefs keys and texture. Any other number draws only the shared
	/// header, box and coin count, plus the hint labels when a level is selected, with no upgrade
	/// rows, Back or Play. When CarDetail is false the method draws nothing and changes no state.
	/// GUI.Button reports a click only on the pass that handles it, so the buttons work only if
	/// this method runs on every GUI pass while the screen is shown.
	/// </summary>
	public void GarageCarDescription (int CarNum,bool CarDetail){
		if(CarDetail){
			// The title shows the raw number: CarNum 7 gives "Name Of Car 7". It is drawn before
			// the full-screen box, so the box is painted after it in the same pass.
			GUI.Label(new Rect(350,0,100,50),"Name Of Car "+CarNum);
			// The 800 by 480 box spans the coordinate space used by all the rects below. The
			// upgrade buttons sit at x 677, Back at x 70 and Play at x 600.
			GUI.Box(new Rect(0,0,800,480),string.Empty);
			GUI.Label(new Rect(412,40,320,50),"<size=18>Upgrade components to get more stronger!</size>");
			// The coin total is read from PlayerPrefs on every call, so it changes as soon as a
			// new TotalCoins is stored. With no key stored, GetInt returns 0 and the label shows
			// 0. Each upgrade button reads the same key for its affordability check.
			GUI.Label(new Rect(320,400+1.5f,150,60),string.Empty+PlayerPrefs.GetInt("TotalCoins"));
			
			// Car 1 block. The defaults here are speed 2.0, suspension 2.0 and tire 0.5, and the
			// car shows one star. Every later block repeats this structure with its own numbered
			// fields.
			if(CarNum == 1){
				// The speed key ends in "UpgradedSpeed", while the other two end in
				// "UpgradeSuspension" and "UpgradeTire". Any code that saves upgrades must use
				// these exact strings, or this screen keeps falling back to the defaults.
				if(PlayerPrefs.HasKey("Car1UpgradedSpeed")){
					CarControllerInAir.speed = PlayerPrefs.GetFloat("Car1UpgradedSpeed");
				}else{
					// Unlike suspension and tire, the default speed is assigned but never saved.
					// HasKey therefore stays false, and 2.0 is assigned again on every call until
					// Car1UpgradedSpeed is stored.
					CarControllerInAir.speed = 2.0f;
				}
				if(PlayerPrefs.HasKey("Car1UpgradeSuspension")){
					UpgradeSuspension = PlayerPrefs.GetFloat("Car1UpgradeSuspension");
				}else{
					UpgradeSuspension = 2.0f;
					// Saving the default makes HasKey true on later calls, so from then on the
					// stored value is read instead of this literal. Editing the literal will not
					// change anything for players who already have the key.
					PlayerPrefs.SetFloat("Car1UpgradeSuspension",UpgradeSuspension);
				}
				if(PlayerPrefs.HasKey("Car1UpgradeTire")){
					UpgradeTire = PlayerPrefs.GetFloat("Car1UpgradeTire");
				}else{
					UpgradeTire = 0.5f;
					PlayerPrefs.SetFloat("Car1UpgradeTire",UpgradeTire);
				}
				
				// Car 1 gets a single star at x 60. That is the same spot the loop formula 20 +
				// i*40 gives for i = 1 in the later blocks.
				GUI.DrawTexture(new Rect(50,35,232,172),c1);
				GUI.DrawTexture(new Rect(60,270,30,30),star);
				// Each upgrade row is a "current/max" label, a bar and a price button. This label
				// reads the car-1 statics of CarPurchaseNew_Script, so a current value of 2 and a
				// max of 5 show as "2/5".
				GUI.Label(new Rect(535+5,101+1,150,60),string.Empty+CarPurchaseNew_Script.curEngUpgradeVal1 +"/"+CarPurchaseNew_Script.maxEngUpgradeVal1);
				// The bar is an empty label drawn with the Bar style, so its length is just
				// EngbarWidth1. It changes only when that field changes, not when the level
				// numbers in the label above change.
				GUI.Label(new Rect(500,140+1,EngbarWidth1,20),string.Empty,Bar);
				// The caption is the cost EngUpgradeCoin1 turned into text. The price shown and
				// the price compared against TotalCoins therefore come from the same field.
				if(GUI.Button(new Rect(677,128,80,40),string.Empty+EngUpgradeCoin1,Barbg)){
					// The click sound plays only when PlayButton.soundValue is exactly 0. With any
					// other value the button is silent, but the rest of the click handling still
					// runs.
					if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					// Coins are checked before the level cap, so a maxed-out row still reports a
					// coin shortage. With TotalCoins 100, a cost of 200 and level 5/5,
					// notEnoughCoins is set and upgradeCompleted is not.
					if(PlayerPrefs.GetInt("TotalCoins") >= EngUpgradeCoin1){
						
						// The comparison is strict. At level 4 of 5 the upgrade window opens,
						// while at 5 of 5 the row counts as finished.
						if(CarPurchaseNew_Script.curEngUpgradeVal1 <CarPurchaseNew_Script.maxEngUpgradeVal1){
							// Exactly one of the three row flags is left true, which tells readers
							// of these fields which component was picked. Each row's handler
							// clears the other two for the same reason.
							UpgradeButtonClicked = true;
							SuspenButtonClicked = false;
							TireButtonClicked =  false;
							 // No coins are taken and no level changes here; opening the window is
							 // the whole effect. Because the check below runs later in this same
							 // call, this flag also hides Back and Play on the pass where the
							 // click lands.
							 showUpgradeWindow = true;
						}else{ 
							 // This method only ever sets upgradeCompleted to true and never sets
							 // it back to false. Unlike the other two flags, it does not hide Back
							 // or Play.
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						// costCoins stores the price that failed the check, alongside the flag.
						// When several rows are clicked over time, it holds the most recent failed
						// price.
						costCoins = EngUpgradeCoin1;
					}
				}
				// The suspension row repeats the engine row's pattern, with its button at y 185.
				// It reads curSuspenVal1, maxSuspenVal1 and SuspenbarWidth1 in place of the engine
				// fields.
				GUI.Label(new Rect(565+5,155+0,150,60),string.Empty+CarPurchaseNew_Script.curSuspenVal1+"/"+CarPurchaseNew_Script.maxSuspenVal1);
				GUI.Label(new Rect(500,195+0,SuspenbarWidth1,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,185,80,40),string.Empty+SuspenUpgradeCoin1,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					if(PlayerPrefs.GetInt("TotalCoins") >= SuspenUpgradeCoin1){
						if(CarPurchaseNew_Script.curSuspenVal1 < CarPurchaseNew_Script.maxSuspenVal1){
							// This follows the same exclusive pattern as the engine row, but
							// SuspenButtonClicked is the flag left true.
							SuspenButtonClicked= true;
							UpgradeButtonClicked = false;
							TireButtonClicked =  false;
							showUpgradeWindow = true;
						}else{
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = SuspenUpgradeCoin1;
					}
				}
				// The tire row is the third and lowest row, with its button at y 245. It reads
				// curTireVal1, maxTireVal1 and Tirebarwidth1.
				GUI.Label(new Rect(525+5,215+0,150,60),string.Empty+CarPurchaseNew_Script.curTireVal1+"/"+CarPurchaseNew_Script.maxTireVal1);
				GUI.Label(new Rect(500,252-0,Tirebarwidth1,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,245,80,40),string.Empty+TireUpgradeCoin1,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					// The tire check follows the same order, coins first and then level. The
					// outcome for a given TotalCoins, cost and level matches the other two rows.
					if(PlayerPrefs.GetInt("TotalCoins") >= TireUpgradeCoin1){
						if(CarPurchaseNew_Script.curTireVal1 < CarPurchaseNew_Script.maxTireVal1){
							TireButtonClicked = true;
							UpgradeButtonClicked = false;
							SuspenButtonClicked = false;
							 showUpgradeWindow = true;
						}else{
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = TireUpgradeCoin1;
					}
				}
				// Back and Play are drawn only while neither the upgrade window nor the coin
				// warning is raised. The player must dismiss those first, wherever that is
				// handled, before leaving or starting.
				if(!showUpgradeWindow && !notEnoughCoins){
				if(GUI.Button(new Rect(70,405,120,60),back,string.Empty)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					// Back resets only these two fields. The row flags and the speed, suspension
					// and tire values loaded above keep their current values.
					CarDetails = false;
					CarSelected_Number = 0;
				}
				// Play appears only when LevelSelection_Script.LevelSelected is true. Without a
				// selected level, the player can still upgrade and go back but cannot start.
				if(LevelSelection_Script.LevelSelected){
					if(GUI.Button(new Rect(600,400,120,60),"Play",cancelbtn)){
					// showLoading is set before the coroutine starts, so code that checks it sees
					// the loading state while LoadingWaitTime runs with the 1.3 value passed
					// below.
					showLoading = true;
					// Car 1 is the only block whose Play button shows the interstitial, and only
					// when IsLoaded reports it ready. If it is not loaded, loading goes ahead
					// without it.
					if(interstitial.IsLoaded()){
						interstitial.Show();
					}
						if(PlayButton.soundValue == 0){
						AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
						}
						// The coroutine runs on this MonoBehaviour. In Unity, it stops if the
						// object is disabled or destroyed before it finishes.
						StartCoroutine(LoadingWaitTime(1.3f));
					}
				}
				}
			}
			
			
			// Car 2 block: the layout and rules match car 1, with car-2 fields, keys and texture
			// c2. Its defaults are speed 2.2, suspension 2.0 and tire 0.5, and it shows one star.
			if(CarNum == 2){
				if(PlayerPrefs.HasKey("Car2UpgradedSpeed")){
					CarControllerInAir.speed = PlayerPrefs.GetFloat("Car2UpgradedSpeed");
				}else{
					// The 2.2 default is not saved, so it applies on every call until
					// Car2UpgradedSpeed exists.
					CarControllerInAir.speed = 2.2f;
				}
				
				if(PlayerPrefs.HasKey("Car2UpgradeSuspension")){
					UpgradeSuspension = PlayerPrefs.GetFloat("Car2UpgradeSuspension");
				}else{
					UpgradeSuspension = 2.0f;
					// The suspension default is stored on the first call for car 2. The saved
					// value is read on every call after that.
					PlayerPrefs.SetFloat("Car2UpgradeSuspension",UpgradeSuspension);
				}
				if(PlayerPrefs.HasKey("Car2UpgradeTire")){
					UpgradeTire = PlayerPrefs.GetFloat("Car2UpgradeTire");
				}else{
					UpgradeTire = 0.5f;
					PlayerPrefs.SetFloat("Car2UpgradeTire",UpgradeTire);
				}
				
				GUI.DrawTexture(new Rect(50,35,232,172),c2);
				GUI.DrawTexture(new Rect(60,270,30,30),star);
				GUI.Label(new Rect(535+5,101+1,150,60),string.Empty+CarPurchaseNew_Script.curEngUpgradeVal2 +"/"+CarPurchaseNew_Script.maxEngUpgradeVal2);
				GUI.Label(new Rect(500,140+1,EngbarWidth2,20),string.Empty,Bar);
				// The row positions match car 1 exactly, so only the numbered fields differ
				// between cars. Any layout change has to be repeated in all twelve blocks to keep
				// them aligned.
				if(GUI.Button(new Rect(677,128,80,40),string.Empty+EngUpgradeCoin2,Barbg)){

					if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					// The TotalCoins read here is the same key shown at the top of the screen, so
					// the coin check uses the figure the player can see.
					if(PlayerPrefs.GetInt("TotalCoins") >= EngUpgradeCoin2){
						
						if(CarPurchaseNew_Script.curEngUpgradeVal2 <CarPurchaseNew_Script.maxEngUpgradeVal2){
							UpgradeButtonClicked = true;
							SuspenButtonClicked = false;
							TireButtonClicked =  false;
							 showUpgradeWindow = true;
						}else{ 
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = EngUpgradeCoin2;
					}
				}
				GUI.Label(new Rect(565+5,155+0,150,60),string.Empty+CarPurchaseNew_Script.curSuspenVal2+"/"+CarPurchaseNew_Script.maxSuspenVal2);
				GUI.Label(new Rect(500,195+0,SuspenbarWidth2,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,185,80,40),string.Empty+SuspenUpgradeCoin2,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					if(PlayerPrefs.GetInt("TotalCoins") >= SuspenUpgradeCoin2){
						if(CarPurchaseNew_Script.curSuspenVal2 < CarPurchaseNew_Script.maxSuspenVal2){
							SuspenButtonClicked= true;
							UpgradeButtonClicked = false;
							TireButtonClicked =  false;
							showUpgradeWindow = true;
						}else{
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = SuspenUpgradeCoin2;
					}
				}
				GUI.Label(new Rect(525+5,215+0,150,60),string.Empty+CarPurchaseNew_Script.curTireVal2+"/"+CarPurchaseNew_Script.maxTireVal2);
				GUI.Label(new Rect(500,252-0,Tirebarwidth2,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,245,80,40),string.Empty+TireUpgradeCoin2,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					if(PlayerPrefs.GetInt("TotalCoins") >= TireUpgradeCoin2){
						if(CarPurchaseNew_Script.curTireVal2 < CarPurchaseNew_Script.maxTireVal2){
							// These three flags are assigned in a different order than in car 1's
							// tire handler. The end state is the same, because all three are set
							// before anything reads them.
							TireButtonClicked = true;
							SuspenButtonClicked = false;
							UpgradeButtonClicked = false;
							 showUpgradeWindow = true;
						}else{
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = TireUpgradeCoin2;
					}
				}
				// From car 2 on, Play goes straight to loading with no interstitial check.
				// Otherwise it behaves like car 1's Play button.
				if(!showUpgradeWindow && !notEnoughCoins){
				if(GUI.Button(new Rect(70,405,120,60),back,string.Empty)){
					if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					// This is the same Back behaviour as car 1. After CarSelected_Number is
					// zeroed, the caller decides what is drawn next.
					CarDetails = false;
					CarSelected_Number = 0;
				}
				if(LevelSelection_Script.LevelSelected){
					if(GUI.Button(new Rect(600,400,120,60),"Play",cancelbtn)){
							showLoading = true;
						if(PlayButton.soundValue == 0){
						AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
						}
						StartCoroutine(LoadingWaitTime(1.3f));
					}
				}
				}
			}
			
			// Car 3 block. Its defaults are speed 2.5, suspension 2.0 and tire 0.5, and it shows
			// two stars drawn one by one rather than in a loop.
			if(CarNum == 3){
				if(PlayerPrefs.HasKey("Car3UpgradedSpeed")){
					CarControllerInAir.speed = PlayerPrefs.GetFloat("Car3UpgradedSpeed");
				}else{
					CarControllerInAir.speed = 2.5f;
				}
				if(PlayerPrefs.HasKey("Car3UpgradeSuspension")){
					UpgradeSuspension = PlayerPrefs.GetFloat("Car3UpgradeSuspension");
				}else{
					UpgradeSuspension = 2.0f;
					PlayerPrefs.SetFloat("Car3UpgradeSuspension",UpgradeSuspension);
				}
				if(PlayerPrefs.HasKey("Car3UpgradeTire")){
					UpgradeTire = PlayerPrefs.GetFloat("Car3UpgradeTire");
				}else{
					UpgradeTire = 0.5f;
					PlayerPrefs.SetFloat("Car3UpgradeTire",UpgradeTire);
				}
				
				GUI.DrawTexture(new Rect(50,35,232,172),c3);
				GUI.DrawTexture(new Rect(60,270,30,30),star);
				// The second star sits 40 pixels right of the first, the same spacing the loops in
				// later blocks use.
				GUI.DrawTexture(new Rect(100,270,30,30),star);
				GUI.Label(new Rect(535+5,101+1,150,60),string.Empty+CarPurchaseNew_Script.curEngUpgradeVal3 +"/"+CarPurchaseNew_Script.maxEngUpgradeVal3);
				GUI.Label(new Rect(500,140+1,EngbarWidth3,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,128,80,40),string.Empty+EngUpgradeCoin3,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					// If TotalCoins equals the cost exactly, the check passes; the comparison is
					// greater-or-equal.
					if(PlayerPrefs.GetInt("TotalCoins") >= EngUpgradeCoin3){
						
						if(CarPurchaseNew_Script.curEngUpgradeVal3 <CarPurchaseNew_Script.maxEngUpgradeVal3){
							UpgradeButtonClicked = true;
							SuspenButtonClicked = false;
							TireButtonClicked =  false;
							 showUpgradeWindow = true;
						}else{ 
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = EngUpgradeCoin3;
					}
				}
				GUI.Label(new Rect(565+5,155+0,150,60),string.Empty+CarPurchaseNew_Script.curSuspenVal3+"/"+CarPurchaseNew_Script.maxSuspenVal3);
				GUI.Label(new Rect(500,195+0,SuspenbarWidth3,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,185,80,40),string.Empty+SuspenUpgradeCoin3,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					if(PlayerPrefs.GetInt("TotalCoins") >= SuspenUpgradeCoin3){
						if(CarPurchaseNew_Script.curSuspenVal3 < CarPurchaseNew_Script.maxSuspenVal3){
							SuspenButtonClicked= true;
							UpgradeButtonClicked = false;
							TireButtonClicked =  false;
							showUpgradeWindow = true;
						}else{
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = SuspenUpgradeCoin3;
					}
				}
				GUI.Label(new Rect(525+5,215+0,150,60),string.Empty+CarPurchaseNew_Script.curTireVal3+"/"+CarPurchaseNew_Script.maxTireVal3);
				// As in every block, the tire bar is drawn at y 252, a little below the tire
				// button's top at 245.
				GUI.Label(new Rect(500,252-0,Tirebarwidth3,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,245,80,40),string.Empty+TireUpgradeCoin3,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					if(PlayerPrefs.GetInt("TotalCoins") >= TireUpgradeCoin3){
						if(CarPurchaseNew_Script.curTireVal3 < CarPurchaseNew_Script.maxTireVal3){
							TireButtonClicked = true;
							UpgradeButtonClicked = false;
							SuspenButtonClicked = false;
							 showUpgradeWindow = true;
						}else{
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = TireUpgradeCoin3;
					}
				}
				if(!showUpgradeWindow && !notEnoughCoins){
				if(GUI.Button(new Rect(70,405,120,60),back,string.Empty)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					CarDetails = false;
					CarSelected_Number = 0;
				}
				if(LevelSelection_Script.LevelSelected){
						if(GUI.Button(new Rect(600,400,120,60),"Play",cancelbtn)){
								showLoading = true;
							if(PlayButton.soundValue == 0){
							AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
							}
							StartCoroutine(LoadingWaitTime(1.3f));
						}
					}
				}
			}
			
			// Car 4 block. Its defaults are speed 2.6, suspension 2.2 and tire 0.7, with two
			// stars. The defaults mostly grow with the car number, though car 10's speed of 2.9 is
			// below car 9's 3.2.
			if(CarNum == 4){
				if(PlayerPrefs.HasKey("Car4UpgradedSpeed")){
					CarControllerInAir.speed = PlayerPrefs.GetFloat("Car4UpgradedSpeed");
				}else{
					CarControllerInAir.speed = 2.6f;
				}
				
				if(PlayerPrefs.HasKey("Car4UpgradeSuspension")){
					UpgradeSuspension = PlayerPrefs.GetFloat("Car4UpgradeSuspension");
				}else{
					UpgradeSuspension = 2.2f;
					// The first call for car 4 stores 2.2 and 0.7. From then on the saved values
					// win, even if these literals are edited.
					PlayerPrefs.SetFloat("Car4UpgradeSuspension",UpgradeSuspension);
				}
				if(PlayerPrefs.HasKey("Car4UpgradeTire")){
					UpgradeTire = PlayerPrefs.GetFloat("Car4UpgradeTire");
				}else{
					UpgradeTire = 0.7f;
					PlayerPrefs.SetFloat("Car4UpgradeTire",UpgradeTire);
				}
				
				GUI.DrawTexture(new Rect(50,35,232,172),c4);
				GUI.DrawTexture(new Rect(60,270,30,30),star);
				GUI.DrawTexture(new Rect(100,270,30,30),star);
				GUI.Label(new Rect(535+5,101+1,150,60),string.Empty+CarPurchaseNew_Script.curEngUpgradeVal4 +"/"+CarPurchaseNew_Script.maxEngUpgradeVal4);
				GUI.Label(new Rect(500,140+1,EngbarWidth4,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,128,80,40),string.Empty+EngUpgradeCoin4,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					// The coin check compares against EngUpgradeCoin4 only, so each car's prices
					// are independent even though the buttons sit in the same places.
					if(PlayerPrefs.GetInt("TotalCoins") >= EngUpgradeCoin4){
						
						if(CarPurchaseNew_Script.curEngUpgradeVal4 <CarPurchaseNew_Script.maxEngUpgradeVal4){
							UpgradeButtonClicked = true;
							SuspenButtonClicked = false;
							TireButtonClicked =  false;
							 showUpgradeWindow = true;
						}else{ 
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = EngUpgradeCoin4;
					}
				}
				GUI.Label(new Rect(565+5,155+0,150,60),string.Empty+CarPurchaseNew_Script.curSuspenVal4+"/"+CarPurchaseNew_Script.maxSuspenVal4);
				GUI.Label(new Rect(500,195+0,SuspenbarWidth4,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,185,80,40),string.Empty+SuspenUpgradeCoin4,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					if(PlayerPrefs.GetInt("TotalCoins") >= SuspenUpgradeCoin4){
						if(CarPurchaseNew_Script.curSuspenVal4 < CarPurchaseNew_Script.maxSuspenVal4){
							SuspenButtonClicked= true;
							UpgradeButtonClicked = false;
							TireButtonClicked =  false;
							showUpgradeWindow = true;
						}else{
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = SuspenUpgradeCoin4;
					}
				}
				GUI.Label(new Rect(525+5,215+0,150,60),string.Empty+CarPurchaseNew_Script.curTireVal4+"/"+CarPurchaseNew_Script.maxTireVal4);
				GUI.Label(new Rect(500,252-0,Tirebarwidth4,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,245,80,40),string.Empty+TireUpgradeCoin4,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					if(PlayerPrefs.GetInt("TotalCoins") >= TireUpgradeCoin4){
						if(CarPurchaseNew_Script.curTireVal4 < CarPurchaseNew_Script.maxTireVal4){
							TireButtonClicked = true;
							UpgradeButtonClicked = false;
							SuspenButtonClicked = false;
							 showUpgradeWindow = true;
						}else{
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = TireUpgradeCoin4;
					}
				}
				// The same two flags gate Back and Play for every car. A flag left raised after
				// switching cars still hides them for the newly shown car.
				if(!showUpgradeWindow && !notEnoughCoins){
				if(GUI.Button(new Rect(70,405,120,60),back,string.Empty)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					CarDetails = false;
					CarSelected_Number = 0;
				}
				if(LevelSelection_Script.LevelSelected){
					if(GUI.Button(new Rect(600,400,120,60),"Play",cancelbtn)){
							showLoading = true;
						if(PlayButton.soundValue == 0){
						AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
						}
						StartCoroutine(LoadingWaitTime(1.3f));
					}
				}
				}
			}
			
			// Car 5 block. Its defaults are speed 2.9, suspension 2.2 and tire 0.7.
			if(CarNum == 5){
				if(PlayerPrefs.HasKey("Car5UpgradedSpeed")){
					CarControllerInAir.speed = PlayerPrefs.GetFloat("Car5UpgradedSpeed");
				}else{
					CarControllerInAir.speed = 2.9f;
				}
				if(PlayerPrefs.HasKey("Car5UpgradeSuspension")){
					UpgradeSuspension = PlayerPrefs.GetFloat("Car5UpgradeSuspension");
				}else{
					UpgradeSuspension = 2.2f;
					PlayerPrefs.SetFloat("Car5UpgradeSuspension",UpgradeSuspension);
				}
				if(PlayerPrefs.HasKey("Car5UpgradeTire")){
					UpgradeTire = PlayerPrefs.GetFloat("Car5UpgradeTire");
				}else{
					UpgradeTire = 0.7f;
					PlayerPrefs.SetFloat("Car5UpgradeTire",UpgradeTire);
				}
				
				GUI.DrawTexture(new Rect(50,35,232,172),c5);
				// In this loop, i runs from 1 to 3, giving stars at x 60, 100 and 140. The upper
				// bound is always one more than the number of stars drawn.
				for(int i=1;i<4;i++){
					GUI.DrawTexture(new Rect(20+(i*40),270,30,30),star);
				}
				GUI.Label(new Rect(535+5,101+1,150,60),string.Empty+CarPurchaseNew_Script.curEngUpgradeVal5 +"/"+CarPurchaseNew_Script.maxEngUpgradeVal5);
				GUI.Label(new Rect(500,140+1,EngbarWidth5,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,128,80,40),string.Empty+EngUpgradeCoin5,Barbg)){
					
					if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					// The click sound is played before the coin check, so a click that fails for
					// lack of coins still makes the sound when sound is enabled.
					if(PlayerPrefs.GetInt("TotalCoins") >= EngUpgradeCoin5){
						
						if(CarPurchaseNew_Script.curEngUpgradeVal5 <CarPurchaseNew_Script.maxEngUpgradeVal5){
							UpgradeButtonClicked = true;
							SuspenButtonClicked = false;
							TireButtonClicked =  false;
							 showUpgradeWindow = true;
						}else{ 
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = EngUpgradeCoin5;
					}
				}
				GUI.Label(new Rect(565+5,155+0,150,60),string.Empty+CarPurchaseNew_Script.curSuspenVal5+"/"+CarPurchaseNew_Script.maxSuspenVal5);
				GUI.Label(new Rect(500,195+0,SuspenbarWidth5,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,185,80,40),string.Empty+SuspenUpgradeCoin5,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					if(PlayerPrefs.GetInt("TotalCoins") >= SuspenUpgradeCoin5){
						if(CarPurchaseNew_Script.curSuspenVal5 < CarPurchaseNew_Script.maxSuspenVal5){
							SuspenButtonClicked= true;
							UpgradeButtonClicked = false;
							TireButtonClicked =  false;
							showUpgradeWindow = true;
						}else{
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = SuspenUpgradeCoin5;
					}
				}
				GUI.Label(new Rect(525+5,215+0,150,60),string.Empty+CarPurchaseNew_Script.curTireVal5+"/"+CarPurchaseNew_Script.maxTireVal5);
				GUI.Label(new Rect(500,252-0,Tirebarwidth5,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,245,80,40),string.Empty+TireUpgradeCoin5,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					if(PlayerPrefs.GetInt("TotalCoins") >= TireUpgradeCoin5){
						if(CarPurchaseNew_Script.curTireVal5 < CarPurchaseNew_Script.maxTireVal5){
							TireButtonClicked = true;
							UpgradeButtonClicked = false;
							SuspenButtonClicked = false;
							 showUpgradeWindow = true;
						}else{
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = TireUpgradeCoin5;
					}
				}
				if(!showUpgradeWindow && !notEnoughCoins){
				if(GUI.Button(new Rect(70,405,120,60),back,string.Empty)){
					if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					CarDetails = false;
					CarSelected_Number = 0;
				}
				if(LevelSelection_Script.LevelSelected){
					if(GUI.Button(new Rect(600,400,120,60),"Play",cancelbtn)){
						showLoading = true;
						if(PlayButton.soundValue == 0){
						AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
						}
						StartCoroutine(LoadingWaitTime(1.3f));
					}
				}
				}
			}
			
			// Car 6 block. It shares car 5's default speed of 2.9 and its three stars, with
			// defaults of 2.3 for suspension and 0.8 for tire.
			if(CarNum == 6){
				if(PlayerPrefs.HasKey("Car6UpgradedSpeed")){
					CarControllerInAir.speed = PlayerPrefs.GetFloat("Car6UpgradedSpeed");
				}else{
					CarControllerInAir.speed = 2.9f;
				}
				if(PlayerPrefs.HasKey("Car6UpgradeSuspension")){
					UpgradeSuspension = PlayerPrefs.GetFloat("Car6UpgradeSuspension");
				}else{
					UpgradeSuspension = 2.3f;
					PlayerPrefs.SetFloat("Car6UpgradeSuspension",UpgradeSuspension);
				}
				if(PlayerPrefs.HasKey("Car6UpgradeTire")){
					UpgradeTire = PlayerPrefs.GetFloat("Car6UpgradeTire");
				}else{
					UpgradeTire = 0.8f;
					PlayerPrefs.SetFloat("Car6UpgradeTire",UpgradeTire);
				}
				
				GUI.DrawTexture(new Rect(50,35,232,172),c6);
				for(int i=1;i<4;i++){
					GUI.DrawTexture(new Rect(20+(i*40),270,30,30),star);
				}
				GUI.Label(new Rect(535+5,101+1,150,60),string.Empty+CarPurchaseNew_Script.curEngUpgradeVal6 +"/"+CarPurchaseNew_Script.maxEngUpgradeVal6);
				GUI.Label(new Rect(500,140+1,EngbarWidth6,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,128,80,40),string.Empty+EngUpgradeCoin6,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					// The result for car 6 depends only on TotalCoins, EngUpgradeCoin6 and the
					// car-6 level statics. Nothing from the previously shown car takes part.
					if(PlayerPrefs.GetInt("TotalCoins") >= EngUpgradeCoin6){
						
						if(CarPurchaseNew_Script.curEngUpgradeVal6 <CarPurchaseNew_Script.maxEngUpgradeVal6){
							UpgradeButtonClicked = true;
							SuspenButtonClicked = false;
							TireButtonClicked =  false;
							 showUpgradeWindow = true;
						}else{ 
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = EngUpgradeCoin6;
					}
				}
				GUI.Label(new Rect(565+5,155+0,150,60),string.Empty+CarPurchaseNew_Script.curSuspenVal6+"/"+CarPurchaseNew_Script.maxSuspenVal6);
				GUI.Label(new Rect(500,195+0,SuspenbarWidth6,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,185,80,40),string.Empty+SuspenUpgradeCoin6,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					if(PlayerPrefs.GetInt("TotalCoins") >= SuspenUpgradeCoin6){
						if(CarPurchaseNew_Script.curSuspenVal6 < CarPurchaseNew_Script.maxSuspenVal6){
							SuspenButtonClicked= true;
							UpgradeButtonClicked = false;
							TireButtonClicked =  false;
							showUpgradeWindow = true;
						}else{
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = SuspenUpgradeCoin6;
					}
				}
				GUI.Label(new Rect(525+5,215+0,150,60),string.Empty+CarPurchaseNew_Script.curTireVal6+"/"+CarPurchaseNew_Script.maxTireVal6);
				GUI.Label(new Rect(500,252-0,Tirebarwidth6,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,245,80,40),string.Empty+TireUpgradeCoin6,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					if(PlayerPrefs.GetInt("TotalCoins") >= TireUpgradeCoin6){
						if(CarPurchaseNew_Script.curTireVal6 < CarPurchaseNew_Script.maxTireVal6){
							TireButtonClicked = true;
							UpgradeButtonClicked = false;
							SuspenButtonClicked = false;
							 showUpgradeWindow = true;
						}else{
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = TireUpgradeCoin6;
					}
				}
				if(!showUpgradeWindow && !notEnoughCoins){
				if(GUI.Button(new Rect(70,405,120,60),back,string.Empty)){
					if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					CarDetails = false;
					CarSelected_Number = 0;
				}
				if(LevelSelection_Script.LevelSelected){
					if(GUI.Button(new Rect(600,400,120,60),"Play",cancelbtn)){
							showLoading = true;
						if(PlayButton.soundValue == 0){
						AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
						}
						StartCoroutine(LoadingWaitTime(1.3f));
					}
				}
				}
			}
			
			// Car 7 block. Its defaults are speed 3.0, suspension 3.0 and tire 1.0.
			if(CarNum == 7){
				if(PlayerPrefs.HasKey("Car7UpgradedSpeed")){
					CarControllerInAir.speed = PlayerPrefs.GetFloat("Car7UpgradedSpeed");
				}else{
					CarControllerInAir.speed = 3.0f;
				}
				if(PlayerPrefs.HasKey("Car7UpgradeSuspension")){
					UpgradeSuspension = PlayerPrefs.GetFloat("Car7UpgradeSuspension");
				}else{
					UpgradeSuspension = 3.0f;
					PlayerPrefs.SetFloat("Car7UpgradeSuspension",UpgradeSuspension);
				}
				if(PlayerPrefs.HasKey("Car7UpgradeTire")){
					UpgradeTire = PlayerPrefs.GetFloat("Car7UpgradeTire");
				}else{
					UpgradeTire = 1.0f;
					PlayerPrefs.SetFloat("Car7UpgradeTire",UpgradeTire);
				}
				
				GUI.DrawTexture(new Rect(50,35,232,172),c7);
				// With i < 5, the loop draws four stars at x 60, 100, 140 and 180.
				for(int i=1;i<5;i++){
					GUI.DrawTexture(new Rect(20+(i*40),270,30,30),star);
				}
				GUI.Label(new Rect(535+5,101+1,150,60),string.Empty+CarPurchaseNew_Script.curEngUpgradeVal7 +"/"+CarPurchaseNew_Script.maxEngUpgradeVal7);
				GUI.Label(new Rect(500,140+1,EngbarWidth7,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,128,80,40),string.Empty+EngUpgradeCoin7,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					// The same ordering applies here: a coin shortage is reported even when the
					// engine is already at its maximum level.
					if(PlayerPrefs.GetInt("TotalCoins") >= EngUpgradeCoin7){
						
						if(CarPurchaseNew_Script.curEngUpgradeVal7 <CarPurchaseNew_Script.maxEngUpgradeVal7){
							UpgradeButtonClicked = true;
							SuspenButtonClicked = false;
							TireButtonClicked =  false;
							 showUpgradeWindow = true;
						}else{ 
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = EngUpgradeCoin7;
					}
				}
				GUI.Label(new Rect(565+5,155+0,150,60),string.Empty+CarPurchaseNew_Script.curSuspenVal7+"/"+CarPurchaseNew_Script.maxSuspenVal7);
				GUI.Label(new Rect(500,195+0,SuspenbarWidth7,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,185,80,40),string.Empty+SuspenUpgradeCoin7,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					if(PlayerPrefs.GetInt("TotalCoins") >= SuspenUpgradeCoin7){
						if(CarPurchaseNew_Script.curSuspenVal7 < CarPurchaseNew_Script.maxSuspenVal7){
							SuspenButtonClicked= true;
							UpgradeButtonClicked = false;
							TireButtonClicked =  false;
							showUpgradeWindow = true;
						}else{
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = SuspenUpgradeCoin7;
					}
				}
				GUI.Label(new Rect(525+5,215+0,150,60),string.Empty+CarPurchaseNew_Script.curTireVal7+"/"+CarPurchaseNew_Script.maxTireVal7);
				GUI.Label(new Rect(500,252-0,Tirebarwidth7,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,245,80,40),string.Empty+TireUpgradeCoin7,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					if(PlayerPrefs.GetInt("TotalCoins") >= TireUpgradeCoin7){
						if(CarPurchaseNew_Script.curTireVal7 < CarPurchaseNew_Script.maxTireVal7){
							TireButtonClicked = true;
							UpgradeButtonClicked = false;
							SuspenButtonClicked = false;
							 showUpgradeWindow = true;
						}else{
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = TireUpgradeCoin7;
					}
				}
				if(!showUpgradeWindow && !notEnoughCoins){
				if(GUI.Button(new Rect(70,405,120,60),back,string.Empty)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					CarDetails = false;
					CarSelected_Number = 0;
				}
				if(LevelSelection_Script.LevelSelected){
						if(GUI.Button(new Rect(600,400,120,60),"Play",cancelbtn)){
							showLoading = true;
							if(PlayButton.soundValue == 0){
							AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
							}
							StartCoroutine(LoadingWaitTime(1.3f));
						}
					}
				}
			}
			
			// Car 8 block. Its defaults are speed 3.2, suspension 3.0 and tire 1.5, with four
			// stars like car 7.
			if(CarNum == 8){
				if(PlayerPrefs.HasKey("Car8UpgradedSpeed")){
					CarControllerInAir.speed = PlayerPrefs.GetFloat("Car8UpgradedSpeed");
				}else{
					CarControllerInAir.speed = 3.2f;
				}
				if(PlayerPrefs.HasKey("Car8UpgradeSuspension")){
					UpgradeSuspension = PlayerPrefs.GetFloat("Car8UpgradeSuspension");
				}else{
					UpgradeSuspension = 3.0f;
					PlayerPrefs.SetFloat("Car8UpgradeSuspension",UpgradeSuspension);
				}
				if(PlayerPrefs.HasKey("Car8UpgradeTire")){
					UpgradeTire = PlayerPrefs.GetFloat("Car8UpgradeTire");
				}else{
					UpgradeTire = 1.5f;
					PlayerPrefs.SetFloat("Car8UpgradeTire",UpgradeTire);
				}
				
				GUI.DrawTexture(new Rect(50,35,232,172),c8);
				for(int i=1;i<5;i++){
					GUI.DrawTexture(new Rect(20+(i*40),270,30,30),star);
				}
				GUI.Label(new Rect(535+5,101+1,150,60),string.Empty+CarPurchaseNew_Script.curEngUpgradeVal8 +"/"+CarPurchaseNew_Script.maxEngUpgradeVal8);
				GUI.Label(new Rect(500,140+1,EngbarWidth8,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,128,80,40),string.Empty+EngUpgradeCoin8,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					// The values shown and checked come from CarPurchaseNew_Script's car-8
					// statics. This method reads them but never writes them.
					if(PlayerPrefs.GetInt("TotalCoins") >= EngUpgradeCoin8){
						
						if(CarPurchaseNew_Script.curEngUpgradeVal8 <CarPurchaseNew_Script.maxEngUpgradeVal8){
							UpgradeButtonClicked = true;
							SuspenButtonClicked = false;
							TireButtonClicked =  false;
							 showUpgradeWindow = true;
						}else{ 
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = EngUpgradeCoin8;
					}
				}
				GUI.Label(new Rect(565+5,155+0,150,60),string.Empty+CarPurchaseNew_Script.curSuspenVal8+"/"+CarPurchaseNew_Script.maxSuspenVal8);
				GUI.Label(new Rect(500,195+0,SuspenbarWidth8,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,185,80,40),string.Empty+SuspenUpgradeCoin8,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					if(PlayerPrefs.GetInt("TotalCoins") >= SuspenUpgradeCoin8){
						if(CarPurchaseNew_Script.curSuspenVal8 < CarPurchaseNew_Script.maxSuspenVal8){
							SuspenButtonClicked= true;
							UpgradeButtonClicked = false;
							TireButtonClicked =  false;
							showUpgradeWindow = true;
						}else{
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = SuspenUpgradeCoin8;
					}
				}
				GUI.Label(new Rect(525+5,215+0,150,60),string.Empty+CarPurchaseNew_Script.curTireVal8+"/"+CarPurchaseNew_Script.maxTireVal8);
				GUI.Label(new Rect(500,252-0,Tirebarwidth8,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,245,80,40),string.Empty+TireUpgradeCoin8,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					if(PlayerPrefs.GetInt("TotalCoins") >= TireUpgradeCoin8){
						if(CarPurchaseNew_Script.curTireVal8 < CarPurchaseNew_Script.maxTireVal8){
							TireButtonClicked = true;
							UpgradeButtonClicked = false;
							SuspenButtonClicked = false;
							 showUpgradeWindow = true;
						}else{
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = TireUpgradeCoin8;
					}
				}
				if(!showUpgradeWindow && !notEnoughCoins){
				if(GUI.Button(new Rect(70,405,120,60),back,string.Empty)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					CarDetails = false;
					CarSelected_Number = 0;
				}
				if(LevelSelection_Script.LevelSelected){
						if(GUI.Button(new Rect(600,400,120,60),"Play",cancelbtn)){
							showLoading = true;
							if(PlayButton.soundValue == 0){
							AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
							}
							StartCoroutine(LoadingWaitTime(1.3f));
						}
					}
				}
			}
			
			// Car 9 block. Its defaults are speed 3.2, suspension 3.2 and tire 1.5.
			if(CarNum == 9){
				if(PlayerPrefs.HasKey("Car9UpgradedSpeed")){
					CarControllerInAir.speed = PlayerPrefs.GetFloat("Car9UpgradedSpeed");
				}else{
					CarControllerInAir.speed = 3.2f;
				}
				if(PlayerPrefs.HasKey("Car9UpgradeSuspension")){
					UpgradeSuspension = PlayerPrefs.GetFloat("Car9UpgradeSuspension");
				}else{
					UpgradeSuspension = 3.2f;
					PlayerPrefs.SetFloat("Car9UpgradeSuspension",UpgradeSuspension);
				}
				if(PlayerPrefs.HasKey("Car9UpgradeTire")){
					UpgradeTire = PlayerPrefs.GetFloat("Car9UpgradeTire");
				}else{
					UpgradeTire = 1.5f;
					PlayerPrefs.SetFloat("Car9UpgradeTire",UpgradeTire);
				}
				
				GUI.DrawTexture(new Rect(50,35,232,172),c9);
				// With i < 6, the loop draws five stars, the last at 20 + 5*40 = 220. Five is the
				// most any car shows, and cars 10 to 12 use the same loop.
				for(int i=1;i<6;i++){
					GUI.DrawTexture(new Rect(20+(i*40),270,30,30),star);
				}
				GUI.Label(new Rect(535+5,101+1,150,60),string.Empty+CarPurchaseNew_Script.curEngUpgradeVal9 +"/"+CarPurchaseNew_Script.maxEngUpgradeVal9);
				GUI.Label(new Rect(500,140+1,EngbarWidth9,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,128,80,40),string.Empty+EngUpgradeCoin9,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					// When this check passes and the engine is below its max, only the window flag
					// and the row flags change. The bar width and level label stay as they are
					// until other code updates them.
					if(PlayerPrefs.GetInt("TotalCoins") >= EngUpgradeCoin9){
						
						if(CarPurchaseNew_Script.curEngUpgradeVal9 <CarPurchaseNew_Script.maxEngUpgradeVal9){
							UpgradeButtonClicked = true;
							SuspenButtonClicked = false;
							TireButtonClicked =  false;
							 showUpgradeWindow = true;
						}else{ 
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = EngUpgradeCoin9;
					}
				}
				GUI.Label(new Rect(565+5,155+0,150,60),string.Empty+CarPurchaseNew_Script.curSuspenVal9+"/"+CarPurchaseNew_Script.maxSuspenVal9);
				GUI.Label(new Rect(500,195+0,SuspenbarWidth9,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,185,80,40),string.Empty+SuspenUpgradeCoin9,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					if(PlayerPrefs.GetInt("TotalCoins") >= SuspenUpgradeCoin9){
						if(CarPurchaseNew_Script.curSuspenVal9 < CarPurchaseNew_Script.maxSuspenVal9){
							SuspenButtonClicked= true;
							UpgradeButtonClicked = false;
							TireButtonClicked =  false;
							showUpgradeWindow = true;
						}else{
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = SuspenUpgradeCoin9;
					}
				}
				GUI.Label(new Rect(525+5,215+0,150,60),string.Empty+CarPurchaseNew_Script.curTireVal9+"/"+CarPurchaseNew_Script.maxTireVal9);
				GUI.Label(new Rect(500,252-0,Tirebarwidth9,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,245,80,40),string.Empty+TireUpgradeCoin9,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					if(PlayerPrefs.GetInt("TotalCoins") >= TireUpgradeCoin9){
						if(CarPurchaseNew_Script.curTireVal9 < CarPurchaseNew_Script.maxTireVal9){
							TireButtonClicked = true;
							UpgradeButtonClicked = false;
							SuspenButtonClicked = false;
							 showUpgradeWindow = true;
						}else{
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = TireUpgradeCoin9;
					}
				}
				if(!showUpgradeWindow && !notEnoughCoins){
				if(GUI.Button(new Rect(70,405,120,60),back,string.Empty)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					CarDetails = false;
					CarSelected_Number = 0;
				}
				if(LevelSelection_Script.LevelSelected){
					if(GUI.Button(new Rect(600,400,120,60),"Play",cancelbtn)){
						showLoading = true;
						if(PlayButton.soundValue == 0){
						AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
						}
						StartCoroutine(LoadingWaitTime(1.3f));
					}
				}
				}
			}
			
			// Car 10 block. Its default speed of 2.9 is lower than car 9's; suspension is 3.3,
			// tire is 1.7, and it shows five stars.
			if(CarNum == 10){
				if(PlayerPrefs.HasKey("Car10UpgradedSpeed")){
					CarControllerInAir.speed = PlayerPrefs.GetFloat("Car10UpgradedSpeed");
				}else{
					CarControllerInAir.speed = 2.9f;
				}
				if(PlayerPrefs.HasKey("Car10UpgradeSuspension")){
					UpgradeSuspension = PlayerPrefs.GetFloat("Car10UpgradeSuspension");
				}else{
					UpgradeSuspension = 3.3f;
					PlayerPrefs.SetFloat("Car10UpgradeSuspension",UpgradeSuspension);
				}
				if(PlayerPrefs.HasKey("Car10UpgradeTire")){
					UpgradeTire = PlayerPrefs.GetFloat("Car10UpgradeTire");
				}else{
					UpgradeTire = 1.7f;
					PlayerPrefs.SetFloat("Car10UpgradeTire",UpgradeTire);
				}
				
				GUI.DrawTexture(new Rect(50,35,232,172),c10);
				for(int i=1;i<6;i++){
					GUI.DrawTexture(new Rect(20+(i*40),270,30,30),star);
				}
				GUI.Label(new Rect(535+5,101+1,150,60),string.Empty+CarPurchaseNew_Script.curEngUpgradeVal10 +"/"+CarPurchaseNew_Script.maxEngUpgradeVal10);
				GUI.Label(new Rect(500,140+1,EngbarWidth10,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,128,80,40),string.Empty+EngUpgradeCoin10,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					// The same affordability rule applies: TotalCoins must be at least
					// EngUpgradeCoin10, so a price of 0 always passes.
					if(PlayerPrefs.GetInt("TotalCoins") >= EngUpgradeCoin10){
						
						if(CarPurchaseNew_Script.curEngUpgradeVal10 <CarPurchaseNew_Script.maxEngUpgradeVal10){
							UpgradeButtonClicked = true;
							SuspenButtonClicked = false;
							TireButtonClicked =  false;
							 showUpgradeWindow = true;
						}else{ 
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = EngUpgradeCoin10;
					}
				}
				GUI.Label(new Rect(565+5,155+0,150,60),string.Empty+CarPurchaseNew_Script.curSuspenVal10+"/"+CarPurchaseNew_Script.maxSuspenVal10);
				GUI.Label(new Rect(500,195+0,SuspenbarWidth10,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,185,80,40),string.Empty+SuspenUpgradeCoin10,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					if(PlayerPrefs.GetInt("TotalCoins") >= SuspenUpgradeCoin10){
						if(CarPurchaseNew_Script.curSuspenVal10 < CarPurchaseNew_Script.maxSuspenVal10){
							SuspenButtonClicked= true;
							UpgradeButtonClicked = false;
							TireButtonClicked =  false;
							showUpgradeWindow = true;
						}else{
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = SuspenUpgradeCoin10;
					}
				}
				GUI.Label(new Rect(525+5,215+0,150,60),string.Empty+CarPurchaseNew_Script.curTireVal10+"/"+CarPurchaseNew_Script.maxTireVal10);
				GUI.Label(new Rect(500,252-0,Tirebarwidth10,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,245,80,40),string.Empty+TireUpgradeCoin10,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					if(PlayerPrefs.GetInt("TotalCoins") >= TireUpgradeCoin10){
						if(CarPurchaseNew_Script.curTireVal10 < CarPurchaseNew_Script.maxTireVal10){
							TireButtonClicked = true;
							UpgradeButtonClicked = false;
							SuspenButtonClicked = false;
							 showUpgradeWindow = true;
						}else{
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = TireUpgradeCoin10;
					}
				}
				if(!showUpgradeWindow && !notEnoughCoins){
				if(GUI.Button(new Rect(70,405,120,60),back,string.Empty)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					CarDetails = false;
					CarSelected_Number = 0;
				}
				// Play follows the same condition as in the other blocks. It is hidden when no
				// level is selected or while the window or coin warning is up.
				if(LevelSelection_Script.LevelSelected){
					if(GUI.Button(new Rect(600,400,120,60),"Play",cancelbtn)){
						showLoading = true;
						if(PlayButton.soundValue == 0){
						AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
						}
						StartCoroutine(LoadingWaitTime(1.3f));
					}
				}
				}
			}
			
			// Car 11 block. Its defaults are speed 3.0, suspension 3.3 and tire 1.8.
			if(CarNum == 11){
				if(PlayerPrefs.HasKey("Car11UpgradedSpeed")){
					CarControllerInAir.speed = PlayerPrefs.GetFloat("Car11UpgradedSpeed");
				}else{
					CarControllerInAir.speed = 3.0f;
				}
				if(PlayerPrefs.HasKey("Car11UpgradeSuspension")){
					UpgradeSuspension = PlayerPrefs.GetFloat("Car11UpgradeSuspension");
				}else{
					UpgradeSuspension = 3.3f;
					PlayerPrefs.SetFloat("Car11UpgradeSuspension",UpgradeSuspension);
				}
				if(PlayerPrefs.HasKey("Car11UpgradeTire")){
					UpgradeTire = PlayerPrefs.GetFloat("Car11UpgradeTire");
				}else{
					UpgradeTire = 1.8f;
					PlayerPrefs.SetFloat("Car11UpgradeTire",UpgradeTire);
				}
				
				// Car 11's picture is placed at y 38, three pixels below the y 35 used by every
				// other car.
				GUI.DrawTexture(new Rect(50,38,232,172),c11);
				for(int i=1;i<6;i++){
					GUI.DrawTexture(new Rect(20+(i*40),270,30,30),star);
				}
				GUI.Label(new Rect(535+5,101+1,150,60),string.Empty+CarPurchaseNew_Script.curEngUpgradeVal11 +"/"+CarPurchaseNew_Script.maxEngUpgradeVal11);
				GUI.Label(new Rect(500,140+1,EngbarWidth11,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,128,80,40),string.Empty+EngUpgradeCoin11,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					// The check reads TotalCoins fresh from PlayerPrefs on each click, so coins
					// spent elsewhere in the same session are taken into account.
					if(PlayerPrefs.GetInt("TotalCoins") >= EngUpgradeCoin11){
						
						if(CarPurchaseNew_Script.curEngUpgradeVal11 <CarPurchaseNew_Script.maxEngUpgradeVal11){
							UpgradeButtonClicked = true;
							SuspenButtonClicked = false;
							TireButtonClicked =  false;
							 showUpgradeWindow = true;
						}else{ 
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = EngUpgradeCoin11;
					}
				}
				GUI.Label(new Rect(565+5,155+0,150,60),string.Empty+CarPurchaseNew_Script.curSuspenVal11+"/"+CarPurchaseNew_Script.maxSuspenVal11);
				GUI.Label(new Rect(500,195+0,SuspenbarWidth11,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,185,80,40),string.Empty+SuspenUpgradeCoin11,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					if(PlayerPrefs.GetInt("TotalCoins") >= SuspenUpgradeCoin11){
						if(CarPurchaseNew_Script.curSuspenVal11 < CarPurchaseNew_Script.maxSuspenVal11){
							SuspenButtonClicked= true;
							UpgradeButtonClicked = false;
							TireButtonClicked =  false;
							showUpgradeWindow = true;
						}else{
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = SuspenUpgradeCoin11;
					}
				}
				GUI.Label(new Rect(525+5,215+0,150,60),string.Empty+CarPurchaseNew_Script.curTireVal11+"/"+CarPurchaseNew_Script.maxTireVal11);
				GUI.Label(new Rect(500,252-0,Tirebarwidth11,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,245,80,40),string.Empty+TireUpgradeCoin11,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					if(PlayerPrefs.GetInt("TotalCoins") >= TireUpgradeCoin11){
						if(CarPurchaseNew_Script.curTireVal11 < CarPurchaseNew_Script.maxTireVal11){
							TireButtonClicked = true;
							UpgradeButtonClicked = false;
							SuspenButtonClicked = false;
							 showUpgradeWindow = true;
						}else{
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = TireUpgradeCoin11;
					}
				}
				if(!showUpgradeWindow && !notEnoughCoins){
				if(GUI.Button(new Rect(70,405,120,60),back,string.Empty)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					CarDetails = false;
					CarSelected_Number = 0;
				}
				// This block's Play behaviour matches cars 2 to 12, with no interstitial.
				if(LevelSelection_Script.LevelSelected){
					if(GUI.Button(new Rect(600,400,120,60),"Play",cancelbtn)){
						showLoading = true;
						if(PlayButton.soundValue == 0){
						AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
						}
						StartCoroutine(LoadingWaitTime(1.3f));
					}
				}
				}
			}
			
			// Car 12 is the last number handled. CarNum 13 or higher falls through every block and
			// draws no upgrade rows.
			if(CarNum == 12){
				if(PlayerPrefs.HasKey("Car12UpgradedSpeed")){
					CarControllerInAir.speed = PlayerPrefs.GetFloat("Car12UpgradedSpeed");
				}else{
					// The defaults here, 3.4 for speed, 3.5 for suspension and 2.0 for tire, are
					// the largest among the twelve cars.
					CarControllerInAir.speed = 3.4f;
				}
				if(PlayerPrefs.HasKey("Car12UpgradeSuspension")){
					UpgradeSuspension = PlayerPrefs.GetFloat("Car12UpgradeSuspension");
				}else{
					UpgradeSuspension = 3.5f;
					PlayerPrefs.SetFloat("Car12UpgradeSuspension",UpgradeSuspension);
				}
				if(PlayerPrefs.HasKey("Car12UpgradeTire")){
					UpgradeTire = PlayerPrefs.GetFloat("Car12UpgradeTire");
				}else{
					UpgradeTire = 2.0f;
					PlayerPrefs.SetFloat("Car12UpgradeTire",UpgradeTire);
				}
				
				GUI.DrawTexture(new Rect(50,35,232,172),c12);
				for(int i=1;i<6;i++){
					GUI.DrawTexture(new Rect(20+(i*40),270,30,30),star);
				}
				GUI.Label(new Rect(535+5,101+1,150,60),string.Empty+CarPurchaseNew_Script.curEngUpgradeVal12 +"/"+CarPurchaseNew_Script.maxEngUpgradeVal12);
				GUI.Label(new Rect(500,140+1,EngbarWidth12,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,128,80,40),string.Empty+EngUpgradeCoin12,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					if(PlayerPrefs.GetInt("TotalCoins") >= EngUpgradeCoin12){
						
						if(CarPurchaseNew_Script.curEngUpgradeVal12 <CarPurchaseNew_Script.maxEngUpgradeVal12){
							UpgradeButtonClicked = true;
							SuspenButtonClicked = false;
							TireButtonClicked =  false;
							 showUpgradeWindow = true;
						}else{ 
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = EngUpgradeCoin12;
					}
				}
				GUI.Label(new Rect(565+5,155+0,150,60),string.Empty+CarPurchaseNew_Script.curSuspenVal12+"/"+CarPurchaseNew_Script.maxSuspenVal12);
				GUI.Label(new Rect(500,195+0,SuspenbarWidth12,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,185,80,40),string.Empty+SuspenUpgradeCoin12,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					// The suspension check for car 12 uses SuspenUpgradeCoin12. Its result is
					// independent of the engine and tire rows' prices and levels.
					if(PlayerPrefs.GetInt("TotalCoins") >= SuspenUpgradeCoin12){
						if(CarPurchaseNew_Script.curSuspenVal12 < CarPurchaseNew_Script.maxSuspenVal12){
							SuspenButtonClicked= true;
							UpgradeButtonClicked = false;
							TireButtonClicked =  false;
							showUpgradeWindow = true;
						}else{
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = SuspenUpgradeCoin12;
					}
				}
				GUI.Label(new Rect(525+5,215+0,150,60),string.Empty+CarPurchaseNew_Script.curTireVal12+"/"+CarPurchaseNew_Script.maxTireVal12);
				GUI.Label(new Rect(500,252-0,Tirebarwidth12,20),string.Empty,Bar);
				if(GUI.Button(new Rect(677,245,80,40),string.Empty+TireUpgradeCoin12,Barbg)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					// This is the last row handler in the method. Like the rest, it leaves the
					// actual upgrade and coin deduction to whatever reads the flags it sets.
					if(PlayerPrefs.GetInt("TotalCoins") >= TireUpgradeCoin12){
						if(CarPurchaseNew_Script.curTireVal12 < CarPurchaseNew_Script.maxTireVal12){
							TireButtonClicked = true;
							UpgradeButtonClicked = false;
							SuspenButtonClicked = false;
							 showUpgradeWindow = true;
						}else{
							 upgradeCompleted = true;
						}
					}else{
						notEnoughCoins = true;
						costCoins = TireUpgradeCoin12;
					}
				}
				if(!showUpgradeWindow && !notEnoughCoins){
				if(GUI.Button(new Rect(70,405,120,60),back,string.Empty)){
				if(PlayButton.soundValue == 0){
					AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
					}
					CarDetails = false;
					CarSelected_Number = 0;
				}
				// The nesting means Play needs all three conditions: CarDetail true, neither flag
				// raised, and a selected level.
				if(LevelSelection_Script.LevelSelected){
					if(GUI.Button(new Rect(600,400,120,60),"Play",cancelbtn)){
						showLoading = true;
						if(PlayButton.soundValue == 0){
						AudioSource.PlayClipAtPoint(tabSound,transform.position,1);
						}
						StartCoroutine(LoadingWaitTime(1.3f));
					}
				}
				}
			}
			
			// The hint labels are drawn after the car block, so they are painted over anything the
			// block drew in the same area. They appear only when a level is selected, the same
			// condition as the Play button, and they also show for CarNum values outside 1 to 12.
			if(LevelSelection_Script.LevelSelected){
				// The leading newline and spaces push the text down and to the right inside each
				// 300 by 100 label. The three labels sit 95 pixels apart, at y 65, 160 and 255.
				GUI.Label(new Rect(150,65,300,100),"\n    UPGRADE ENGINE TO\n     GET FASTER!",notice);
				GUI.Label(new Rect(150,160,300,100),"\n   UPGRADE SUSPENSION\n    TO GET MORE STABILITY",notice);
				GUI.Label(new Rect(150,255,300,100),"\n   UPGRADE TIRE TO CLIMB\n    HILLS EASIER!",notice);
			}
		}
	}
}
