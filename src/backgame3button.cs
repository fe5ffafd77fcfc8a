/*
 * Clicking this object loads build scene 3. Hovering tints it a random colour, and release or exit
 * puts back the colour captured in Start.
 */
using UnityEngine;

public class backgame3button : MonoBehaviour {

	Color initialColor;	

	
	// Use this for initialization
	void Start () {
		// Captured once, so every later reset in OnMouseUp or OnMouseExit returns to the colour
		// the object had on its first frame.
		initialColor = GetComponent<Renderer>().material.color;
		Random.seed = (int)Time.time;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown () {
		Application.LoadLevel (3);
	}
	
	void OnMouseEnter () {
		float red = Random.Range (0f, 1f);
		float green = Random.Range (0f, 1f);
		float blue = Random.Range (0f, 1f);
		
		Color rndColor = new Color(red, green, blue, 1.0f);
		
		GetComponent<Renderer>().material.color = rndColor;	
	}
	
	/// <summary>
	/// Resets on release as well as on exit, so the tint disappears even while the pointer stays
	/// over the object.
	/// </summary>
	void OnMouseUp () {
		GetComponent<Renderer>().material.color = initialColor;
		
		
		
	}
	void OnMouseExit () {
		GetComponent<Renderer>().material.color = initialColor;
	}
}
