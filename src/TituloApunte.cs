using UnityEngine;

public class TituloApunte : MonoBehaviour {

	public TextMesh texto;
	// Use this for initialization
	void Start () {
		LanguageManager.current.DummyInitialization();

		// Each language sets its own title. Any other language leaves the text unchanged.
		if(SettingsManager.GetIdioma() == "es"){
			texto.text = "Mis Apuntes " ;
		}else if (SettingsManager.GetIdioma() == "en"){
			texto.text = "My Notes ";
		}
	}
	
	// Update is called once per frame
	void Update () {

	}
}
