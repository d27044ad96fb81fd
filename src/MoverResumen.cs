/*
 * Shows one summary text at a time, read from key Clase plus contador, and swaps the back and
 * forward buttons for inactive copies at item 1 and at item sizeXml. Setting the shared activado
 * flag, as CambioIdioma does after a language change, makes Update redraw once and clear the flag.
 */
using UnityEngine;
public class MoverResumen : MonoBehaviour {

	public static bool activado;
	public static int sizeXml;
	public static int contador;
	
	public GameObject atras;
	public GameObject atrasInactivo;
	
	public GameObject adelante;
	public GameObject adelanteInactivo;
	
	public TextMesh textoResumen;
	
	// Use this for initialization
	void Start () {
		LanguageManager.current.DummyInitialization();

		activado = true;
		contador = 1;
	}//fin start
	
	// Update is called once per frame
	void Update () {
		if(activado){
			
			activado = false;
			
			if(contador == 1){
				atras.SetActive(false);
				atrasInactivo.SetActive(true);
			}
			else{
				atras.SetActive(true);
				atrasInactivo.SetActive(false);
			}
			
			if(contador == sizeXml){
				adelanteInactivo.SetActive(true);
				adelante.SetActive(false);
			}
			else{
				adelanteInactivo.SetActive(false);
				adelante.SetActive(true);
			}

			textoResumen.text = LanguageManager.current.GetStringSpecific("Clase" + contador);
		}
	}//fin update
}//fin clase
