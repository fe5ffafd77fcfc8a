// Example host: does the engine's part for the menu scene. It builds the scene's objects, sends
// Start, then reads "object message" lines from standard input, sending each and running a frame.
using System;
using System.Collections.Generic;
using GoogleMobileAds.Api;
using UnityEngine;

GameObject[] scene = {
	new GameObject("menu", typeof(Events), typeof(GoogleAnalytics), typeof(Iamatmainscene), typeof(AdMobPluginScript)),
	new GameObject("interstitial", typeof(SceneManager)),
	new GameObject("interstitial2", typeof(SceneManager2)),
	new GameObject("more", typeof(More)),
	new GameObject("back1", typeof(Renderer), typeof(backgame1button)),
	new GameObject("back2", typeof(Renderer), typeof(backgame2button)),
	new GameObject("back3", typeof(Renderer), typeof(backgame3button)),
	new GameObject("back4", typeof(Renderer), typeof(backgame4button)),
};
// The clip is art the scene would hold: a blank placeholder.
scene[0].GetComponent<Events>().bubblePop = new AudioClip { name = "bubblePop" };
// ShowAd is static: other scripts call it directly, not through a message.
var staticCalls = new Dictionary<string, Action> {
	["interstitial ShowAd"] = SceneManager.ShowAd,
	["interstitial2 ShowAd"] = SceneManager2.ShowAd,
};

foreach (GameObject gameObject in scene)
	gameObject.SendMessage("Start");
Frame();
string line;
while ((line = Console.ReadLine()) != null) {
	string[] words = line.Split(' ', 2);
	string message = words.Length > 1 ? words[1] : "";
	GameObject target = Array.Find(scene, gameObject => gameObject.name == words[0]);
	if (!target)
		Console.WriteLine("No object named '" + words[0] + "'");
	else if (staticCalls.TryGetValue(line, out Action call))
		call();
	else if (!target.SendMessage(message))
		Console.WriteLine("No script of " + target.name + " has the message '" + message + "'");
	Frame();
}

// A frame: time moves on, the ad service answers, and every object gets Update.
void Frame () {
	Time.time += 1f / 60;
	Ad.DeliverPending();
	foreach (GameObject gameObject in scene)
		gameObject.SendMessage("Update");
}
