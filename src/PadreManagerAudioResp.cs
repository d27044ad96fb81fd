/*
 * Plays all quiz audio. Other scripts set its static flags, and Update consumes each flag on the
 * next frame. cambiarPregunta stops playback. reproduceResp and reproducePreg load a clip from
 * Resources, named from the question, level, answer and language. reproduceIncidental plays the
 * success or error clip chosen by ValidarRespuesta.respuestaRandom. The flags are checked in a
 * fixed order, so a question-change stop runs before any new clip set in the same frame.
 */
using UnityEngine;

public class PadreManagerAudioResp : MonoBehaviour {
	
	//ESTE ES UN SCRIPT PADRE, AQUI SE COMUNICAN Y SE DAN LAS ORDENES DE REPRODUCCION
	
	//VARIABLES
	
	

	private AudioClip sound;
	
	string idioma;
	
	public static int respuesta;
	
	
	int numeroXML;

	
	public static bool reproduceResp;
	public static bool reproduceIncidental;
	public static bool cambiarPregunta;
	public static bool reproducePreg;



	void Start () {
	
		reproduceResp = false;
		reproduceIncidental = false;
		cambiarPregunta = false;
	}

	void Update()
	{
		if (cambiarPregunta == true)
		{
			cambiarPregunta = false;
			audio.Stop();
		}
		
		if (reproduceResp == true)
		{
			reproduceResp = false;
			
			
			CargarDatos();
			ReproducirAudioRespuestas();
		}

		if (reproducePreg == true)
		{
			reproducePreg = false;
			
			
			CargarDatos();
			ReproducePregunta();
		}


		if (reproduceIncidental == true)
		{
			reproduceIncidental = false;


			ReproduceAudioIncidental();
		}
	}

	void CargarDatos()
	{
		// numeroXML is fixed at 1. idioma keeps its previous value if the language is neither "es"
		// nor "en".
		numeroXML =1;
		
		if (SettingsManager.GetIdioma () == "es")
			
		{
			idioma = "_es";
		}
		
		else if (SettingsManager.GetIdioma () == "en")
		{
			idioma = "_en";
		}

	}
	
	
	void ReproducirAudioRespuestas()
	{		
		// Answer and question audio plays only while the question is still unanswered in the
		// current language's record. numPregunta must be 1 or more.
		if ((SettingsManager.GetIdioma () == "en" ? CargarPreguntas.ContestadoIng : CargarPreguntas.ContestadoEspa)[CargarPreguntas.numPregunta-1] == 0)
		{
			audio.Stop ();
			// For question 2, answer 3, level 1 in Spanish, the path is
			// Audio/Evaluacion/Respuestas/Ea1p2r3n1fem_es.
			sound = Resources.Load ("Audio/Evaluacion/Respuestas/Ea" + numeroXML + "p" +CargarPreguntas.numPregunta+ "r" +respuesta + "n" + CargarPreguntas.numNivel+"fem"+ idioma) as AudioClip;
			audio.clip = sound;
			audio.Play ();
		}

	}
	
	void ReproduceAudioIncidental()
	{
		audio.Stop ();
		// Answer 1 is the correct one, so respuestaRandom 1 picks the success clip.
		if (ValidarRespuesta.respuestaRandom == 1)
		{
			sound = Resources.Load ("Audio/Evaluacion/instrucciones/acierto") as AudioClip;
			audio.clip = sound;
		}
		
		else
			
		{	print("entre");
			sound = Resources.Load ("Audio/Evaluacion/instrucciones/error") as AudioClip;
			audio.clip = sound;
		}
		audio.Play ();
	}

	void ReproducePregunta()
	{

		// Same unanswered-only rule as for answers. numPregunta must be at least 1.
		if ((SettingsManager.GetIdioma () == "en" ? CargarPreguntas.ContestadoIng : CargarPreguntas.ContestadoEspa)[CargarPreguntas.numPregunta-1] == 0)
		{
			
			audio.Stop ();
			// Question clips use the "EA" prefix, for example
			// Audio/Evaluacion/Preguntas/EA1preg2n1fem_en.
			sound = Resources.Load ("Audio/Evaluacion/Preguntas/EA" + numeroXML + "preg" + CargarPreguntas.numPregunta + "n" + CargarPreguntas.numNivel+"fem"+ idioma) as AudioClip;
			audio.clip = sound;
			audio.Play ();
		}

		
	}

	
}//FIN
