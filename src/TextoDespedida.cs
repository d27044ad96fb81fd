/*
 * On the first frame, starts a sequence that waits 2.3 seconds and lets the sprite animation run.
 * It then shows the farewell text and plays the farewell clip for the chosen avatar and language.
 */
using UnityEngine;
using System.Collections;

public class TextoDespedida : MonoBehaviour {

	public TextMesh dialoges;
	private bool stopCallCoroutine ;
	
	IEnumerator SecuenceTexts(){

		LanguageManager.current.DummyInitialization();
		yield return new WaitForSeconds(2.3f);
		SpriteAnimation.detenerAnimation = false;
		
		
		dialoges.text = LanguageManager.current.GetStringSpecific("Despedida");

		// Avatar "1" plays the Chango objects and any other avatar the Changa ones. A language
		// other than es or en plays nothing, and the named object must exist in the scene.
		if(SettingsManager.GetAvatar() == "1"){
			if(SettingsManager.GetIdioma() == "es"){
				GameObject.Find ("Audio Chango").audio.Play ();
			}if(SettingsManager.GetIdioma() == "en"){
				GameObject.Find ("Audio Chango en").audio.Play ();
			}

		}else{
			if(SettingsManager.GetIdioma() == "es"){
				GameObject.Find ("Audio Changa").audio.Play ();
			}if(SettingsManager.GetIdioma() == "en"){
				GameObject.Find ("Audio Changa en").audio.Play ();
			}
		}



	}
	
	// Update is called once per frame
	void Update () {
		
		
		
		
		
		

		
		
		if (!stopCallCoroutine)  {
			StartCoroutine(SecuenceTexts());
			stopCallCoroutine = true ;
		}
	}
	
	IEnumerator WaitForTouch() {
		yield return new WaitForSeconds(0.6f);
		while (!Input.GetButtonDown("Fire1")) {
			yield return null;
		}
		
	}
	
	
	
}
