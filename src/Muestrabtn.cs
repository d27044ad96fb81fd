using UnityEngine;

/// <summary>
/// Counts down from 5 and then shows the help button.
/// </summary>
public class Muestrabtn : MonoBehaviour {
	//Variable para el acceso al objeto boton
	public GameObject btn;

	//Variable para el acceso al contador
	public GameObject cuenta;

	//Variable para mostrar los números del contador
	public TextMesh texto;

		//variable del numero del contador
	private int numero = 5;

		//Start inicializa variables
	void Start () {
		
			//hacemos invisible el objeto btn
		btn.SetActive(false);

			//hacemos invisible el contador
		cuenta.SetActive(false);

			//llama a la funcion cuenta para que espere 0.2 segundos a que aparezca el contador
		Invoke("Cuenta", 0.2f);
    }
	
		//Update comprueba el contador para hacer visible el boton que muestra la ayuda
	void Update () {
			//condicion mientras el numero sea mayor a 0 ejecutaremos el codigo
		if (numero > 0) {
				//cuenta el tiempo desde 5 hasta 0
			numero = (int) (6 - Time.timeSinceLevelLoad);
				//muestra el tiempo en consola
			print(numero);

				//hacemos visible el contador
			texto.text = "" + numero;

				//si el numero es cero hacemos invisible el contador y mostramos el boton y lo podemos manipular
		} else {
				//hacemos invisible el contador
			cuenta.SetActive(false);

				//hacemos visible el boton
			btn.SetActive (true);
		}
	}

		//Mostrar hace visible el boton
    void Mostrar(){
        btn.SetActive(true);
    }

		//Cuenta hace visible el contador
	void Cuenta(){
		cuenta.SetActive (true);
	}
}
