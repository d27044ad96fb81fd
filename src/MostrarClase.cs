/*
 * Right after start, loads the background prefab for the current lesson, named Clase plus ValorXml
 * plus "a", such as Clase2a, and creates it named "Clase". Lesson 1 also shows atomo.
 */
using UnityEngine;
using System.Collections;

public class MostrarClase : MonoBehaviour {

	public GameObject atomo;
	public string nombreObj="Clase";

	// Use this for initialization
	void Start () {

		Invoke("MuestraClase", 0);


	}

	void MuestraClase(){
		if(ValorBotones.ValorXml == 1){
			atomo.SetActive(true);
		}
		GameObject fondo = (GameObject)Resources.Load("Clase"+ValorBotones.ValorXml+"a");
		
		GameObject obj = Instantiate(fondo) as GameObject;
		
		obj.name = "Clase";
	}

	IEnumerator WaitForTouch() {
		yield return new WaitForSeconds(0.6f);
		while (!Input.GetButtonDown("Fire1")) {
			yield return null;
		}
		
	}

}
