using UnityEngine;

public class More : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		// Runs every frame, so the punch is restarted continuously and the object keeps pulsing.
		iTween.PunchScale(gameObject , new Vector3(0.4f, 0.4f, 0), 0.5f);
	}
	void OnMouseDown () {
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=ELRETIX");
	}
}
