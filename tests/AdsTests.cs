/*
 * Xunit tests that drive the banner and full-screen ad controllers end to end. Each test starts a
 * TestAdServer that serves a canned reply and opens a Session on a scene with that server as its
 * proxy. It then runs host commands ("wait", "tap", "call") and checks what the listener heard,
 * the printed log, the controller's state and the texture on screen.
 */
using UnityEngine;
using Xunit;

public class AdsTests
{
	/// <summary>
	/// Looked up by object name on every read, so each assertion sees the banner's texture as it is
	/// after the frames just run.
	/// </summary>
	private static GUITexture Banner { get { return Session.Script<GUITexture>("Banner"); } }

	/// <summary>
	/// Read through getInstance each time, so the state checked is that of the instance the running
	/// session holds.
	/// </summary>
	private static FullAdsController Full { get { return FullAdsController.getInstance(); } }

	[Fact]
	public void TheBannerFiresItsBeaconsThenShowsAStillImageAndReportsATap()
	{
		using (TestAdServer server = new TestAdServer("banner.png"))
		using (Session game = new Session("Garage", proxy: server.proxy))
		{
			game.Run("wait 0.2");
			// The fetched banner.png is expected to arrive decoded at its own width of 320, not as
			// a placeholder.
			Assert.Equal(320, Banner.texture.width);
			string log = game.Printed;
			// The impression beacon must be printed before the view beacon, and the view beacon
			// before the image is shown.
			Assert.True(log.IndexOf("beacon impression banner.png") < log.IndexOf("beacon view banner.png"));
			Assert.True(log.IndexOf("beacon view banner.png") < log.IndexOf("image banner.png"));
			// The tap lands on the banner. It must be reported to the listener and clear the
			// banner's texture.
			game.Run("tap 400 455");
			Assert.Equal(new[] { "BannerAdsClicked" }, game.listener.heard);
			Assert.Null(Banner.texture);
			// A second banner, built mid-test on an object with a Renderer and gif components,
			// must fetch and take a tap without any exception in the log.
			GameObject onRenderer = new GameObject("RendererBanner");
			onRenderer.AddComponent<Renderer>();
			onRenderer.AddComponent<BannerAdsController>()._gifComponent = onRenderer.AddComponent<zneGifComponent>();
			onRenderer.AddComponent<zneGifAnimation>();
			game.Run("wait 0.2", "tap 400 240");
			Assert.DoesNotContain("Exception", game.Printed);
		}
	}

	[Fact]
	public void TheBannerPlaysAGifAd()
	{
		using (TestAdServer server = new TestAdServer("spinner.gif"))
		using (Session game = new Session("Garage", proxy: server.proxy))
		{
			game.Run("wait 0.2");
			// A GIF is shown frame by frame, so the texture's name starts with "gif frame" and its
			// width is the GIF's 32 pixels.
			Assert.StartsWith("gif frame", Banner.texture.name);
			Assert.Equal(32, Banner.texture.width);
		}
	}

	[Fact]
	public void TheBannerHidesAfterDisplayTimeAndRefetchesAfterRefreshTime()
	{
		using (TestAdServer server = new TestAdServer("banner.png"))
		using (Session game = new Session("Garage", proxy: server.proxy))
		{
			BannerAdsController banner = Session.Script<BannerAdsController>("Banner");
			// With the timings shortened to 1 and 2 seconds, the banner shows at 0.5 s and is
			// hidden at 1.1 s, past displayTime. It shows again at 2.1 s, past refreshTime, having
			// made exactly two requests.
			banner.displayTime = 1;
			banner.refreshTime = 2;
			game.Run("wait 0.5");
			Assert.NotNull(Banner.texture);
			game.Run("wait 0.6");
			Assert.Null(Banner.texture);
			game.Run("wait 1");
			Assert.NotNull(Banner.texture);
			Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(game.Printed, "request SMAppID=102 AdsType=\n").Count);
		}
	}

	[Fact]
	public void AFullScreenAdIsFetchedAndTheListenerTold()
	{
		using (TestAdServer server = new TestAdServer("banner.png"))
		using (Session game = new Session("Shop_Scene", proxy: server.proxy))
		{
			game.Run("call FullAdsController.RequestFullAds");
			// The state is EFetching as soon as the call returns, before any frame has run.
			Assert.Equal(FullAdsController.State.EFetching, Full._state);
			game.Run("wait 0.2");
			Assert.Equal(FullAdsController.State.EReady, Full._state);
			Assert.Equal(new[] { "FullAdsReceived" }, game.listener.heard);
			Assert.Contains("request SMAppID=102 AdsType=FullAds", game.Printed);
		}
	}

	[Fact]
	public void TheRequestsCarryThePlatformsAppId()
	{
		using (TestAdServer server = new TestAdServer("banner.png"))
		using (Session game = new Session("Garage", RuntimePlatform.WP8Player, server.proxy))
		{
			game.Run("call FullAdsController.RequestFullAds", "wait 0.2");
			Assert.Contains("request SMAppID=103 AdsType=FullAds", game.Printed);
		}
	}

	[Fact]
	public void EveryFailedFetchTellsTheListenerAndShowsNoBanner()
	{
		// Four replies that give no usable ad, plus a proxy address with no test server behind it.
		using (TestAdServer empty = new TestAdServer())
		using (TestAdServer blank = new TestAdServer("", true))
		using (TestAdServer notJson = new TestAdServer("<html>busy</html>", true))
		using (TestAdServer noImage = new TestAdServer("{\"ResconseStatus\":\"OK\"}", true))
		{
			foreach (string proxy in new[] { empty.proxy, blank.proxy, notJson.proxy, noImage.proxy, "http://127.0.0.1:1" })
			{
				// A fresh Session for each proxy, so the listener and the controller's state start
				// clean every time.
				using (Session game = new Session("Garage", proxy: proxy))
				{
					game.Run("call FullAdsController.RequestFullAds", "wait 0.2");
					// Each failure gives exactly one error with code -1, returns the state to
					// EIdle and leaves no banner texture.
					Assert.Equal(new[] { "FullAdsErrorReceived -1" }, game.listener.heard);
					Assert.Equal(FullAdsController.State.EIdle, Full._state);
					Assert.Null(Banner.texture);
				}
			}
		}
	}

	[Fact]
	public void RequestAndDisplayShowsTheImageInTheAdScene()
	{
		using (TestAdServer server = new TestAdServer("banner.png"))
		using (Session game = new Session("Shop_Scene", proxy: server.proxy))
		{
			// The argument 3 makes the controller load AdsScene. After one fixed step of 0.02 s,
			// the scene is already reported as loaded.
			Assert.Contains("scene AdsScene loaded", game.Run("call FullAdsController.RequestAndDisplayFullAds 3", "wait 0.02"));
			// The gif component is removed before the reply arrives, so the still image takes the
			// other path and must show at 320 wide.
			Session.Script<FullScreenAdsRenderer>("FullScreenAd")._gifComponent = null;
			game.Run("wait 0.2");
			Assert.Equal(320, Session.Script<GUITexture>("FullScreenAd").texture.width);
		}
	}

	[Fact]
	public void RequestAndDisplayByLevelNameShowsTheAdToo()
	{
		using (TestAdServer server = new TestAdServer("spinner.gif"))
		using (Session game = new Session("Shop_Scene", proxy: server.proxy))
		{
			// A level name, Level_3, also leads to AdsScene, and the GIF then plays there.
			Assert.Contains("scene AdsScene loaded", game.Run("call FullAdsController.RequestAndDisplayFullAds Level_3", "wait 0.2"));
			Assert.StartsWith("gif frame", Session.Script<GUITexture>("FullScreenAd").texture.name);
		}
	}

	[Fact]
	public void AGifThatDoesNotDecodeCountsAsSkipped()
	{
		using (TestAdServer server = new TestAdServer("broken.gif"))
		using (Session game = new Session("Shop_Scene", proxy: server.proxy))
		{
			game.Run("call FullAdsController.RequestAndDisplayFullAds 3", "wait 0.2");
			// A GIF that does not decode still counts as received, and is then reported as
			// skipped, leaving the state EIdle.
			Assert.Equal(new[] { "FullAdsReceived", "FullAdsSkipped" }, game.listener.heard);
			Assert.Equal(FullAdsController.State.EIdle, Full._state);
		}
	}

	[Fact]
	public void ATapOnSkipSkipsAndATapOnTheAdClicks()
	{
		using (TestAdServer server = new TestAdServer("banner.png"))
		using (Session game = new Session("Shop_Scene", proxy: server.proxy))
		{
			game.Run("call FullAdsController.RequestAndDisplayFullAds 3", "wait 0.2");
			Rect skip = Session.Script<GUITexture>("SkipButton").pixelInset;
			// The tap is 10 pixels in from the inset's left edge. Its y is Screen.height - skip.y
			// - 10, so with skip.y 60 on the 480-pixel screen it reads 410.
			game.Run("tap " + (skip.x + 10) + " " + (Screen.height - skip.y - 10));
			Assert.Contains("FullAdsSkipped", game.listener.heard);
			Assert.DoesNotContain("FullAdsClicked", game.listener.heard);
			Assert.Equal(FullAdsController.State.EIdle, Full._state);
			// Cleared so that the second ad's events are checked on their own.
			game.listener.heard.Clear();
			// A tap at the screen's centre, 400 by 240, falls on the ad rather than the skip
			// button, so it counts as a click and ends the ad.
			game.Run("call FullAdsController.RequestAndDisplayFullAds 3", "wait 0.2", "tap 400 240");
			Assert.Equal(new[] { "FullAdsReceived", "FullAdsClicked" }, game.listener.heard);
			Assert.Equal(FullAdsController.State.EIdle, Full._state);
		}
	}

	[Fact]
	public void TheSkipButtonSitsInACorner()
	{
		using (TestAdServer server = new TestAdServer("banner.png"))
		using (Session game = new Session("AdsScene", proxy: server.proxy))
		{
			Rect skip = Session.Script<GUITexture>("SkipButton").pixelInset;
			// The skip button's inset must sit at one of the listed corner positions.
			Assert.Contains(skip.x, new[] { 114f, 667f });
			Assert.Contains(skip.y, new[] { 60f, 80f, 432f });
		}
	}
}
