using UnityEngine;

//muestra y oculta el objeto de la ayuda en el scene de la pregunta 2
//de capitulo 5 del planeta
public class MostrarAyuda : MonoBehaviour {

	public GameObject Ayuda;
	public GameObject Boton;
	
	public void OnTouchUp (int fingerId) {
		Ayuda.SetActive(true);
		
		// Needs a collider on the button, or this line throws.
		Boton.collider.enabled = false;
		Invoke("Desaparecer", 11);
	}
	
	public void Desaparecer() {
		Ayuda.SetActive(false);
		
		Boton.collider.enabled = true;
	}
}
