/*
 * When a touch ends, stores the static section value for this button's numeroBoton (1–3) as text
 * in the shared nombreXml. It then clears mostrarTextosIndice and loads the "Clase" scene 4.3
 * seconds later. stopCallCoroutine lets each instance start that load only once, however often it
 * is touched.
 */
using UnityEngine;
using System.Collections;

public class LecturaXml : MonoBehaviour {
	
	public static string nombreXml;
	public int numeroBoton;
	
	public static int valorSeccion1;
	public static int valorSeccion2;
	public static int valorSeccion3;
	
	
	public static bool mostrarTextosIndice;

	bool stopCallCoroutine;
	
	// Use this for initialization
	void Start () 
	{
		
		mostrarTextosIndice = true;
	}
	
	public void OnTouchUp(int fingerId)
	{
		
		if(numeroBoton == 1)
		{
			nombreXml = ""+valorSeccion1;
			
			Inicio();
		}
		
		// Any other button number does nothing.
		if(numeroBoton == 2)
		{
			nombreXml = ""+valorSeccion2;
			
			Inicio();
		}
		
		else if(numeroBoton == 3)
		{
			nombreXml = ""+valorSeccion3;
			
			Inicio();
		}
	}
	
	
	void Inicio()
	{
		if (!stopCallCoroutine)
		{	
			StartCoroutine (bajar());			
			stopCallCoroutine = true;
		}
	}
	
	IEnumerator bajar()
	{	
		mostrarTextosIndice = false;
		
		
		yield return new WaitForSeconds(4.3f);
		
		Application.LoadLevel ("Clase");
	}
	
	
	
}
