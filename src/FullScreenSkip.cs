/*
 * Places the skip button in one of four screen corners chosen at random, and reports a skip to
 * FullAdsController on a touch or mouse press.
 */
using UnityEngine;

public class FullScreenSkip : MonoBehaviour {
	
	// Use this for initialization
	void Start () 
	{
		Vector2 skipButtonLocation=Vector2.zero;
		// Random.Range with ints excludes the maximum, so this is 1 to 4; e.g. case 2 on a 1080 by
		// 1920 screen gives x = 1080 - 180 = 900 and y = 320.
		int _rnd=Random.Range(1,5);
		switch(_rnd)
		{
		case 1:
			skipButtonLocation.x=Screen.width/7;
			skipButtonLocation.y=Screen.height/8;
		break;
		case 2:
			skipButtonLocation.x=Screen.width-Screen.width/6;
			skipButtonLocation.y=Screen.height/6;
		break;
		case 3:
			skipButtonLocation.x=Screen.width/7;
			skipButtonLocation.y=Screen.height-Screen.height/10;
		break;
		case 4:
			skipButtonLocation.x=Screen.width-Screen.width/6;
			skipButtonLocation.y=Screen.height-Screen.height/10;
		break;
		}
		
		Debug.Log("Position "+skipButtonLocation.ToString());
		
		Rect pixelInsets=guiTexture.pixelInset;

		pixelInsets.x=skipButtonLocation.x;
		pixelInsets.y=skipButtonLocation.y;
		guiTexture.pixelInset=pixelInsets;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(Input.touchCount > 0 && guiTexture.HitTest(Input.touches[0].position)) {
			Debug.Log("jordan skipped the ads");
			FullAdsController.getInstance().AdsSkipped();	
		}
	}
	
	void OnMouseDown () {
		FullAdsController.getInstance().AdsSkipped();
	}
}
