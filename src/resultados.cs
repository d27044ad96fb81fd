/*
 * At start, labels the retry and continue buttons in the current language. When numPregunta is
 * exactly one past the last question, it hides the quiz, shows both buttons and sets stopaudio,
 * repeating this every frame while that holds.
 */
using UnityEngine;

public class resultados : MonoBehaviour 
{
	
	public GameObject cuestionario;
	public GameObject REGRESAR;
	public GameObject SIGUIENTE;
	public static bool stopaudio;


	public TextMesh reg;
	public TextMesh sig;


	void Start()

	{
		if (SettingsManager.GetIdioma() == "es")
			
		{
			reg.text="Vuelve a intentar";
		}
		if (SettingsManager.GetIdioma() == "en")
			
		{
			reg.text="Try again";
		}
		if (SettingsManager.GetIdioma() == "es")
			
		{
			sig.text="Puedes Continuar";
		}
		if (SettingsManager.GetIdioma() == "en")
			
		{
			sig.text="Continue";
		}
	}
	// Update is called once per frame
	void Update () 
	{
		
		// ControladorPreguntas increments numPregunta past the last question, which reaches this
		// value.
		if (CargarPreguntas.numPregunta == CargarPreguntas.PxNivel+1)
		{
			cuestionario.SetActive(false);
			
			
			REGRESAR.SetActive(true);

			SIGUIENTE.SetActive(true);

			stopaudio=true;
			
		}
		
		
	}
	
}
