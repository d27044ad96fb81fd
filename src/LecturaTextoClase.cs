/*
 * When a slide point raises activado, passes the chosen paragraph to Clase, asks it to play and
 * opens the window, once for each request.
 */
using UnityEngine;

public class LecturaTextoClase : MonoBehaviour {

	public static int valor ;
	public GameObject ventana;
	public static bool activado;
	
	void Update () {
		
		if(activado){
			activado = false;
			
			Clase.numeroParrafo =valor;
			Clase.numeroAudio =valor;
			Clase.activado = true;
			ventana.SetActive(true);
		}
		
	}
}
