using UnityEngine;

public class Iamatmainscene : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Logs only when a GoogleAnalytics instance exists.
		if(GoogleAnalytics.instance){
			GoogleAnalytics.instance.LogScreen("Kids Funny Fireworks");
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}

}
