using UnityEngine;

/// <summary>
/// Handles the lesson controls. flecha picks the action, which only runs in the scene named
/// "Clase".
/// </summary>
public class ControladorTextoClase : MonoBehaviour {

	public int flecha ;
	
	 public void OnTouchUp(int fingerId){
		
		// 3 replays the current paragraph. As with 6 and 7, pending heard-marking stops on the
		// next frame and the replay, asked for after the delay, marks the paragraph again.
		if(flecha ==3 && Application.loadedLevelName.Equals("Clase")){
			Clase.numero =0;
			Clase.detenerRutina = false;
			Clase.rutina1 =true;
			Invoke("activar",.3f);
			
		}
		// 4 pauses; 5 resumes.
		if(flecha ==4 && Application.loadedLevelName.Equals("Clase")){
			
			Clase.numero =1;
			Clase.desactivarAudio =true;
			
		}
		if(flecha ==5 && Application.loadedLevelName.Equals("Clase")){
			Clase.numero =0;
			Clase.activarAudio =true;
			
		}
		
		// Coroutines stop on the next frame. Playback is requested only after the delay, so Clase
		// has already picked up the new language.
		if(flecha==6 && Application.loadedLevelName.Equals("Clase")){
			Clase.detenerRutina = false;
			Clase.rutina1 =true;
			SettingsManager.SetIdioma("en");
			Invoke("activar",.5f);
		}
		if(flecha==7 && Application.loadedLevelName.Equals("Clase")){
			
			Clase.detenerRutina = false;
			Clase.rutina1 =true;
			SettingsManager.SetIdioma("es");
			Invoke ("activar",.3f);
		}
		
		
	}
	// Update is called once per frame
	void Update () {
		
		
		
		
	}
	void activar(){
		Clase.activado = true;
	}
}
