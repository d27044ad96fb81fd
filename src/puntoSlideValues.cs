/*
 * Touching a slide point passes its name, read as a paragraph number, to LecturaTextoClase and
 * asks it to play.
 */
using UnityEngine;

public class puntoSlideValues : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	 public void OnTouchUp(int fingerId){
		LecturaTextoClase.activado = true;
		LecturaTextoClase.valor = int.Parse(gameObject.name);
		
		
	}
}
