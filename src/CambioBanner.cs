using UnityEngine;

public class CambioBanner : MonoBehaviour { //se agrega este script a las imagenes para mostrar las demas

	/// <summary>
	/// Tapping a banner requests the next one. contador is zeroed so the all-shown count starts
	/// fresh.
	/// </summary>
	public void OnTouchUp(int fingerId){ // al accionar la pantalla
		//se activa el banner para detectar que se presiono y se muestre otra imagen
		Banner.activarBanner = true;
		Banner.contador = 0; //se agrega cero para que recorra todas las imagenes nuevas
	}
}
