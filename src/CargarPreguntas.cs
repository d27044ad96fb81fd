/*
 * Holds the quiz state that other scripts share through static fields: the level, the current
 * question, the shuffled answer order and the answered flags for each language. When numPregunta
 * is within PxNivel and iniciarRutina is set, Update does four things in order. It rebuilds
 * ContestadoEspa and ContestadoIng from the saved digit strings, shuffles which answer goes in
 * which slot, and starts the coroutine that fills the texts and requests question audio. It then
 * clears the flag. Once numPregunta passes PxNivel, the result object is shown instead.
 */
using UnityEngine;
using System.Collections;

public class CargarPreguntas : MonoBehaviour 
{
	public static int PxNivel;
	
	public GameObject resultado;
	public TextMesh pregunta;
	public TextMesh respuesta1;
	public TextMesh respuesta2;
	public TextMesh respuesta3;
	/// <summary>
	/// After CrearNumRandom, numeros holds an order of 1, 2 and 3, and valor1–valor3 copy it.
	/// Answer number 1 is the one ValidarRespuesta scores as correct.
	/// </summary>
	public static int [] numeros=new int[3];
	public static int numPregunta;
	public static int numNivel;
	
	public static bool iniciarRutina;
	public static int PregAnterior;
	
	int auxiliar;
	int contador=0;
	public static int valor1;
	public static int valor2;
	public static int valor3;
	
	public GameObject atrasOcultar;
	
	string ValorPlayerprefEspa;
	string ValorPlayerprefIng;
	
	public static int nivel;
	public static int[] ContestadoEspa;
	public static int[] ContestadoIng;
	
	
	public GameObject anterior;
	public GameObject siguiente;
	
	
	
	// Use this for initialization
	void Start () 
	{
		LanguageManager.current.DummyInitialization ();	
	}
	
	/// <summary>
	/// Fills the question and the three answers from keys such as "P2N1" and "R3P2N1", where the
	/// answer number comes from the shuffled slot. It then asks PadreManagerAudioResp to play the
	/// question.
	/// </summary>
	IEnumerator SecuenceTexts()
	{
		
		// On question 1, atrasOcultar is shown and anterior hidden; on question 2 it is the
		// reverse. Later questions leave both as they were.
		if (numPregunta == 1)
		{
			atrasOcultar.SetActive(true);
			siguiente.SetActive(true);
		}
		
		if (numPregunta == 2)
		{
			atrasOcultar.SetActive(false);
			anterior.SetActive(true);
		}
		
		else if (numPregunta == 1)
		{
			anterior.SetActive(false);
		}
		
		pregunta.text = LanguageManager.current.GetStringSpecific("P"+numPregunta+"N"+numNivel);
		
		respuesta1.text = LanguageManager.current.GetStringSpecific("R"+valor1+"P"+numPregunta+"N"+numNivel);
		respuesta2.text = LanguageManager.current.GetStringSpecific("R"+valor2+"P"+numPregunta+"N"+numNivel);
		respuesta3.text = LanguageManager.current.GetStringSpecific("R"+valor3+"P"+numPregunta+"N"+numNivel);


		PadreManagerAudioResp.reproducePreg=true;

		yield return new WaitForSeconds(1.0f);
	}
	
	/// <summary>
	/// Builds a random order of 1–3 by rejection. Random.Range(1,4) excludes its upper bound, and a
	/// draw already among the first contador entries is redrawn. For example, draws 2, 2, 3, 1 give
	/// {2,3,1}. contador must be reset to 0 first, or numeros[contador] goes past the array.
	/// </summary>
	void CrearNumRandom ()
	{
		for (int x=0;x<3;x++)
		{
			auxiliar=Random.Range(1,4);
			
			bool auxY=false;
			
			while(!auxY)
			{
				for (int y=0;y<contador;y++)
				{
					if (auxiliar==numeros[y])
					{
						auxY=true;
						// Setting y to contador ends the duplicate scan early.
						y=contador;
					}
				}
				
				if (auxY == true)
				{
					auxiliar=Random.Range(1,4);
					auxY=false;
				}
				else
				{
					auxY=true;
					numeros[contador]=auxiliar;
					contador++;
				}
			}
		}
		
		valor1=numeros[0];
		valor2=numeros[1];
		valor3=numeros[2];
		
	}
	
	void Update ()
	{
		
		if (numPregunta <= PxNivel)
		{
			if (iniciarRutina)
			{
				// The arrays hold PxNivel+1 entries, so a saved string longer than that makes the
				// fill below throw.
				ContestadoEspa = new int[PxNivel+1];
				ContestadoIng = new int[PxNivel+1];
				
				// Progress is always read from record (1, 1).
				ValorPlayerprefEspa = "" + SettingsManager.GetDatosCuestionarioES (1, 1);
				ValorPlayerprefIng = "" + SettingsManager.GetDatosCuestionarioEN (1, 1);
				
				
				if (ValorPlayerprefEspa != string.Empty)
				{					
					for (int i = 0; i < ValorPlayerprefEspa.Length; i++) 
					{
						ContestadoEspa[i]=int.Parse(ValorPlayerprefEspa.Substring(i,1));
					}
				}
				
				if (ValorPlayerprefIng != string.Empty)
				{					
					for (int i = 0; i < ValorPlayerprefIng.Length; i++) 
					{
						ContestadoIng[i]=int.Parse(ValorPlayerprefIng.Substring(i,1));
					}
				}
				
				auxiliar=0;
				contador=0;

				numeros[0]=0;
				numeros[1]=0;
				numeros[2]=0;
				
				
				CrearNumRandom();
				StartCoroutine(SecuenceTexts());

				// Clearing the flag limits the reload to one run per request.
				iniciarRutina=false;
			}
		}
		
		else
		{
			// Past the last question, the result panel is re-activated every frame.
			resultado.SetActive(true);
		}
		
	}
	
}
