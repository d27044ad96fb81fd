/*
 * Forwards a touch to PadreManagerAudioResp. Buttons 1–3 pass the shuffled answer number in that
 * slot and request answer audio; button 4 requests the question audio again.
 */
using UnityEngine;

public class ManagerAudioResp : MonoBehaviour {

	public int respaudio;


	void Start () {

	}
	
	public void OnTouchUp(int fingerId)
	{
		if(respaudio == 1)
				{
					PadreManagerAudioResp.respuesta = CargarPreguntas.valor1;
					PadreManagerAudioResp.reproduceResp = true;

				}
		
		else if(respaudio == 2)
				{
					PadreManagerAudioResp.respuesta = CargarPreguntas.valor2;
					PadreManagerAudioResp.reproduceResp = true;

				}
		
		else if(respaudio == 3)
				{
					PadreManagerAudioResp.respuesta = CargarPreguntas.valor3;
					PadreManagerAudioResp.reproduceResp = true;

				}

		else if(respaudio == 4)
				{
			PadreManagerAudioResp.reproducePreg= true;
					
				}
		
	}

}
