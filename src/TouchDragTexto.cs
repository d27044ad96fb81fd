/*
 * Scrolls a text object in steps of 10 × margenError, either when AgregarTextoNota raises the
 * static adelante and atras flags or when this button is released: boton 1 moves up, boton 2 moves
 * down. The static contador counts steps, shared by all instances.
 */
using UnityEngine;

public class TouchDragTexto : MonoBehaviour {
	public int boton;
	public static bool adelante,atras;
	public GameObject texto;
	public static int contador;
	public float margenError;

	void Start(){
		adelante = false;
		atras = false;
		}
	void Update () {

		// A count of zero puts the text back at y 262 and restarts the count at 1.
		if (contador == 0) {
			texto.transform.position = new Vector3 (texto.transform.position.x,262,texto.transform.position.z);
			contador = 1;
		}
		if(adelante){
			adelante = false;
			contador ++;
			texto.transform.position = new Vector3(texto.transform.position.x,texto.transform.position.y+10*margenError,texto.transform.position.z);
		}
		if(atras){
			contador --;
			atras = false;
			texto.transform.position = new Vector3(texto.transform.position.x,texto.transform.position.y-10*margenError,texto.transform.position.z);
		}

	}

	public void OnTouchUp(int fingerId)
		{
		if (boton == 1) {
						print (contador + "******");	
						// Up is allowed while contador is at most contadorEnter + 2; with
						// contadorEnter 3 it still steps from 5 to 6, then stops.
						if (contador <= AgregarTextoNota.contadorEnter +2) {
								contador ++;
				texto.transform.position = new Vector3 (texto.transform.position.x, texto.transform.position.y + 10*margenError, texto.transform.position.z);
								print ("adelante");
						}

				}
		// Down stops at zero, which the next Update turns into the reset to y 262.
		if ( boton == 2 && contador >0) {
						contador--;
						print ("atras");
			texto.transform.position = new Vector3 (texto.transform.position.x, texto.transform.position.y - 10*margenError, texto.transform.position.z);
				}
		}
}
