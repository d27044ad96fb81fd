using UnityEngine;

public class CameraAspect : MonoBehaviour
{
	//Script para corregir la distorsion de la camara que proyecta la imagen
	public CameraAspect()
	{

	}
	//Establecer la camara principal con el valor de 1.3f, valor que representa la proporción de largo y ancho ideal de la proyección
	void Awake ()
	{
		// Forced every time a scene wakes, whatever the screen's real shape; 1.3 is about 4:3.
		Camera.main.aspect = 1.3f;
	}
}
