/*
 * Buttons 1–8 jump the glossary to that entry by setting MoverGlosario.contador. Buttons 9 and 10
 * switch the saved language to Spanish or English. Every case sets MoverGlosario.activado, so the
 * text is redrawn on the next frame.
 */
using UnityEngine;

public class TouchBiografia : MonoBehaviour {
	
	public int numeroBiografia;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void OnTouchUp(int fingerId){
		if(numeroBiografia == 1){
			MoverGlosario.contador =1;
			MoverGlosario.activado=true;
		}
		if(numeroBiografia == 2){
			MoverGlosario.contador =2;
			MoverGlosario.activado=true;
		}
		if(numeroBiografia == 3){
			MoverGlosario.contador =3;
			MoverGlosario.activado=true;
		}
		if(numeroBiografia == 4){
			MoverGlosario.contador =4;
			MoverGlosario.activado=true;
		}
		if(numeroBiografia == 5){
			MoverGlosario.contador =5;
			MoverGlosario.activado=true;
		}
		if(numeroBiografia == 6){
			MoverGlosario.contador =6;
			MoverGlosario.activado=true;
		}
		if(numeroBiografia == 7){
			MoverGlosario.contador =7;
			MoverGlosario.activado=true;
		}
		if(numeroBiografia == 8){
			MoverGlosario.contador =8;
			MoverGlosario.activado=true;
		}
		// The language buttons keep the current entry, so that entry is redrawn in the new
		// language.
		if(numeroBiografia == 9){
			SettingsManager.SetIdioma("es");
			MoverGlosario.activado=true;
		}
		if(numeroBiografia == 10){
			SettingsManager.SetIdioma("en");
			MoverGlosario.activado=true;
		}
	}
}
