/*
 * Measures the current line as the text from its last dash to the end, only on the frame after
 * total() sets the flag; empty text is seeded with one dash.
 */
using UnityEngine;

public class ContadorCaracter : MonoBehaviour { 
	public TextMesh textoNota;
	public static bool activado;
	public static int contador;

	void Start(){
		activado = true;
	}

	void Update () {
		if (activado){
		activado = false;

		if(textoNota.text.Length ==0){
			textoNota.text = "-";
			AgregarTextoNota.contadorEnter = 1;
		}
		contador = textoNota.text.Substring(textoNota.text.LastIndexOf("-")).Length;
	
		}
	}
		public static void total(){
			activado = true;		
		}
}
