/*
 * Handles one of the three answer buttons and keeps the answer marks in line with saved quiz
 * progress. A touch maps this button's slot to its shuffled answer number. If the question is
 * still unanswered in the current language, answer 1 counts as correct and any other as wrong, and
 * either way the feedback sound is requested. Update then sets the correct marks a1–a3 and error
 * marks e1–e3. On a correct answer it also saves the progress string and appends the question and
 * answer to the saved notes.
 */
using UnityEngine;

public class ValidarRespuesta : MonoBehaviour {
	
	public int respuestaAsignada;
	/// <summary>
	/// Static and shared by all three buttons. PadreManagerAudioResp also reads it to choose the
	/// success or error clip.
	/// </summary>
	public static int respuestaRandom;
	
	public GameObject a1;
	public GameObject a2;
	public GameObject a3;
	
	public GameObject e1;
	public GameObject e2;
	public GameObject e3;
	
	/// <summary>
	/// correcta and incorrecta belong to each instance, so only the touched button's Update acts on
	/// them.
	/// </summary>
	bool correcta;
	public static bool acerto;
	
	bool incorrecta;
	
	public static int valor;
	
	public static bool niv1comp;
	
	public GameObject PregyRep;

	string acordeonEs;
	string acordeonEn;

	/// <summary>
	/// Set by ControladorPreguntas when the question changes. The first instance whose Update sees
	/// it hides the error marks and clears it.
	/// </summary>
	public static bool ocultar;


	public void OnTouchUp(int fingerId){
		if (respuestaAsignada == 1) 
		{
			respuestaRandom = CargarPreguntas.valor1;
		}
		if (respuestaAsignada == 2) 
		{
			respuestaRandom = CargarPreguntas.valor2;
		}
		if (respuestaAsignada == 3) 
		{
			respuestaRandom = CargarPreguntas.valor3;
		}

		// numPregunta must be at least 1 for the index. A question already marked 1 is not scored
		// again, and nothing is scored once numPregunta passes PxNivel.
		if (SettingsManager.GetIdioma () == "es"&& CargarPreguntas.ContestadoEspa[CargarPreguntas.numPregunta-1] != 1 && CargarPreguntas.numPregunta<= CargarPreguntas.PxNivel )
		{	
			
			if(respuestaRandom == 1)
			{
				correcta = true;
				PadreManagerAudioResp.reproduceIncidental = true;
			}
			
			else
			{
				incorrecta = true;
				PadreManagerAudioResp.reproduceIncidental = true;
			}
		}
		if(SettingsManager.GetIdioma () == "en"&& CargarPreguntas.ContestadoIng[CargarPreguntas.numPregunta-1] != 1 && CargarPreguntas.numPregunta <= CargarPreguntas.PxNivel )
		{
			if(respuestaRandom == 1)
			{
				PadreManagerAudioResp.reproduceIncidental = true;
				correcta = true;
			}
			else
			{
				incorrecta = true;
				PadreManagerAudioResp.reproduceIncidental = true;
			}
		}
		
	}//FIN
	
	// Update is called once per frame
	void Update ()
	{
		
		if (ocultar)
		{
			e1.SetActive(false);
			e2.SetActive(false);
			e3.SetActive(false);
			ocultar=false;
			
		}
		
		
		if (SettingsManager.GetIdioma()=="es")
		{
			// Runs every frame. An answered question shows PregyRep and only the mark beside the
			// slot holding answer 1. An unanswered question hides PregyRep and all correct marks.
			if(CargarPreguntas.ContestadoEspa[CargarPreguntas.numPregunta-1] == 1)
			{
				
				a1.SetActive(false);
				
				a2.SetActive(false);
				
				a3.SetActive(false);
				
				e1.SetActive(false);
				
				e2.SetActive(false);
				
				e3.SetActive(false);
				
				
				PregyRep.SetActive(true);

				
				// For example, if valor2 is 1, only a2 is shown.
				if (CargarPreguntas.valor1 == 1)
				{
					a1.SetActive(true);
				}
				
				if (CargarPreguntas.valor2 == 1)
				{
					a2.SetActive(true);
				}
				
				if (CargarPreguntas.valor3 == 1)
				{
					a3.SetActive(true);
				}
			}
			
			else 
			{
				
				PregyRep.SetActive(false);
				
				a1.SetActive(false);
				
				a2.SetActive(false);
				
				a3.SetActive(false);
				
			}
		}
		
		
		
		if (SettingsManager.GetIdioma()=="en")
		{
			if(CargarPreguntas.ContestadoIng[CargarPreguntas.numPregunta-1] == 1)
			{
				
				a1.SetActive(false);
				
				a2.SetActive(false);
				
				a3.SetActive(false);
				
				e1.SetActive(false);
				
				e2.SetActive(false);
				
				e3.SetActive(false);
				
				
				PregyRep.SetActive(true);
				
				
				
				if (CargarPreguntas.valor1 == 1)
				{
					a1.SetActive(true);
				}
				
				if (CargarPreguntas.valor2 == 1)
				{
					a2.SetActive(true);
				}
				
				if (CargarPreguntas.valor3 == 1)
				{
					a3.SetActive(true);
				}
			}
			
			else 
			{
				
				PregyRep.SetActive(false);
				
				a1.SetActive(false);
				
				a2.SetActive(false);
				
				a3.SetActive(false);
				
			}
		}
		
		
		// The save happens in Update, one frame after the touch. The whole array is rewritten as
		// digits: with PxNivel 3, {1,0,1,0} becomes "1010". It is saved under level numNivel.
		if (correcta)
		{
			if(SettingsManager.GetIdioma()=="es")
			{
				CargarPreguntas.ContestadoEspa[CargarPreguntas.numPregunta-1] = 1;
				
				string auxValorPlayEspa = "";
				for (int i = 0; i <= CargarPreguntas.ContestadoEspa.Length-1; i++) 
				{
					auxValorPlayEspa +=CargarPreguntas.ContestadoEspa[i];
					
				}
				SettingsManager.SetDatosCuestionarioES(auxValorPlayEspa, 1, CargarPreguntas.numNivel);
				
			}
			
			if(SettingsManager.GetIdioma()=="en")
			{	
				CargarPreguntas.ContestadoIng[CargarPreguntas.numPregunta-1] = 1;
				
				string auxValorPlayIng = "";
				for (int i = 0; i <= CargarPreguntas.ContestadoIng.Length-1; i++) 
				{
					auxValorPlayIng +=CargarPreguntas.ContestadoIng[i];
					
				}
				SettingsManager.SetDatosCuestionarioEN(auxValorPlayIng, 1, CargarPreguntas.numNivel);
				
			}
			
			if(SettingsManager.GetIdioma()=="es")
			{
				acordeonEs = SettingsManager.GetDatosAcordeonES(1);
				
				// Each correct answer appends a blank line, then "P:" with the question text and
				// "R:" with answer 1's text.
				acordeonEs = acordeonEs+"\n\nP:  "+
					LanguageManager.current.GetStringSpecific("P"+CargarPreguntas.numPregunta+"N"+ CargarPreguntas.numNivel)+"\nR:  "+
						LanguageManager.current.GetStringSpecific("R1P"+CargarPreguntas.numPregunta+"N"+CargarPreguntas.numNivel);
				
				SettingsManager.SetDatosAcordeonES(acordeonEs, 1);
				
			}
			
			if(SettingsManager.GetIdioma()=="en")
			{
				acordeonEn = SettingsManager.GetDatosAcordeonEN(1);
				
				acordeonEn = acordeonEn + "\n\nP:  "+
					LanguageManager.current.GetStringSpecific("P"+CargarPreguntas.numPregunta+"N"+ CargarPreguntas.numNivel)+"\nR:  "+
						LanguageManager.current.GetStringSpecific("R1P"+CargarPreguntas.numPregunta+"N"+CargarPreguntas.numNivel);
				
				SettingsManager.SetDatosAcordeonEN(acordeonEn, 1);
				
				
			}
		}
		
		
		// Clearing correcta here limits the save above to the frame after the touch.
		if (correcta && respuestaAsignada == 1)
		{
			e1.SetActive(false);
			
			e2.SetActive(false);
			
			e3.SetActive(false);
			
			correcta =false;
		}
		
		if (correcta && respuestaAsignada == 2)
		{
			e1.SetActive(false);
			
			e2.SetActive(false);
			
			e3.SetActive(false);
			
			correcta =false;
		}
		
		if (correcta && respuestaAsignada == 3)
		{
			e1.SetActive(false);
			
			e2.SetActive(false);
			
			e3.SetActive(false);
			
			correcta =false;
		}
		
		// A wrong answer shows the error mark for this button's slot only. It stays until ocultar
		// or an answered state hides it.
		if (incorrecta && respuestaAsignada == 1) 
		{
			e1.SetActive(true);
			
			incorrecta = false;
		}
		
		
		if (incorrecta && respuestaAsignada == 2) 
		{
			e2.SetActive(true);
			
			incorrecta = false;
		}
		
		if (incorrecta && respuestaAsignada == 3) 
		{
			e3.SetActive(true);
			
			incorrecta = false;
		}
		
	}//FIN UPDATE
}
