using UnityEngine;

public class LoadIng : MonoBehaviour {

	// Use this for initialization
	void Awake () {
		// Runs on load, so this scene only forwards to the menu.
		Application.LoadLevel("MainMenu");
	}
	
}
