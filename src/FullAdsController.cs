/*
 * Singleton that fetches one full-screen ad at a time and tells a single listener whether it
 * arrived, failed, was skipped or was clicked. _state moves from EIdle to EFetching when FetchAds
 * starts, to EReady once the image is downloaded, and back to EIdle on any failure, skip or click.
 * The downloaded image stays in the public www, which the ad scene's renderer reads once the state
 * is EReady, so a new fetch, which disposes www, must not start while an ad is on screen. The
 * object survives scene loads, so the same instance starts the fetch, loads the ad scene and
 * receives the taps there.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;


public class FullAdsController : MonoBehaviour 
{
	public enum State{EIdle,EFetching,EReady}
	private const string adsMainUrl = "http://ads.example/AdsServletMain?";
	/// <summary>
	/// Static app id also read by BannerAdsController when it builds its URL, so it has to be set
	/// before either Start runs.
	/// </summary>
	public static int smAppId;
	
	public int smAppIdiPhone = -1, smAppIdAndroid = -1, smAppIdWindow = -1;
	public bool ChinaEnabled = false;
	public bool SMAdsEnabled = false;
	public State _state;

	private string fetchAdsUrl;
	private int platformId = 1;
	public string imageURL, clickURL;
	public WWW www;
	
	
	private int levelToLoad;
	private string levelToLoadStr;
	private FullAdsInterface Observer;
	private string userAgent;
	private static FullAdsController _instance;
	
	/// <summary>
	/// Falls back to searching the scene when called before Awake has stored the instance; returns
	/// null if no controller exists.
	/// </summary>
	public static FullAdsController getInstance()
	{
		if(_instance==null)
		{
			_instance=FindObjectOfType(typeof(FullAdsController)) as FullAdsController;
		}
		return _instance;
	}
	
	void Awake () {
		DontDestroyOnLoad(gameObject);
		_instance=this;
		if(Application.platform == RuntimePlatform.IPhonePlayer)
			smAppId=smAppIdiPhone;
		else if(Application.platform == RuntimePlatform.WP8Player)
			smAppId=smAppIdWindow;
		else
			smAppId=smAppIdAndroid;
		// PlayerPrefs returns an empty string when no agent was ever saved.
		userAgent =GetSMUserAgent();
	}
	
	void Start () {
		_state=State.EIdle;
		fetchAdsUrl=adsMainUrl+"SMAppID="+smAppId+"&PlatformID="+platformId+"&SMversion=5&DeviceID="+SystemInfo.deviceUniqueIdentifier+"&SMversion=5&AdsType=FullAds";
		if(userAgent!=null && userAgent!="none" && userAgent.Length>0)
		{
			fetchAdsUrl+="&UserAgentSM="+userAgent;
		}
	}
	
	public IEnumerator FetchAds()
	{
		if(!SMAdsEnabled) {
			yield break;
		}

		// A fixed mobile agent string is substituted only on desktop players and editors and only
		// when the field is null, empty or "none"; the fetch then continues if an agent is known, which
		// is escaped, appended and saved, or on Windows Phone 8 without one, and stops otherwise.
		if(userAgent==null || userAgent=="none" || userAgent.Length<=0){
			if(Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.OSXPlayer || Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.WindowsPlayer)
			{
	
				if(userAgent==null || userAgent=="none" || userAgent.Length<=0)
				{
					userAgent = "Mozilla/5.0 (Linux; U; Android 4.1.2; en-gb; GT-I8262 Build/JZO54K) AppleWebKit/534.30 (KHTML, like Gecko) Version/4.0 Mobile Safari/534.30";
				}

			}
		
			if(userAgent!=null && userAgent!="none" && userAgent.Length>0)
			{
				userAgent = WWW.EscapeURL(userAgent);
				fetchAdsUrl+="&UserAgentSM="+userAgent;
				SaveSMUserAgent(userAgent);
			}
			else
			{
				if(Application.platform != RuntimePlatform.WP8Player)
				{
					yield break;
				}
			}
			
		}
		 
		// Set before the first yield, so a caller that starts this coroutine sees EFetching as
		// soon as StartCoroutine returns.
		_state=State.EFetching;
		imageURL=null;
		clickURL=null;
		if(www!=null) { www.Dispose();www=null;}
		string fetchAdsUrlWithTS=fetchAdsUrl+"&TS="+System.DateTime.Now.Ticks;
		www = new WWW(fetchAdsUrlWithTS);
		Debug.Log("fetchAdsUrl is : "+fetchAdsUrlWithTS +" US "+userAgent);
		
		yield return www;
		// Every failure path returns to EIdle and reports error code -1, so RequestFullAds can try
		// again.
		if(!string.IsNullOrEmpty(www.error)){
			_state=State.EIdle;
			Debug.Log(www.error);
			if(Observer!=null)
			{
				Observer.FullAdsErrorReceived(-1);
			}
			yield break;
		}
		if (string.IsNullOrEmpty(www.text)) {
			_state=State.EIdle;
			if(Observer!=null)
			{
				Observer.FullAdsErrorReceived(-1);
			}
			yield break;
		}
		SimpleJSON.JSONNode N = SimpleJSON.JSONNode.Parse(www.text);
		
		if (N == null) {
			_state=State.EIdle;
			if(Observer!=null)
			{
				Observer.FullAdsErrorReceived(-1);
			}
			yield break;
		}
		
		string adsStatus=N["ResconseStatus"];
		if(adsStatus!="OK"){
			_state=State.EIdle;
			if(Observer!=null)
			{
				Observer.FullAdsErrorReceived(-1);
			}
			yield break;
		}
		imageURL=N["AdsImage"];
		clickURL=N["ClickURL"];
		// Beacons are fired in order, each awaited before the next; their responses are not
		// checked.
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
		if(!string.IsNullOrEmpty(www.error)){
			_state=State.EIdle;
			Debug.Log(www.error);
			if(Observer!=null)
			{
				Observer.FullAdsErrorReceived(-1);
			}
			yield break;
		}
		
		_state=State.EReady;
		
		if(Observer!=null)
		{
			Observer.FullAdsReceived();
		}
		
	}
	
	public void RequestFullAds()
	{
		// Ignores the call while a fetch is running, so two fetches never run at once.
		if( _state==State.EFetching || !SMAdsEnabled) {
			return;
		}
		StartCoroutine(FetchAds());
		
	}
	
	public void DisplayFullAds(int nextLevelIndex)
	{
		// Loads the ad scene whenever a fetch is running or an ad is ready; the renderer there
		// waits for EReady.
		if(_state!=State.EIdle)
		{
			levelToLoadStr=null;	
			Application.LoadLevel("AdsScene");
		}
	}
	
	/// <summary>
	/// Because FetchAds sets EFetching before its first yield, a started fetch leaves the state at
	/// EFetching and DisplayFullAds loads the ad scene at once; if ads are disabled or the fetch
	/// stops early, the state is unchanged, so the scene loads only if an earlier ad is ready.
	/// </summary>
	public void RequestAndDisplayFullAds(int nextLevelIndex)
	{
		levelToLoadStr=null;
		if( _state==State.EFetching ) {
			print("Efatching");
			return;
		}
		RequestFullAds();
		DisplayFullAds(nextLevelIndex);
	}
	
	public void RequestAndDisplayFullAds(string nextLevelIndex)
	{
		levelToLoad=-1;
		if( _state==State.EFetching ) {
			return;
		}
		RequestFullAds();
		DisplayFullAds(nextLevelIndex);
		
	}
	
	public void DisplayFullAds(string nextLevelIndex)
	{
		if(_state!=State.EIdle)
		{
			levelToLoad = -1;
			Application.LoadLevel("AdsScene");
		}
	}
	
	public void SetObserver(FullAdsInterface notifier)
	{
		Observer = notifier;
	}
		

	
	/// <summary>
	/// Called from the skip button, the ad image, and the renderer when a GIF fails or the app
	/// pauses on Windows Phone 8; returning to EIdle lets the next request start.
	/// </summary>
	public void AdsSkipped()
	{
		_state=State.EIdle;
		if(Observer!=null)
		{
			Observer.FullAdsSkipped();
		}
	}
	
	public void FullAdsClicked()
	{
		_state=State.EIdle;
		if(Observer!=null)
		{
			Observer.FullAdsClicked();
		}
	}
	
	void SaveSMUserAgent(string userAgent)
	{
		PlayerPrefs.SetString("SMUserAgent", userAgent);
	}
	
	string GetSMUserAgent()
	{
		return  PlayerPrefs.GetString("SMUserAgent");
	}
	void OnLevelWasLoaded( int level) {
		
		Debug.Log("level name is "+Application.loadedLevelName);
	}
	
}
