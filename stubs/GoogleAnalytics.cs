// Stand-in for the Google Analytics plug-in, a service that can't be had here: logging a screen
// prints its title.
using UnityEngine;

public class GoogleAnalytics : MonoBehaviour {
	public static GoogleAnalytics instance;

	void Awake () {
		instance = this;
	}

	public void LogScreen (string title) {
		print("Analytics logs screen: " + title);
	}
}
