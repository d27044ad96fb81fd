/*
 * At start, hides and disables the colliders of the objects named "1" to "4" when
 * ValorBotones.ValorXml is 1. After TouchAtomo sets cambio, it shows them again in two seconds and
 * turns the explosion off in three.
 */
using UnityEngine;

public class PadreTouchAtomo : MonoBehaviour {
	public static bool cambio;
	public GameObject explosion;
	public string nombreObj = "Clase";
		
	void Start () {
		Invoke ("Inicio", 0.001f);
	}

	void Update () {

		if (cambio){
			// Clearing the flag at once keeps the two Invokes from being scheduled again on later
			// frames.
			cambio = false;
			Invoke("muestraClase",3);
			Invoke("muestra",2);
		}

	}
	void Inicio(){
		if(ValorBotones.ValorXml == 1){
			for(int i = 1;i<=4;i++){
		if(GameObject.Find(""+i) != null){
					print ("entro en condicion");
					print (i);
					GameObject.Find(""+i).collider.enabled = false;
					GameObject.Find(""+i).renderer.enabled = false;
				
				}
			}
		}

	}

	void muestraClase(){
		explosion.SetActive (false);
		
	}
	void muestra(){

				for(int i = 1;i<=4;i++) {
		if(GameObject.Find(""+i) != null){
					print (i);
					GameObject.Find(""+i).collider.enabled = true;
					GameObject.Find(""+i).renderer.enabled = true;
				}
				}
	}
}
