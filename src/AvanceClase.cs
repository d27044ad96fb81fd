/*
 * Shows the share of slides marked done for the class as a whole-number percentage in a TextMesh.
 * The recount runs only on a frame where the static ActivarArreglos flag is true, and it clears
 * the flag, so setting the flag again asks for a fresh count.
 */
using UnityEngine;

public class AvanceClase : MonoBehaviour
{

	public static bool ActivarArreglos = true;
	
	string valorClaseEsp;
	
	int[] ArregloClaseEspa;
	
	int slidesLeidosEs;
	
	public TextMesh ClaseEs;
	
	float PorcentajeClaseES;
	
	
	// Use this for initialization
	void Start ()
		
	{
		ActivarArreglos=true;
		
		slidesLeidosEs=0;
	}

	// Update is called once per frame
	void Update ()
		
	{
		if (ActivarArreglos)
		{
			ActivarArreglos=false;
			
			PorcentajeClaseES =0;
			slidesLeidosEs = 0;

			
			// Concatenating with "" turns a null result into an empty string, so the empty check
			// below also covers null. Each character must be a digit, or int.Parse throws.
			valorClaseEsp = ""+SettingsManager.GetAvanceClaseEsp(ValorBotones.ValorXml);
			
			ArregloClaseEspa = new int[valorClaseEsp.Length];

			
			if (valorClaseEsp != string.Empty)
			{					
				for (int i = 0; i <= ArregloClaseEspa.Length-1; i++) 
				{
					ArregloClaseEspa[i]=int.Parse(valorClaseEsp.Substring(i,1));
				}
				
				for (int i = 0; i <= ArregloClaseEspa.Length-1; i++) 
				{
					if (ArregloClaseEspa[i] == 1)
					{
						slidesLeidosEs ++;
						// Integer division truncates. For example, three 1s in a 7-digit string
						// give 300 / 7 = 42, shown as "42 %".
						PorcentajeClaseES = (slidesLeidosEs*100)/valorClaseEsp.Length;
					}
				}
				
				ClaseEs.text=PorcentajeClaseES +" %";
				
			}
			
			
			else 
			{
				ClaseEs.text="0%";
			}
			
			
			
		}//FIN
		
		
	}
	
	
}
