/*
 * Keeps a numbered list of notes in group "1" through SettingsManager. stringNotas holds the
 * working text and AgregarTextoNota.contadorEnter its line count. Buttons raise static flags, and
 * Update handles each one and then copies stringNotas to the TextMesh. Adding a date or a note,
 * moving and closing all save first, so typed text is kept. Notes are numbered from 1, and an
 * empty stored note marks the end of the list.
 */
using UnityEngine;

public class XMLisExist : MonoBehaviour {
	
	public static bool botonFecha;
	public GameObject BotonSig;//para encontrar el boton on off
	public GameObject BotonSigOculto;	
	public GameObject BotonAnt;//para encontrar el boton ant on off
	public GameObject BotonAntOculto;

	public static bool botonTache;
	public static bool botonNuevaNota;
	public GameObject btnFecha;
	public GameObject btnTache;
	public static  bool activado;
	public static  bool moverNota=false;
	public static int numeroNota ;
	public TextMesh texto;
	public static  float valorX = -40.47f;
	public GameObject textoScroll;
	private string fecha;
	private  string stringNotas;


	// Use this for initialization
	void Start () {
		numeroNota = 1;
		LeerNota();
		muestraNota();
	}
	
	// Update is called once per frame

	void Update () {
		
		if( botonFecha){
			AgregarFecha();
			muestraNota();
		}
		if( botonTache){
			CerrarNotas();
			muestraNota();
			// Closing also hides the scrolling text after its position is reset.
			textoScroll.SetActive(false);

		}
		
		if(botonNuevaNota){
			AgregarNota();
			muestraNota();

			
		}
		
		
		
		
		
		if(moverNota){
			MoviendoNotas();
			muestraNota();
		}

		// On note 1 the previous button is swapped for its hidden form and next is shown. On other
		// notes only the previous button is restored, and MoviendoNotas sets the next button.
		if(numeroNota == 1){
			BotonAnt.SetActive(false);
			BotonAntOculto.SetActive(true);
			BotonSig.SetActive(true);
			BotonSigOculto.SetActive(false);
		}else{
			BotonAnt.SetActive(true);
			BotonAntOculto.SetActive(false);
			
		}
	}
	
	void muestraNota(){
		                                                        
		texto.text = stringNotas;
	}
	
	void AgregarFecha(){
		
		// A date adds two lines to the count, one for each line break it adds.
		AgregarTextoNota.contadorEnter = AgregarTextoNota.contadorEnter + 2;
		stringNotas = texto.text;
		
		botonFecha = false;
		fecha = "\n-"+System.DateTime.Now.ToString("MM/dd/yyyy\n")+"-";
		
		stringNotas = stringNotas + fecha;
		UpdateNota();
	}
	
	void CerrarNotas(){
		textoScroll.transform.position = new Vector3(textoScroll.transform.position.x, 262, texto.transform.position.z);
		TouchDragTexto.contador = 0;
		botonTache = false;
		GuardarNotaActual();
		
		if(MoverNota.barraMostrar){
			MoverNota.animandoRecorrido = true;
			MoverNota.barraMostrar = false;
		}
	}
	
	void LeerNota(){

		// Text and line count come from group "1", where they are written. With no stored count it
		// starts at 1.
		stringNotas = SettingsManager.GetNota(""+numeroNota, "1");
		if(""+SettingsManager.GetSize(""+numeroNota, "1") == ""){
			AgregarTextoNota.contadorEnter = 1;
		}else{
			AgregarTextoNota.contadorEnter = int.Parse(SettingsManager.GetSize(""+numeroNota, "1"));
		}
	}
	
	void UpdateNota(){
		SettingsManager.SetSize(""+AgregarTextoNota.contadorEnter, ""+numeroNota, "1");
		SettingsManager.SetNota(stringNotas, ""+numeroNota, "1");
		stringNotas = SettingsManager.GetNota(""+numeroNota, "1");
		// Reads both values back, so the working text and the count are the stored copies.
		AgregarTextoNota.contadorEnter = int.Parse(SettingsManager.GetSize(""+numeroNota, "1"));
	}
	
	void GuardarNotaActual(){
		stringNotas = texto.text;
		SettingsManager.SetSize(""+AgregarTextoNota.contadorEnter, ""+numeroNota, "1");
		SettingsManager.SetNota(stringNotas, ""+numeroNota, "1");
	}
	
	/// <summary>
	/// Walks forward to the first empty number. Each filled note is loaded, and the flag is raised
	/// again so the next frame tries the next number. With notes 1 to 3 filled, a press on note 1
	/// steps to 2, then 3, then stores "Nota4" and shows "-Nota4".
	/// </summary>
	void AgregarNota(){
		botonNuevaNota = false;
		GuardarNotaActual();
		numeroNota = numeroNota +1;
		
		if(""+SettingsManager.GetNota(""+numeroNota, "1") == ""){ //si la nota esta vacia
			SettingsManager.SetNota("Nota"+numeroNota, ""+numeroNota, "1");
			stringNotas = "-"+SettingsManager.GetNota(""+numeroNota, "1"); 
			AgregarTextoNota.contadorEnter = 1;
		}else{
			LeerNota();
			botonNuevaNota=true;
			
		}
	}
	
	void MoviendoNotas(){
		// Resets the scroll text to y 262 and the drag counter before switching notes, as closing
		// does.
		textoScroll.transform.position = new Vector3(textoScroll.transform.position.x, 262, texto.transform.position.z);
		TouchDragTexto.contador = 0;
		moverNota=false;
		GuardarNotaActual();
		
		if(activado){
			
			numeroNota = numeroNota +1;
			
			// An empty next note marks the end, so the number steps back and the next button is
			// hidden. On note 3 of 3, the view stays on 3.
			if(""+SettingsManager.GetNota(""+numeroNota, "1") == ""){ //si la nota esta vacia
				numeroNota = numeroNota-1;
				
				BotonSig.SetActive(false);
				BotonSigOculto.SetActive(true);
				
				
			}else{
				LeerNota();
				BotonSig.SetActive(true);
				BotonSigOculto.SetActive(false);
			}
		}else{
			
			numeroNota = numeroNota -1;
			if(""+SettingsManager.GetNota(""+numeroNota, "1") == ""){ //si la nota esta vacia	
			}else{
				BotonSig.SetActive(true);
				BotonSigOculto.SetActive(false);
				LeerNota();
			}
			
		}
		
	}
}
