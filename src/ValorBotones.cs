using UnityEngine;

/// <summary>
/// Button that opens a lesson panel and stores which of the three visible topics was chosen.
/// </summary>
public class ValorBotones : MonoBehaviour {
	
	//cuantos div va a poder habilitar
	public GameObject clase;//este es el div que se le paso

	public int valor;//este es el valor que debe seleccionar de las tres opciones del boton
	public static int ValorXml;

	public void OnTouchUp (int fingerId) {
		//activa la clase de practica
		AvanceClase.ActivarArreglos = true;

		print("presionado");

		// Only 1, 2 or 3 opens the panel; other values change nothing but the AvanceClase flag.
		if(valor== 1){
			ValorXml = 1;
			clase.SetActive(true);
		}
		if(valor == 2){
			ValorXml = 2;
			clase.SetActive(true);
		}
		if(valor == 3){
			ValorXml = 3;
			clase.SetActive(true);
		}
	}
}
