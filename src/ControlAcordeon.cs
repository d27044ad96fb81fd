/*
 * On touch, shows the loading object and schedules the "Acordeon" scene one second later. It also
 * copies the static accordion number that matches this button's numeroAcordeon into
 * NumeroValidado. The first matching touch starts a coroutine that clears
 * LecturaXml.mostrarTextosIndice; later touches on this instance don't restart it.
 */
using UnityEngine;
using System.Collections;

public class ControlAcordeon : MonoBehaviour 
{
	public GameObject cargando;
	
	public static int numeroAcordeon1;
	public static int numeroAcordeon2;
	public static int numeroAcordeon3;
	
	public int numeroAcordeon;
	
	public static int NumeroValidado;
	
	bool stopCallCoroutine;
	
	// Use this for initialization
	void Start () {

	}
	
	public void OnTouchUp(int fingerId)
	{
		cargando.SetActive(true);
		
		Invoke ("cambio",1.0f);
			
		if(numeroAcordeon == 1)
		{
			NumeroValidado = numeroAcordeon1;
			Inicio();
		}
			
			// Values other than 1–3 still load the scene but leave NumeroValidado unchanged.
			if(numeroAcordeon == 2)
			{
				NumeroValidado = numeroAcordeon2;
				Inicio();
			}
			
			else if(numeroAcordeon == 3)
			{
				NumeroValidado = numeroAcordeon3;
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
		LecturaXml.mostrarTextosIndice = false;
		
		
		yield return new WaitForSeconds(4.3f);
	}
	
	void cambio ()
	{
		Application.LoadLevel ("Acordeon");
	}
}
