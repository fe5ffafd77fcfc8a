/*
 * Button callbacks for menus. Each method switches scene by build index or by name, quits, opens a
 * store page, or plays a short sound. The assigned clip is the only state.
 */
using UnityEngine;


public class Events : MonoBehaviour {

	public void LoadGameBug(){
		// Build index 9 is also used by LoadBack, so both buttons open the same scene.
		Application.LoadLevel (9);
	}
	public void LoadPlayFireworks(){
		Application.LoadLevel (1);
	}
	public void LoadExit(){
		Application.Quit();
	}
	public void LoadRate(){
		// Opens the same page as LoadKidsfunnyfireworks.
		Application.OpenURL("https://play.google.com/store/apps/details?id=tr.com.elretix.kidsfunnyfireworks");
	}
	public AudioClip bubblePop;
	
	public void LoadBugandballoonpop(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=tr.com.elretix.quatetia.incredibleballoonpop");
	}
	public void LoadKidsfunnyfireworks(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=tr.com.elretix.kidsfunnyfireworks");
	}
	public void LoadOwlhuntingforchristmas(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=tr.com.elretix.quatetia.owlhuntingforchristmas");
	}
	public void LoadOwlhuntingforchristmas2(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=tr.com.elretix.quatetia.owlhuntingforchristmas2");
	}
	public void LoadAllsoundsforkids(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=tr.com.elretix.allsoundsforkids");
	}
	public void LoadFingerprintfires(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=tr.com.elretix.quatetia.fingerprintfires");
	}
	public void LoadKidsfireworksforchristmas(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=tr.com.elretix.quatetia.kidsfireworksforchristmas");
	}
	public void LoadIndependencedayfireworks(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=tr.com.elretix.quatetia.independencedayfireworks");
	}
	
	public void LoadScore(){
		// Loads by name rather than build index, so changing the build order does not affect it.
		Application.LoadLevel("Score");
	}
	public void LoadMenu(){
		Application.LoadLevel(0);
	}
	public void LoadMore(){
		Application.LoadLevel (3);
	}
	public void LoadBack(){
		Application.LoadLevel (9);
	}
	public void PlayBubblePop(){
		// With no clip assigned in the Inspector this does nothing. Otherwise a temporary source
		// plays the clip at the world origin at full volume.
		if(bubblePop == null) return;
		AudioSource.PlayClipAtPoint(bubblePop,Vector3.zero,1);
	}
}
