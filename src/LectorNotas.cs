/*
 * Shows and edits one stored note, chosen by number, in the group named by
 * LecturaNotaTema.nombreXml. Buttons elsewhere set the static flags. Update reloads the note when
 * asignacionNumeroNota is raised and appends today's date on botonFecha. On botonTache it hides
 * the text, saves it and starts closing the bar through MovimientoApuntes.
 */
using UnityEngine;

public class LectorNotas : MonoBehaviour {
	
	public GUIStyle SizeLetra;
	public static bool botonFecha;
	public static string numeroNota;
	public static bool botonTache;
	public GameObject btnFecha;
	public GameObject btnTache;
	public GameObject textoMesh;
	public static  bool activado;
	public static bool asignacionNumeroNota;
	public TextMesh texto;
	public static  float valorX = -40.47f;
	
	private string fecha;
	public float size = 0.02f;
	public Vector2 scrollPosition = Vector2.zero;
	
	// Use this for initialization
	void Start () {
		numeroNota = "1";
		LeerNota();
	}
	
	// Update is called once per frame

	void Update () {
		if(asignacionNumeroNota){
			numeroNota = AsignacionHoja.ValorHoja;
			LeerNota();
			asignacionNumeroNota = false;
		}


		if( botonFecha){
			AgregarFecha();
		}
		if( botonTache){
			textoMesh.SetActive(false);
			CerrarNotas();
		}
	}
	
	void LeerNota(){
		texto.text = SettingsManager.GetNota(numeroNota, LecturaNotaTema.nombreXml);
	}
	
	void AgregarFecha(){
		botonFecha = false;
		// Appends a line break, a dash, the date as month/day/year and another line break.
		fecha = "\n-"+System.DateTime.Now.ToString("MM/dd/yyyy\n");
		texto.text = texto.text + fecha;
		
		UpdateNota();
	}
	
	/// <summary>
	/// Saves the text and reads it back, so the text shown is the stored copy.
	/// </summary>
	void UpdateNota(){
		SettingsManager.SetNota(texto.text, ""+numeroNota, LecturaNotaTema.nombreXml);
		texto.text = SettingsManager.GetNota(""+numeroNota, LecturaNotaTema.nombreXml);
	}
	
	void CerrarNotas(){
		valorX = -40.47f;
		botonTache = false;
		UpdateNota();
		
		if(MovimientoApuntes.barraMostrar){
			MovimientoApuntes.animandoRecorrido = true;
			MovimientoApuntes.barraMostrar = false;
		}
		
	}
	
	
	
}
