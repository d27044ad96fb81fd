using UnityEngine;

public class DestruirAudioFondo : MonoBehaviour {

	// Use this for initialization
	void Awake () {
		// Removes the object named "audio", if present. Awake runs before any Start in this scene.
		if(GameObject.Find("audio") != null){
			Destroy(GameObject.Find("audio"));
		}
	
	
	
	}
}
