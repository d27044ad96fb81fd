using UnityEngine;

//Clase para mantener un audio en todas las escenas de la aplicación
//Colocar en la camara principal recibe la propiedad auido source.
[RequireComponent(typeof(AudioSource))]
public class SoundCamera : MonoBehaviour 
{
	private static SoundCamera musica;

	public SoundCamera()
	{

	}
	//Iniciarlo desde la primer escena que se carga
	//No destruir el objeto de camara con el audio que esta adjunto al mismo
	void Start()
	{
		// Only the object named "audio" survives scene loads, so music continues; other copies
		// stop with their scene. A screen that comes back drops its new copy for the kept one.
		if(name == "audio")
		{
			if(musica != null && musica != this)
			{
				Destroy(gameObject);
				return;
			}
			musica = this;
			DontDestroyOnLoad(gameObject);
		}
		// Start plays again each time a new copy starts; a surviving copy does not restart.
		audio.loop = true;
		audio.Play();
	}
	//Se toca constantemente el valor del audio para mantenerlo activo
	void LateUpdate()
	{
		// Loop is forced back on every frame in case something clears it.
		if(!audio.loop)
		{
			audio.loop = true;
		}
	}
}
