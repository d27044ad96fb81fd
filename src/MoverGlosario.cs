/*
 * Shows one glossary entry at a time. On a frame where the static activado flag is set, Update
 * writes the localized "Glosario" plus contador into the TextMesh and clears the flag.
 * TouchBiografia sets contador directly; Control steps it up or down according to cambio.
 */
using UnityEngine;

public class MoverGlosario : MonoBehaviour {
	
	
	bool subir = true;
	public static bool cambio = false;
	public static int contador;
	
	public static bool activado;
	public static bool activado2;
	
	
	public string stringNotas;
	
	
	public TextMesh glosari;
	// Use this for initialization
	void Start () {
		LanguageManager.current.DummyInitialization ();
		
		contador=1;
		activado=true;
		
		

	}
	
	void Update()
	{
		// subir makes this schedule Texto only once.
		if (contador==1 && subir == true)
		{ 			
			subir = false;
			Invoke("Texto",0.1f);
		}
		
		
		
		if(activado)
		{
			activado=false;
			
			
			glosari.text = LanguageManager.current.GetStringSpecific("Glosario"+contador);
			
		}
		
		
	}
	
	public static void Control()
	{
		// contador changes only while activado is still set, that is, before the Update that
		// consumes it.
		if(activado)
		{
			if(cambio)
			{	
				contador=contador+1;
				print(contador);
			}
			else {	
				contador=contador-1;
				print(contador);
			}
		}
	}
	
	public static void Control1()
	{
		if (activado2)
		{
			activado2=false;
		}                                   
	}
	
	void Estado()
	{
		SpriteAnimation.detenerAnimation = true;

	}
	
	void Texto()
	{
		stringNotas = LanguageManager.current.GetStringSpecific("Glosario1");
		
	}





}
