using UnityEngine;

public class ExitAplication : MonoBehaviour { //script para cerrar la aplicacion

	/// <summary>
	/// Application.Quit does nothing inside the Unity editor. It ends the app only in a built
	/// player.
	/// </summary>
	void OnTouchUp(int fingerId){ //al pulsar el boton de la casa en la pantalla del banner
		print ("hola");
		Application.Quit(); //se cierra la aplicacion
	}
}
