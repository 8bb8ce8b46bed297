/*
 * Fetches a banner ad from the ad server on a repeating timer, fires its tracking beacons, and
 * shows the image on this object's renderer or GUITexture, either as a still texture or as an
 * animated GIF through the GIF component. Update drives everything: it handles taps, starts
 * FetchAds every refreshTime seconds and hides the banner every displayTime seconds. FetchAds and
 * hideAds share the display state, the click URL and the single WWW request, which each new
 * request disposes first. Fetching runs only while the shared FullAdsController has ads enabled,
 * and the request URL takes its app id from that controller's static field.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using System.Collections.Generic;

public class BannerAdsController : MonoBehaviour
{
	public int refreshTime = 60;
	public int displayTime = 45;
    
	public zneGifComponent _gifComponent;
	
	private string userAgent;
	private float _timer;
	private float _displayTimer;
	/// <summary>
	/// Static, so every banner instance reports clicks to the same listener, set through
	/// setObserver.
	/// </summary>
	public static BannerAdsInterface _observer = null;
	
	private bool _isAdsDisplaying;
	private int platformId = 1;
	private const string adsMainUrl = "http://ads.example/AdsServletMain?";
	private string fetchAdsUrl;
	private string imageURL;
	private string clickURL;
	private WWW www;
	/// <summary>
	/// Starts true so the first GIF clip to appear resets the display timer; FetchAds then sets it
	/// per ad, false for a still image and true for a GIF.
	/// </summary>
	private bool isGif = true;
	
	
	void Awake () {
	}
	
	// Use this for initialization
	void Start () 
	{
		// The base query string is built once; FetchAds adds only a timestamp per request, and the
		// user agent is appended here only if one is already known.
		fetchAdsUrl=adsMainUrl+"SMAppID="+FullAdsController.smAppId+"&PlatformID="+platformId+"&SMversion=5&DeviceID="+SystemInfo.deviceUniqueIdentifier+"&SMversion=5";
		
		if(userAgent!=null && userAgent!="none" && userAgent.Length>0)
		{
			fetchAdsUrl+="&UserAgentSM="+userAgent;
		}
		
		if(FullAdsController.getInstance().SMAdsEnabled)
			StartCoroutine(FetchAds());
	}
	
	
	// Update is called once per frame
	void Update () {
		if ((Input.touchCount > 0)) {
			// A tap counts only once an ad has arrived, since FetchAds clears clickURL at the
			// start of each request; the listener hears of the click only if something is showing,
			// but the banner is hidden either way.
			if(guiTexture!=null && guiTexture.HitTest(Input.touches[0].position))
			{
				if(clickURL!=null){
					if((gameObject.guiTexture!=null && gameObject.guiTexture.texture!=null) || 
					   (gameObject.renderer!=null && gameObject.renderer.enabled)){
						if(_observer != null) {
							_observer.BannerAdsClicked();
						}
					}
			        hideAds();
				}
			}
		}
		
		// Taps are handled above even when ads are disabled; refreshing, hiding and GIF
		// bookkeeping below are not.
		if(!FullAdsController.getInstance().SMAdsEnabled) return;
		
		_timer+=Time.deltaTime;
		if(_timer>=refreshTime)
		{
			// Subtracting instead of zeroing keeps the overshoot, e.g. 60.02 with refreshTime 60
			// leaves 0.02, so fetches stay on a fixed cadence.
			_timer-=refreshTime;
			StartCoroutine(FetchAds());
		}
		_displayTimer+=Time.deltaTime;
		if(_displayTimer>=displayTime)
		{
			_displayTimer-=displayTime;
			hideAds();
		}
		
		// Runs once per GIF ad, when the decoder has produced a clip: the banner counts as showing
		// and gets a full displayTime from that moment rather than from the fetch.
		if(_gifComponent._clip!=null && isGif)
		{
			isGif = false;
			_isAdsDisplaying = true;
			_displayTimer=0;
		}
		
	}
	
	void OnMouseDown () {
	}
	
	/// <summary>
	/// Coroutine that resolves the user agent, requests an ad, fires each beacon, then downloads
	/// and shows the image. A request error, empty body, unparsable JSON or a status other than OK
	/// ends it with nothing shown and no listener told.
	/// </summary>
	public IEnumerator FetchAds()
	{
		// A fixed mobile agent string is substituted only on desktop players and editors; it is
		// escaped, added to the URL and saved to PlayerPrefs.
		if(userAgent==null || userAgent=="none" || userAgent.Length<=0){
			if(Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.OSXPlayer || Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer)
			{
				if(userAgent==null || userAgent=="none" || userAgent.Length<=0)
				{
					userAgent = "Mozilla/5.0 (Linux; U; Android 4.1.2; en-gb; GT-I8262 Build/JZO54K) AppleWebKit/534.30 (KHTML, like Gecko) Version/4.0 Mobile Safari/534.30";
					if(userAgent!=null && userAgent!="none" && userAgent.Length>0)
					{
						userAgent = WWW.EscapeURL(userAgent);
						SaveSMUserAgent(userAgent);
						fetchAdsUrl+="&UserAgentSM="+userAgent;
						Debug.Log("useragent is : "+ userAgent);
					}
					else
					{
						if(Application.platform != RuntimePlatform.WP8Player)
						{
							yield break;
						}
					}
				}
			}
		}
		
		// Clearing clickURL here disables tap handling until a new ad arrives; the animation
		// component is re-enabled in case a still image switched it off.
		imageURL=null;
		clickURL=null;
		GetComponent<zneGifAnimation>().enabled=true;
		if(www!=null) { www.Dispose();www=null;}
		// Ticks make every request URL distinct.
		string fetchAdsUrlWithTS=fetchAdsUrl+"&TS="+System.DateTime.Now.Ticks;
		www = new WWW(fetchAdsUrlWithTS);
		Debug.Log("fetchAdsUrl is : "+fetchAdsUrlWithTS +" US "+userAgent);

		yield return www;
		if(!string.IsNullOrEmpty(www.error)){
			Debug.Log(www.error);
			yield break;
		}
		Debug.Log(www.text);
		if (string.IsNullOrEmpty(www.text)) {
			yield break;
		}
		SimpleJSON.JSONNode N = SimpleJSON.JSONNode.Parse(www.text);
		if (N == null) {
			yield break;
		}
		Debug.Log(N.ToString(""));
		string adsStatus=N["ResconseStatus"];
		if(adsStatus!="OK"){
			yield break;
		}
		imageURL=N["AdsImage"];
		clickURL=N["ClickURL"];
		// Beacons are requested one at a time, each awaited before the next, reusing the single
		// www slot; their responses and errors are not examined.
		SimpleJSON.JSONArray beaconArray = N["beacons"].AsArray;
		if(beaconArray != null && beaconArray.Count>0)
		{
			int counter = 0;
			while(counter<beaconArray.Count)
			{
				if(www!=null) { www.Dispose();www=null;}
				www = new WWW(beaconArray[counter]);
				yield return www;
				counter++;
			}

		}
		
		if(www!=null) { www.Dispose();www=null;}
		www = new WWW(imageURL);
		yield return www;
		
		// Images wider than 50 pixels are shown as a still texture; anything narrower, including
		// data WWW could not decode as an image, goes to the GIF decoder as raw bytes.
		if(www.texture.width>50)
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
				gameObject.renderer.material.mainTexture=www.texture;	
			}else if(gameObject.guiTexture!=null)
			{
				gameObject.guiTexture.texture=www.texture;
			}
			
		}
		else
		{
			isGif=true;
			MemoryStream stream = new MemoryStream(www.bytes);
			if(gameObject.renderer != null)
			{
				gameObject.renderer.enabled = true;
			}
			
			_gifComponent.Play();
			// Update watches for the resulting clip to start the display timer.
			_gifComponent.LoadGifClipByStream(stream);
		}
	}
	
	/// <summary>
	/// Clears whichever surface is showing: a GUITexture loses its texture and the GIF pauses,
	/// otherwise an enabled renderer is switched off.
	/// </summary>
	void hideAds()
	{
		_isAdsDisplaying=false;
		if(gameObject.guiTexture!=null && gameObject.guiTexture.texture!=null)
		{
			_gifComponent.Pause();
			gameObject.guiTexture.texture=null;
		}
		else if(gameObject.renderer!=null && gameObject.renderer.enabled)
		{
			gameObject.renderer.enabled = false;
		}
	}
	
	/// <summary>
	/// Only on Windows Phone 8 is the banner hidden when the app pauses.
	/// </summary>
	void OnApplicationPause(bool pauseStatus) {
	    if(Application.platform == RuntimePlatform.WP8Player)
		{
	   		hideAds();
		}
	}
	
	void OnApplicationFocus(bool focusStatus) {

	}
	
	
	/// <summary>
	/// FullAdsController uses the same PlayerPrefs key, so an agent saved here is read back there
	/// on its next Awake.
	/// </summary>
	void SaveSMUserAgent(string userAgent)
	{	
		PlayerPrefs.SetString("SMUserAgent", userAgent);
	}
	
	string GetSMUserAgent()
	{
		return  PlayerPrefs.GetString("SMUserAgent");
	}
	
	
	public static void setObserver(BannerAdsInterface aObserver)
	{
		_observer = aObserver;
	}
}
