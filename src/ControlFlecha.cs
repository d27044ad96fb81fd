using UnityEngine;

public class ControlFlecha : MonoBehaviour
{
	//Para mover el indice tanto a la derecha como la izquierda
	public int flecha; //1 Parte del apuntador de mover inxice
	// Use this for initialization
	void Start ()
	{
	
	}
	
	/// <summary>
	/// flecha 1 steps back, 2 steps forward; the scene name picks which pager moves. Any other
	/// value does nothing.
	/// </summary>
	public void OnTouchUp(int fingerId)
	{
		if(flecha == 1)
		{
			if(Application.loadedLevelName.Equals ("Indice"))//Si pertenece a la pagina de indice
			{
				SeleccionarTema.cambio = false;
				SeleccionarTema.Control();
			}
			if(Application.loadedLevelName.Equals ("LibretaApuntes"))//Si pertenece a la libreta de apuntes
			{
				SeleccionarNota.cambio = false;
				SeleccionarNota.Control();
			}

			if(Application.loadedLevelName.Equals ("Resumen"))//Si pertenece al resumen
			{
				MoverResumen.activado = true;
				// No bound check here; the Resumen pager must clamp the counter itself.
				MoverResumen.contador--;//Se ocupa mover la pagina hacia la izquierda
			}
		}
		
		else if(flecha == 2)
		{
			if(Application.loadedLevelName.Equals ("Indice"))//Si pertenece a la pagina de indice
			{
				SeleccionarTema.cambio = true;
				SeleccionarTema.Control();
			}
			if(Application.loadedLevelName.Equals ("LibretaApuntes"))//Si pertenece a la libreta de apuntes
			{
				SeleccionarNota.cambio = true;
				SeleccionarNota.Control();
			}

			if(Application.loadedLevelName.Equals ("Resumen"))//Si pertenece al resumen
			{
				MoverResumen.activado = true;
				MoverResumen.contador++;//Se ocupa mover la pagina hacia la derecha
			}
		}
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
