using UnityEngine;

[System.Serializable]
/// <summary>
/// Clase que contiene los parametros para asignar texturas, tiempo de las texturas y si se mantienen en un ciclo.
/// </summary>
public class TextureAnimation
{
	/// <summary>
	/// The name of the texture
	/// </summary>
	public string name;
	/// <summary>
	/// The frames per second
	/// </summary>
	public float fps;
	/// <summary>
	/// The loop.
	/// </summary>
	public bool loop;
	
	/// <summary>
	/// The textures.
	/// </summary>
	public Texture2D[] textures;
}

/// <summary>
/// Script para colocar múltiples texturas en el mismo objeto y controlar cuando aparece y desaparece y cuantas reproducciones van a ser.
/// </summary>
public class SpriteAnimation : MonoBehaviour
{
	//Activar desde otro script para reiniciar la animación a la primer imagen
	public static bool detenerAnimation;
	//Primera imagen
	public Texture2D defaultTexture;
	//Arreglo de imagenes
	public TextureAnimation[] anims;
	//Renderer de objeto unity
	public Renderer myRenderer;
	//Activa el efecto al comenzar la ejecución
	public bool playOnAwake = false;
	
	//Imagen actual
	private TextureAnimation current;
	//Valor de la imagen actual
	private int currentFrame;
	//Tiempo de animacion
	private float timePerFrame;
	//VAriable de control para single
	private float elapsedTime;
	//Constructor
	public SpriteAnimation ()
	{
	
	}
	
	//Detener la animacion al comenzar la aplicación
	void Awake ()
	{
		// Every instance clears the shared flag when it wakes, so a new scene unfreezes all
		// animations.
		detenerAnimation = false;
	}

	//Iniciar el objeto con la primer imagen posteriormente incializar la propiedad de loop.
	void Start ()
	{
		// Falls back to this object's own renderer when none is assigned.
		if(myRenderer == null && renderer != null)
		{
			myRenderer = renderer;
		}
		//Imagen por default
		myRenderer.material.mainTexture = defaultTexture;
		
		if(playOnAwake == true)
		{
			//Se incializa animacion
			Play();
		}
	}
	
	/// <summary>
	/// Corre cada mmomento modifica las texturas
	/// </summary>
	void Update ()
	{
		// Nothing plays until Play is called, either by playOnAwake or another script.
		if(current == null)
		{
			return;
		}
		//Si la propieda de repetir en false
		if(!detenerAnimation)
		{
			// Timer is checked before it grows, so the first frame change comes one frame late; at
			// 10 fps each texture shows at least 0.1 s.
			if(elapsedTime >= timePerFrame)
			{
				elapsedTime = 0;
				IncrementFrame();
				myRenderer.material.mainTexture = current.textures[currentFrame];
			}
			elapsedTime += Time.deltaTime;
		}
		else
		{
			// While the shared flag is set every instance shows its default texture, but keeps its
			// frame position.
			myRenderer.material.mainTexture = defaultTexture;
		}
	}
	
	/// <summary>
	/// Esta funcion asigna la primera textura y valores a las vbariables de reproduccion de imagenes
	/// </summary>
	public void Play()
	{
		// Only the first entry is played; an empty array or null first entry does nothing.
		if(anims.Length == 0 || anims[0] == null)
		{
			return;
		}
		//Asigna todos los valores de la animacon
		current = anims[0];
		currentFrame = 0;
		// fps of 0 makes the time per frame infinite, so the first texture stays.
		timePerFrame = 1.0f/current.fps;
		myRenderer.material.mainTexture = current.textures[0];	
	}
	
	/// <summary>
	/// Aplica los valores de textura predeterminada por defecto y retorna todos los parametros de texturas y tiempo. 
	/// </summary>
	public void Stop()
	{
		current = null;
		myRenderer.material.mainTexture = defaultTexture;
	}
	
	/// <summary>
	/// Permite seleccionar por su nombre la texturas que se desea utilizar
	/// </summary>
	public void Play(string animName)
	{
		// An unknown name leaves the current animation running.
		for(int i = 0; i < anims.Length; i++)
		{
			if(anims[i].name == animName)
			{
				current = anims[i];
				currentFrame = 0;
				timePerFrame = 1.0f/current.fps;
				myRenderer.material.mainTexture = current.textures[0];
				break;
			}
		}
	}
	
	/// <summary>
	/// Funcion para validar el total de repeticones de las texutras.
	/// </summary>
	private void IncrementFrame()
	{
		currentFrame++;
		// Es ciclica o no.
		if(currentFrame >= current.textures.Length)
		{
			if(current.loop == true)
			{
				currentFrame = 0;
			}
			else
			{
				// A non-looping animation holds its last texture.
				currentFrame = current.textures.Length - 1;				
			}
		}
	}
	
}
