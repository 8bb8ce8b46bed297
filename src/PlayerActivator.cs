/*
 * Turns on exactly one of twelve editor-assigned player objects and sets up a shared countdown
 * AudioSource. The player is chosen by the static GarageScript_New.CarSelected_Number. Awake adds
 * the source and loads its clip, so both exist before any Start runs; Start then configures the
 * source, picks the matching object and activates it.
 */
using UnityEngine;

public class PlayerActivator : MonoBehaviour {

	//Make object variables public so they can be assigned in the editor.
	public GameObject player1;
	
	public GameObject player2;
	
	public GameObject player3;
	
	public GameObject player4;
	
	public GameObject player5;
	
	public GameObject player6;
	
	public GameObject player7;
	
	public GameObject player8;
	
	public GameObject player9;
	
	public GameObject player10;
	
	public GameObject player11;
	
	public GameObject player12;

	protected GameObject playertractor;
	
	/// <summary>
	/// Static, so other scripts reach the sound without a reference; if several PlayerActivators
	/// exist, the last Awake to run owns it.
	/// </summary>
	public static AudioSource countDown ;

	   
 

	void Awake()
	{
		PlayerActivator.countDown = this.gameObject.AddComponent<AudioSource>();
		// Resources.Load returns null if no asset named count is found, which leaves the clip
		// empty.
		countDown.clip = Resources.Load("count") as AudioClip;
	}
	void Start () {
		countDown.enabled = false;
		PlayerActivator.countDown.bypassEffects = true;
		PlayerActivator.countDown.bypassListenerEffects= true;
		PlayerActivator.countDown.pan = 1f;



   // A value of 3 selects player3; any value outside 1 to 12 leaves playertractor null, so the
   // SetActive call below throws.
   if(GarageScript_New.CarSelected_Number == 1)
        {
		            playertractor =  player1; 
        }
		else if(GarageScript_New.CarSelected_Number == 2)
		{
			playertractor =  player2; 
		}
		else if(GarageScript_New.CarSelected_Number == 3)
		{
			playertractor =  player3; 
		}
		else if(GarageScript_New.CarSelected_Number == 4)
		{
			playertractor =  player4; 
		}
		else if(GarageScript_New.CarSelected_Number == 5)
		{
			playertractor =  player5; 
		}
		else if(GarageScript_New.CarSelected_Number == 6)
		{
			playertractor =  player6; 
		}
		else if(GarageScript_New.CarSelected_Number == 7)
		{
			playertractor =  player7; 
		}
		else if(GarageScript_New.CarSelected_Number == 8)
		{
			playertractor =  player8; 
		}
		else if(GarageScript_New.CarSelected_Number == 9)
		{
			playertractor =  player9; 
		}
		else if(GarageScript_New.CarSelected_Number == 10)
		{
			playertractor =  player10; 
		}
		else if(GarageScript_New.CarSelected_Number == 11)
		{
			playertractor =  player11; 
		}
		else if(GarageScript_New.CarSelected_Number == 12)
		{
			playertractor =  player12; 
		}





				playertractor.SetActive (true);
	}
}
