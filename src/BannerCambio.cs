using UnityEngine;

public class BannerCambio : MonoBehaviour { //script que se agrega a la pantalla donde se envia a otros juegos

	public GameObject Banner2;
	// Use this for initialization
	void Start () {
	
	}


	/// <summary>
	/// Reopens the banner panel and requests the next pending image. contador is zeroed so the
	/// all-shown count starts from nothing.
	/// </summary>
	public void OnTouchUp(int fingerId){ //cuando accionas la pantalla a cargar
		Banner.activarBanner = true; //activar Banner para mostrar las imagenes
		Banner2.SetActive (true); // se active el cuadro de fondo 
		Banner.contador = 0; //contador reseteado para mostrar todas la imagenes
		print ("si sirvo");
	}


}
