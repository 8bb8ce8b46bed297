/*
 * Routes a touch on the full-screen ad to the shared FullAdsController: a hit on the skip button
 * reports a skip, otherwise a hit on this texture reports a click.
 */
using UnityEngine;


public class AdsImage : MonoBehaviour 
{
	public GUITexture skipButton;
	
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		if ((Input.touchCount > 0)) {
			if(skipButton!=null && skipButton.HitTest(Input.touches[0].position))
			{
				FullAdsController.getInstance().AdsSkipped();	
			}
			else if(guiTexture.HitTest(Input.touches[0].position))
			{
				FullAdsController.getInstance().FullAdsClicked();
			}
			
		}
	}
	
	void OnMouseDown () {
		
	}
}
