/*
 * Shows the full-screen ad that FullAdsController has downloaded, once, as soon as the controller
 * reaches EReady: images wider than 50 pixels go straight onto the renderer or GUITexture,
 * anything else is decoded as a GIF from the controller's www bytes. A GIF that fails to decode is
 * reported as a skip, which returns the controller to EIdle.
 */
using UnityEngine;
using System.IO;

public class FullScreenAdsRenderer : MonoBehaviour 
{
 
	private bool adsDisplayed;
	private bool isGif;
	public zneGifComponent _gifComponent;
	
	// Use this for initialization
	void Start () 
	{
		adsDisplayed=false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Checked once, on the first frame a decoded clip exists after a GIF was loaded.
		if(_gifComponent!=null && _gifComponent._clip!=null && isGif)
		{
			if(_gifComponent._clip.HasError())
			{
				FullAdsController.getInstance().AdsSkipped();
			}
			isGif = false;
		}
		if(!adsDisplayed && (FullAdsController.getInstance()._state==FullAdsController.State.EReady)){
			adsDisplayed=true;
			if(FullAdsController.getInstance().www.texture.width>50)
			{
				if(gameObject.renderer!=null)
				{
					gameObject.renderer.enabled = true;
				}
				isGif=false;
				GetComponent<zneGifAnimation>().enabled=false;
				if(gameObject.renderer!=null)
				{
					gameObject.renderer.enabled = true;
					gameObject.renderer.material.mainTexture=FullAdsController.getInstance().www.texture;
				}else if(gameObject.guiTexture!=null)
				{
					gameObject.guiTexture.texture=FullAdsController.getInstance().www.texture;
				}
				return;
			}
			if(_gifComponent!=null) {
				GetComponent<zneGifAnimation>().enabled=true;
				isGif=true;
				MemoryStream stream = new MemoryStream(FullAdsController.getInstance().www.bytes);
				
				_gifComponent.LoadGifClipByStream(stream);
				_gifComponent.Play();
			}
		}
	}
	void OnApplicationPause(bool pauseStatus) {
	    if(Application.platform == RuntimePlatform.WP8Player)
		{
	   			FullAdsController.getInstance().AdsSkipped();
		}
	}
}
