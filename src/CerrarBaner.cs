using UnityEngine;

public class CerrarBaner : MonoBehaviour { //script que se agrega al boton 

	//cuadro a desactivar
	public GameObject obj; //se almacena el  cuadro de fondo de las imagenes

	/// <summary>
	/// Only hides the panel. Banner progress stored in SettingsManager is left untouched.
	/// </summary>
	public void OnTouchUp(int fingerId){ //cuando se active el boton X
		obj.SetActive (false); // se cierra el cuadro de fondo donde esta imagenes
	}
}
