/*
 * Replays a question followed by its correct answer when touched. It picks the language suffix,
 * plays the question clip and waits for that clip's length. It then plays answer 1 for the same
 * question and level, whether or not the question is already answered.
 */
using UnityEngine;
using System.Collections;

public class RetroPregyResp : MonoBehaviour {

	private AudioClip sound;
	
	string idiomapreg;
	
	int numeroXML;

	public void OnTouchUp (int fingerId) {

		Reproducir ();
	}
	void Reproducir ()
	{
		numeroXML = 1;
		if (SettingsManager.GetIdioma () == "es")
			
		{
			idiomapreg = "_es";
		}
		
		else if (SettingsManager.GetIdioma () == "en")
		{
			idiomapreg = "_en";
		}
		
		StartCoroutine(Audio());
	}
	
	IEnumerator Audio()
	{
		sound = Resources.Load ("Audio/Evaluacion/Preguntas/Ea" + numeroXML + "preg" + CargarPreguntas.numPregunta + "n" + CargarPreguntas.numNivel+"fem"+ idiomapreg) as AudioClip;
		audio.clip = sound;
		audio.Play ();
		
		yield return new WaitForSeconds(audio.clip.length);
		
		// Answer 1 is the correct answer, so it is the one replayed.
		sound = Resources.Load ("Audio/Evaluacion/Respuestas/Ea" + numeroXML + "p" +CargarPreguntas.numPregunta+ "r" +1 + "n" + CargarPreguntas.numNivel+"fem"+ idiomapreg) as AudioClip;
		audio.clip = sound;
		audio.Play ();

	}

}
