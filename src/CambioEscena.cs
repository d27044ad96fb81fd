using UnityEngine;

public class CambioEscena : MonoBehaviour
{
	//Script que ayuda a cambiar de escena en los botones para completar la navegación
	public string nombreScena;
	public GameObject cargando;
	//Poner la imagen de cargando al iniciar a cargar un escena
	// Use this for initialization
	void Start ()
	{
	
	}
	
	public void OnTouchUp(int fingerId)
	{
		// Shown before LoadLevel because the load blocks and the indicator must already be
		// visible.
		cargando.SetActive(true);
		Application.LoadLevel(nombreScena);
	}
}
