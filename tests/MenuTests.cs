/*
 * Tests drive the menu scripts the way the example host does: each builds a GameObject with the
 * scripts under test, sends messages by name, and compares what the stubs print on standard
 * output. Frame stands in for the host's loop, so ad loads and closes answered by the stub service
 * can be checked step by step. Scripts keep state in static fields, so a test resets the ones it
 * reads before it starts.
 */
using System;
using System.IO;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

// The tests share Console and the scripts' static fields.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuTests {
	/// <summary>
	/// The prefix of the store lines printed by the Application stub's OpenURL.
	/// </summary>
	const string Store = "Opened https://play.google.com/store/apps/";

	// Runs action with standard output captured, and returns what it printed.
	static string Printed (Action action) {
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try {
			action();
		} finally {
			Console.SetOut(console);
		}
		return output.ToString();
	}

	// One frame, as the host runs it.
	static void Frame (params GameObject[] scene) {
		// Each frame adds 0.1 s, so the 12 frames in the More test cover 1.2 s.
		Time.time += 0.1f;
		Ad.DeliverPending();
		foreach (GameObject gameObject in scene)
			gameObject.SendMessage("Update");
	}

	[Theory]
	[InlineData("LoadGameBug", "9")]
	[InlineData("LoadBack", "9")]
	[InlineData("LoadPlayFireworks", "1")]
	[InlineData("LoadMenu", "0")]
	[InlineData("LoadMore", "3")]
	[InlineData("LoadScore", "Score")]
	public void EventsSwitchScenes (string button, string level) {
		GameObject menu = new GameObject("menu", typeof(Events));
		// Exactly one line must be printed, so an extra print or a second load fails the test.
		Assert.Equal("Loaded level " + level + Environment.NewLine, Printed(() => menu.SendMessage(button)));
	}

	[Fact]
	public void EventsOpenStorePages () {
		GameObject menu = new GameObject("menu", typeof(Events));
		string rate = Printed(() => menu.SendMessage("LoadRate"));
		// Both buttons must open the same store page.
		Assert.Equal(Printed(() => menu.SendMessage("LoadKidsfunnyfireworks")), rate);
		Assert.StartsWith(Store, rate);
		Assert.Equal(Store + "details?id=tr.com.elretix.quatetia.incredibleballoonpop" + Environment.NewLine,
			Printed(() => menu.SendMessage("LoadBugandballoonpop")));
	}

	[Fact]
	public void EventsExitQuits () {
		GameObject menu = new GameObject("menu", typeof(Events));
		Assert.Equal("Quit" + Environment.NewLine, Printed(() => menu.SendMessage("LoadExit")));
	}

	[Fact]
	public void EventsPlayBubblePopOnlyWhenAssigned () {
		GameObject menu = new GameObject("menu", typeof(Events));
		Assert.Equal("", Printed(() => menu.SendMessage("PlayBubblePop")));
		menu.GetComponent<Events>().bubblePop = new AudioClip { name = "bubblePop" };
		Assert.Equal("Played clip bubblePop at volume 1" + Environment.NewLine, Printed(() => menu.SendMessage("PlayBubblePop")));
	}

	[Theory]
	[InlineData(typeof(backgame1button), 1)]
	[InlineData(typeof(backgame2button), 2)]
	[InlineData(typeof(backgame3button), 3)]
	[InlineData(typeof(backgame4button), 4)]
	public void BackButtonsLoadTheirLevelAndColourOnHover (Type button, int level) {
		GameObject back = new GameObject("back", typeof(Renderer), button);
		Material material = back.GetComponent<Renderer>().material;
		back.SendMessage("Start");
		Assert.Equal("Loaded level " + level + Environment.NewLine, Printed(() => back.SendMessage("OnMouseDown")));
		// Hovering twice, once before each way of leaving, checks that both mouse-up and
		// mouse-exit bring back white.
		foreach (string leave in new[] { "OnMouseUp", "OnMouseExit" }) {
			back.SendMessage("OnMouseEnter");
			Assert.Equal(1f, material.color.a);
			Assert.NotEqual(Color.white, material.color);
			back.SendMessage(leave);
			Assert.Equal(Color.white, material.color);
		}
	}

	[Fact]
	public void MoreOpensDeveloperPageAndKeepsPulsing () {
		GameObject more = new GameObject("more", typeof(More));
		Assert.Equal(Store + "developer?id=ELRETIX" + Environment.NewLine, Printed(() => more.SendMessage("OnMouseDown")));
		Vector3 rest = more.transform.localScale;
		bool[] resting = Enumerable.Range(0, 12).Select(_ => {
			Frame(more);
			return more.transform.localScale == rest;
		}).ToArray();
		// The first resting frame after the first moving one. With resting = [F, F, T, F],
		// IndexOf(false) is 0 and back is 2, so the scale left its rest and came back, and the F
		// after it shows a new punch began.
		int back = Array.IndexOf(resting, true, Array.IndexOf(resting, false));
		Assert.True(back > 0);
		Assert.Contains(false, resting.Skip(back));
	}

	[Fact]
	public void MainSceneLogsScreenOnlyWithAnalytics () {
		// Another test's GoogleAnalytics may have set instance in Awake, so it is cleared first.
		GoogleAnalytics.instance = null;
		GameObject alone = new GameObject("menu", typeof(Iamatmainscene));
		Assert.Equal("", Printed(() => alone.SendMessage("Start")));
		GameObject menu = new GameObject("menu", typeof(GoogleAnalytics), typeof(Iamatmainscene));
		Assert.Equal("Analytics logs screen: Kids Funny Fireworks" + Environment.NewLine, Printed(() => menu.SendMessage("Start")));
	}

	[Theory]
	[InlineData(new string[0], 1)]
	[InlineData(new[] { "OnDisable", "OnEnable" }, 1)]
	[InlineData(new[] { "OnDisable" }, 0)]
	public void BannerReportsLoadOncePerEnabledHandlers (string[] messages, int reports) {
		// Delivers answers left by earlier tests, so the frame below carries only this banner's
		// load.
		Ad.DeliverPending();
		GameObject menu = new GameObject("menu", typeof(AdMobPluginScript));
		foreach (string message in messages)
			menu.SendMessage(message);
		string printed = Printed(() => Frame(menu));
		Assert.Equal(reports, printed.Split(Environment.NewLine).Count(line => line == "HandleAdLoaded event received."));
	}

	[Fact]
	public void InterstitialShowsOnceWhenLoadedThenIsDestroyed () {
		// The counters are static and would carry over from earlier tests.
		SceneManager.showAd = SceneManager2.showAd = 0;
		GameObject interstitial = new GameObject("interstitial", typeof(SceneManager));
		interstitial.SendMessage("Start");
		// The load is still pending until a frame runs, so nothing shows yet.
		Assert.Equal("", Printed(SceneManager.ShowAd));
		Assert.Equal(0, SceneManager.showAd);
		Frame(interstitial);
		Assert.Equal("Interstitial shows" + Environment.NewLine, Printed(SceneManager.ShowAd));
		Assert.Equal(1, SceneManager.showAd);
		// A second call on the same loaded ad shows nothing.
		Assert.Equal("", Printed(SceneManager.ShowAd));
		Frame(interstitial);
		// The stub's load answer sets loaded and only Destroy clears it, so false here means the
		// ad was destroyed after it closed.
		Assert.False(SceneManager.interstitial.IsLoaded());
		Assert.Equal(0, SceneManager2.showAd);
	}
}
