using UnityEngine;


public class BotonesApuntes : MonoBehaviour {

	public int numeroBoton; //para saber cual boton es

	/// <summary>
	/// Raises flags for LectorNotas: 1 appends the date, 2 saves and closes the sheet.
	/// </summary>
	public void OnTouchUp(int fingerId){

		if(numeroBoton == 1){ //al boton Fecha
			LectorNotas.botonFecha = true;
		}if(numeroBoton == 2){ //Cerrar Nota
			LectorNotas.valorX = -40.47f;
			LectorNotas.botonTache = true;
			
		}
	}
}
