/*
 * Runs the level selection screen. On start it plays an instruction clip and shows progress as
 * "answered of ValorAvance". Progress is the sum of the digits in each language's saved record (1,
 * 1), and it is recomputed on any frame where another script has set cargaAvance. A touch starts
 * level 1 at question 1 by setting CargarPreguntas' static fields and iniciarRutina, then swaps
 * the selection panel for the quiz panel.
 */
using UnityEngine;

public class selecnivel : MonoBehaviour
{
	public GameObject seleccionarNivel;
	public GameObject cuestionario;

	public TextMesh avance;

	private AudioClip sound;

	
	string ValorPlayerprefEspa;
	string ValorPlayerprefIng;
	
	int incrementoEs;
	int incrementoEn;
	
	public static int ValorAvance;
	
	public static int Valor2Avance;
	
	public static bool cargaAvance;

	// Use this for initialization
	void Start () 
	{
		sound = Resources.Load ("Audio/Evaluacion/instrucciones/EA1L1G1") as AudioClip;
		audio.clip = sound;
		audio.Play ();

		LanguageManager.current.DummyInitialization ();	
		Inicio();
	}

	
	void Update()
	{
		if (cargaAvance)
		{
			cargaAvance=false;
			Inicio();
		}
	}

	public void OnTouchUp(int fingerId){
		CargarPreguntas.numNivel = 1;

		CargarPreguntas.numPregunta = 1;
		
		// Without this flag, CargarPreguntas would not reload, and the quiz panel would keep its
		// old texts.
		CargarPreguntas.iniciarRutina = true;

	cuestionario.SetActive(true);
		
	seleccionarNivel.SetActive(false);


		
	}

	
	void Inicio()
	{
		incrementoEs=0;
		incrementoEn=0;		
		ValorPlayerprefEspa = ""+SettingsManager.GetDatosCuestionarioES (1, 1);
		ValorPlayerprefIng= ""+SettingsManager.GetDatosCuestionarioEN (1, 1);
		
		
		
		if (ValorPlayerprefEspa != string.Empty)
		{					
			for (int i = 0; i <= ValorPlayerprefEspa.Length-1; i++) 
			{
				// Summing the digits counts the 1s that ValidarRespuesta writes; for example,
				// "0101" gives 2. A non-digit character makes int.Parse throw.
				incrementoEs =incrementoEs+int.Parse(ValorPlayerprefEspa.Substring(i,1));
			}
		}
		
		if (ValorPlayerprefIng != string.Empty)
		{					
			for (int i = 0; i <= ValorPlayerprefIng.Length-1; i++) 
			{
				incrementoEn =incrementoEn+int.Parse(ValorPlayerprefIng.Substring(i,1));
			}
		}
		
		
		if (SettingsManager.GetIdioma () == "es")

		{	
			// For example, 2 answered with ValorAvance 12 shows "2 de 12". Valor2Avance keeps the
			// count for the current language.
			avance.text = ""+incrementoEs+" de "+ValorAvance;
			Valor2Avance=incrementoEs;
		} 
		
		else if (SettingsManager.GetIdioma () == "en")
		{
			avance.text = ""+incrementoEn+" of "+ValorAvance;
			Valor2Avance=incrementoEn;
		}
		
	}

}
