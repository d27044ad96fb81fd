using UnityEngine;


public class BotonesNotas : MonoBehaviour {

	public int numeroBoton; //para saber cual boton es

	/// <summary>
	/// Raises flags that XMLisExist handles on its next Update: 1 adds the date, 2 closes, 3 adds a
	/// note.
	/// </summary>
	public void OnTouchUp(int fingerId){

		if(numeroBoton == 1){ //al boton Fecha
			XMLisExist.botonFecha = true;


		}if(numeroBoton == 2){ //Cerrar Nota

			XMLisExist.valorX = -40.47f;
			XMLisExist.botonTache = true;

		}
		if(numeroBoton ==3){ //Boton agregar nota
			XMLisExist.botonNuevaNota =true;
		}

	}
}
