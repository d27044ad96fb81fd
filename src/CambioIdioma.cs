/*
 * On touch release, numeroBiografia 1 stores Spanish and 2 stores English, then sets
 * MoverResumen.activado so the summary redraws; other values do nothing.
 */
using UnityEngine;

public class CambioIdioma : MonoBehaviour {
	
	
	public int numeroBiografia;
	
	public void OnTouchUp (int fingerId) {
		
		if(numeroBiografia==1){
			SettingsManager.SetIdioma("es");
			
			MoverResumen.activado = true;
			
		}
		if(numeroBiografia==2){
			SettingsManager.SetIdioma("en");
			
			MoverResumen.activado = true;
		}


	}//fin presionar click
}//fin cambio idioma
