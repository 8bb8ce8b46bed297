/*
 * Builds the game's scenes in code, as the engine would load them: the real scripts with the
 * inspector values they need. Art is a blank placeholder or null.
 */
using System.Reflection;
using UnityEngine;

public static class Scenes
{
	public const string Garage = "Garage";

	/// <summary>Creates the objects that live across scenes, hands each the listener and registers the scene builders.</summary>
	public static Listener Start(Listener listener)
	{
		EngineHost.sceneLoader = Build;
		GameObject ads = Inactive("FullAdsController", null);
		FullAdsController full = ads.AddComponent<FullAdsController>();
		full.SMAdsEnabled = true;
		full.smAppIdiPhone = 101;
		full.smAppIdAndroid = 102;
		full.smAppIdWindow = 103;
		ads.SetActive(true);
		full.SetObserver(listener);
		BannerAdsController.setObserver(listener);
		new GameObject("SMIAPManager").AddComponent<SMIAPManager>();
		return listener;
	}

	/// <summary>Builds the named scene; a name the game loads but that is not built here is an empty scene.</summary>
	public static void Build(string name)
	{
		if (name == Garage) BuildGarage();
		else if (name == "AdsScene") BuildAdsScene();
		else if (name.StartsWith("Level_") || name.StartsWith("EndlessLevel_")) BuildLevel();
	}

	private static void BuildGarage()
	{
		GameObject garage = Inactive("Garage", null);
		Blank(garage.AddComponent<GarageScript_New>());
		garage.SetActive(true);
		// The banner sits at the bottom centre, clear of the garage's buttons.
		GameObject banner = Inactive("Banner", null);
		banner.AddComponent<GUITexture>().pixelInset = new Rect(240, 0, 320, 50);
		BannerAdsController controller = banner.AddComponent<BannerAdsController>();
		controller._gifComponent = banner.AddComponent<zneGifComponent>();
		banner.AddComponent<zneGifAnimation>();
		banner.SetActive(true);
	}

	private static void BuildAdsScene()
	{
		GameObject skip = Inactive("SkipButton", null);
		GUITexture skipTexture = skip.AddComponent<GUITexture>();
		skipTexture.texture = Placeholder("skip");
		skipTexture.pixelInset = new Rect(0, 0, 64, 64);
		skip.AddComponent<FullScreenSkip>();
		GameObject ad = Inactive("FullScreenAd", null);
		ad.AddComponent<GUITexture>().pixelInset = new Rect(0, 0, Screen.width, Screen.height);
		FullScreenAdsRenderer renderer = ad.AddComponent<FullScreenAdsRenderer>();
		renderer._gifComponent = ad.AddComponent<zneGifComponent>();
		ad.AddComponent<zneGifAnimation>();
		ad.AddComponent<AdsImage>().skipButton = skipTexture;
		ad.SetActive(true);
		skip.SetActive(true);
	}

	private static void BuildLevel()
	{
		Add<Camera>("Main Camera", 30, 12);
		Add<Collider2D>("FuelTank", 40, 12);
		Add<Collider2D>("EasyHill2DSegment", 0, 0);
		GameObject aiFront = Add<Collider2D>("AIfrontTire", 20, 12);
		aiFront.AddComponent<Rigidbody2D>();
		GameObject aiBack = Add<Collider2D>("AIbackTire", 18, 12);
		aiBack.AddComponent<Rigidbody2D>();
		int[] coins = { 1, 2, 5, 10, 20 };
		for (int i = 0; i < coins.Length; i++)
		{
			Add<Renderer>("Coin" + coins[i], 60 + 10 * i, 14).AddComponent<Collider2D>();
		}
		GameObject hurdle = Inactive("StoneHurdle", null);
		hurdle.transform.position = new Vector3(120, 12, 0);
		hurdle.AddComponent<Collider2D>();
		RemoveAICar_TyreWithStoneHurdle stone = hurdle.AddComponent<RemoveAICar_TyreWithStoneHurdle>();
		stone.AIfrontTire = aiFront;
		stone.AIbackTire = aiBack;
		hurdle.SetActive(true);
		foreach (string sprite in new[] { "Earth", "Earth1", "Earth2", "Earth3", "Sun", "Sun2", "Sun3" })
		{
			Add<SpriteMotion>(sprite, 0, 0);
		}
		GameObject activator = Inactive("PlayerActivator", null);
		PlayerActivator players = activator.AddComponent<PlayerActivator>();
		for (int n = 1; n <= 12; n++)
		{
			typeof(PlayerActivator).GetField("player" + n).SetValue(players, Car(n, aiFront, aiBack));
		}
		activator.SetActive(true);
	}

	/// <summary>An inactive car body with its joints, grip, coin animation and two tyres; PlayerActivator activates the chosen one.</summary>
	private static GameObject Car(int n, GameObject aiFront, GameObject aiBack)
	{
		GameObject body = Inactive("carBody" + n, null);
		body.tag = "CarBodyCollision";
		body.transform.position = new Vector3(25, 13.5f, 0);
		body.AddComponent<AudioSource>();
		body.AddComponent<Rigidbody2D>();
		body.AddComponent<Collider2D>();
		Car2DController car = body.AddComponent<Car2DController>();
		JointSuspension2D spring = new JointSuspension2D { dampingRatio = 0.7f, frequency = 2f, angle = 90f };
		car.front = body.AddComponent<WheelJoint2D>();
		car.front.suspension = spring;
		car.back = body.AddComponent<WheelJoint2D>();
		car.back.suspension = spring;
		car.tire = new PhysicsMaterial2D();
		car.tire.name = "tire" + n;
		car.coinAnim = Inactive("coinAnim" + n, body);
		car.AIfrontTire = aiFront;
		car.AIbackTire = aiBack;
		foreach (string tyre in new[] { "frontTire", "backTire" })
		{
			GameObject wheel = new GameObject(tyre + n);
			wheel.transform.position = new Vector3(tyre == "frontTire" ? 26.2f : 23.8f, 12.8f, 0);
			wheel.transform.parent = body.transform;
			wheel.tag = "TireCollideWithSpeedBraker";
			wheel.AddComponent<Rigidbody2D>();
			wheel.AddComponent<Collider2D>();
			CarControllerInAir air = wheel.AddComponent<CarControllerInAir>();
			air.main = GameObject.Find("Main Camera").GetComponent<Camera>();
			air.AIfrontTire = aiFront;
			air.AIbackTire = aiBack;
		}
		return body;
	}

	private static GameObject Add<T>(string name, float x, float y) where T : Component, new()
	{
		GameObject go = new GameObject(name);
		go.transform.position = new Vector3(x, y, 0);
		go.AddComponent<T>();
		return go;
	}

	/// <summary>A new object, inactive so its scripts' inspector values can be set before Awake.</summary>
	private static GameObject Inactive(string name, GameObject parent)
	{
		GameObject go = new GameObject(name);
		go.SetActive(false);
		if (parent != null) go.transform.parent = parent.transform;
		return go;
	}

	/// <summary>Gives every art field of a script a blank placeholder: textures, styles, a skin and a sound.</summary>
	private static void Blank(MonoBehaviour script)
	{
		foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			if (field.FieldType == typeof(Texture2D)) field.SetValue(script, Placeholder(field.Name));
			else if (field.FieldType == typeof(GUIStyle)) field.SetValue(script, (GUIStyle)field.Name);
			else if (field.FieldType == typeof(GUISkin)) field.SetValue(script, new GUISkin());
			else if (field.FieldType == typeof(AudioClip)) field.SetValue(script, new AudioClip());
		}
	}

	private static Texture2D Placeholder(string name)
	{
		Texture2D texture = new Texture2D(64, 64);
		texture.name = name;
		return texture;
	}
}
