/*
 * Button 1 stops the lesson audio and any pending heard-marking, lets a new one start, and hides
 * the window a tenth of a second later.
 */
using UnityEngine;

public class DetenerAudioClase : MonoBehaviour {

	
	public int obj;
	public GameObject ventana;
	
	
	public  void OnTouchUp (int fingerId){
		
		if(obj==1){
			Clase.detenerAudio =true;
			Clase.detenerRutina = false;
			Clase.rutina1 = true;
			
			Invoke("desactivar",.1f);
		}
		
		
		
	}
	
	void desactivar(){
		ventana.SetActive(false);
	}
	
}
