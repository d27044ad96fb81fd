using UnityEngine;

public class TituloApunte : MonoBehaviour {

	public TextMesh texto;
	// Use this for initialization
	void Start () {
		LanguageManager.current.DummyInitialization();

		// Both languages set the same title. Any other language leaves the text unchanged.
		if(SettingsManager.GetIdioma() == "es"){
			texto.text = "Mis Apuntes " ;
		}else if (SettingsManager.GetIdioma() == "en"){
			texto.text = "Mis Apuntes ";
		}
	}
	
	// Update is called once per frame
	void Update () {

	}
}
