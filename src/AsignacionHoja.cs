/*
 * Touching a sheet button picks one of three shared sheet values by its number as text and raises
 * the flags, so LectorNotas loads that note on its next frame.
 */
using UnityEngine;

public class AsignacionHoja : MonoBehaviour {
	public static string ValorHoja;
	public static int valorHoja1;
	public static int valorHoja2;
	public static int valorHoja3;
	public int numeroBoton;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public  void OnTouchUp (int fingerId){
		
		MovimientoApuntes.activado = true;
		LectorNotas.asignacionNumeroNota = true; 
		// A button number other than 1 to 3 still raises both flags but leaves ValorHoja as it
		// was.
		if(numeroBoton == 1){
			ValorHoja = ""+valorHoja1;
		}
		if(numeroBoton == 2){
			ValorHoja = ""+valorHoja2;
			
		}
		if(numeroBoton == 3){
			ValorHoja = ""+valorHoja3;
		}
		
	}
}
