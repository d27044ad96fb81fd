using UnityEngine;

public class ControladorPreguntas : MonoBehaviour {

	public int Valor;

// Use this for initialization
void Start () {

	}

	/// <summary>
	/// Valor 1 moves to the next question and Valor 2 moves back. Both hide the wrong-answer
	/// marks, stop any audio playing and ask for the question to be reloaded.
	/// </summary>
	public void OnTouchUp(int fingerId){
	if (Valor ==1)
	{
		PadreManagerAudioResp.cambiarPregunta=true;
		CargarPreguntas.iniciarRutina=true;
		CargarPreguntas.numPregunta++;
		ValidarRespuesta.ocultar=true;
		
	}
	
	if (Valor ==2)
	{
		PadreManagerAudioResp.cambiarPregunta=true;
		CargarPreguntas.iniciarRutina=true;
		CargarPreguntas.numPregunta--;
		ValidarRespuesta.ocultar=true;
	}
	
	}

}
