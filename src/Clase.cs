/*
 * Plays one narrated paragraph of a lesson at a time and tracks, per language, which paragraphs
 * have been heard to the end. Other scripts drive it only through static flags. LecturaTextoClase
 * sets the paragraph and activado, and the control buttons set activarAudio, desactivarAudio,
 * detenerAudio and detenerRutina. Update acts on each flag once and clears it. Progress is stored
 * through SettingsManager as one digit per paragraph. It is loaded into two arrays when
 * ActivarArreglos is set and written back by MarcarLeido after a clip ends, so sizeXml must be set
 * before the arrays are built.
 */
using UnityEngine;
using System.Collections;

public class Clase : MonoBehaviour {

	public static bool activado = false;
	public TextMesh textoClase;
	public GameObject BarraIngles;
	public GameObject BarraEsp;
	public Texture2D LeidoEsp;
	public Texture2D LeidoIng;
	private AudioClip sound;
	public static bool activarAudio;
	public static bool desactivarAudio;
	public static int numero;

	public GameObject reproducir;
	public GameObject pausar;
	public GameObject Esp; 
	public GameObject Ing;
	
	public static int numeroIdioma ;
	public static int numeroAudio=1;
	public static int numeroGuia ;
	public static int numeroParrafo=1 ;
	public static bool detenerRutina = true ;
	public static bool rutina1 =true;
	private bool stopCallCoroutine ;
	private int[] LeccionesLeidasEspa;
	private int[] LeccionesLeidasIng;
	string ValorPlayerprefEspa;
	string ValorPlayerprefIng;
	public static int sizeXml;
	public  static bool ActivarArreglos = true;
	public static bool detenerAudio;
	public GameObject imgMovimiento;
	Texture2D img;



	// Use this for initialization
	void Start () {
		numeroAudio=1;
		numeroParrafo=1;
		numeroIdioma = 0;
		detenerAudio = false;
		numero = 0;
		LanguageManager.current.DummyInitialization();
		ActivarArreglos = true;
		
		
		
	}
	
	
	
	IEnumerator PausarAnimacion(){
		SpriteAnimation.detenerAnimation = true;
		yield return new WaitForSeconds(2.3f);
		SpriteAnimation.detenerAnimation = false;
	}
	
	// Update is called once per frame
	void Update () {
		// The paragraph comes from LecturaTextoClase.valor every frame, so any other value written
		// to numeroParrafo lasts at most until this line.
		numeroParrafo =LecturaTextoClase.valor;
		numeroAudio =LecturaTextoClase.valor;

		if(detenerAudio){
			detenerAudio =false;
			audio.Stop();
		
		}

		// Runs once per raise of ActivarArreglos. Each stored string holds one digit per
		// paragraph: sizeXml 3 and "101" give {1,0,1}. An empty string leaves that array all zero.
		if(ActivarArreglos){
			ActivarArreglos =false;
			LeccionesLeidasEspa =new int[sizeXml];
			LeccionesLeidasIng =new int[sizeXml];
			ValorPlayerprefEspa = ""+SettingsManager.GetAvanceClaseEsp(ValorBotones.ValorXml);
			ValorPlayerprefIng = ""+SettingsManager.GetAvanceClaseEn(ValorBotones.ValorXml);

			if(ValorPlayerprefEspa != ""){
				for (int i = 0; i <= LeccionesLeidasEspa.Length -1; i++) {
					// Substring needs the stored string to have at least sizeXml characters.
					LeccionesLeidasEspa[i] = int.Parse(ValorPlayerprefEspa.Substring(i,1));
				}
			}
			if(ValorPlayerprefIng != ""){
				for (int i = 0; i <= LeccionesLeidasEspa.Length -1; i++) {
					LeccionesLeidasIng[i] = int.Parse(ValorPlayerprefIng.Substring(i,1));
				}
			}

		}
		if(activarAudio ){ 
			audio.Play(1);
			activarAudio = false;
			SpriteAnimation.detenerAnimation = false;
		}
		if(desactivarAudio){
			audio.Pause();
			desactivarAudio = false;
			SpriteAnimation.detenerAnimation = true;
		}
	
	
		// numero 0 means audio is playing, so the pause button shows. Any other value shows the
		// play button.
		if(numero == 0){
			reproducir.SetActive(false);
			pausar.SetActive(true);
		}else{
			reproducir.SetActive(true);
			pausar.SetActive(false);
		}
		
 		// Language is read every frame. "es" maps to 1 and anything else to 2, and this number is
 		// the L part of the clip path.
 		if(SettingsManager.GetIdioma()== "es"){
			numeroIdioma = 1;
			Esp.SetActive(true);
			Ing.SetActive(false);
		}else{
			numeroIdioma = 2;
			Ing.SetActive(true);
			Esp.SetActive(false);
		}
		
		if (activado) {
			activado = false;
			ReproducirAudio();
		}
		// On the first frame only, the sprite animation is held for 2.3 seconds by
		// PausarAnimacion.
		if (!stopCallCoroutine)  {
			StartCoroutine(PausarAnimacion());
			stopCallCoroutine = true ;
		}
		// Stops every coroutine on this component, including a pending MarcarLeido, so the
		// interrupted paragraph is not marked heard.
		if(!detenerRutina){
			detenerRutina =true ;
			StopAllCoroutines();
			
		}
	}
	
	IEnumerator WaitForTouch() {
		yield return new WaitForSeconds(0.6f);
		while (!Input.GetButtonDown("Fire1")) {
			yield return null;
		}
		
	}
	
	void ReproducirAudio(){
		audio.Stop();
		if (SettingsManager.GetAvatar() == "1" ){
			numeroGuia=1;
		}
		if (SettingsManager.GetAvatar() == "2" ){
			numeroGuia=2;
		}

		// Text, clip and picture are picked by lesson ValorBotones.ValorXml and paragraph. For
		// example, lesson 2, paragraph 3 in Spanish loads Audio/Clase2/CA2P3L1G2 and
		// Imagenes/Clase2/CA2P3.
		textoClase.text = LanguageManager.current.GetStringSpecific("Clase"+numeroParrafo);
		print ("Audio/Clase"+ValorBotones.ValorXml+"/CA"+ValorBotones.ValorXml+"P"+numeroParrafo+"L"+numeroIdioma+"G2");
		sound = Resources.Load("Audio/Clase"+ValorBotones.ValorXml+"/CA"+ValorBotones.ValorXml+"P"+numeroParrafo+"L"+numeroIdioma+"G2")as AudioClip;

		img=Resources.Load("Imagenes/Clase"+ValorBotones.ValorXml +"/CA"+ValorBotones.ValorXml+"P"+numeroParrafo)as Texture2D;
		imgMovimiento.renderer.material.mainTexture = img;
		
		
		// Paragraphs are numbered from 1, so paragraph 1 reads index 0. numeroParrafo must lie
		// between 1 and sizeXml.
		if(LeccionesLeidasEspa[numeroParrafo-1] == 1){
			LeidoEsp = Resources.Load("Imagenes/Clase/AcertadoEs")as Texture2D;
		}else{
			LeidoEsp = Resources.Load("Imagenes/Clase/NoLeidoEsp")as Texture2D;
		}




		if(LeccionesLeidasIng[numeroParrafo-1] ==1){
			LeidoIng = Resources.Load("Imagenes/Clase/AcertadoEn")as Texture2D;
		}else{
			LeidoIng = Resources.Load("Imagenes/Clase/NoLeidoEn")as Texture2D;
		}

		// Only the bar for the current language is shown, with its heard or not-heard picture. A
		// language other than es or en changes neither bar.
		if(SettingsManager.GetIdioma()== "es"){
			
			BarraEsp.renderer.enabled = true;
			BarraIngles.renderer.enabled = false;
			BarraEsp.renderer.material.mainTexture = LeidoEsp;
		}else  if(SettingsManager.GetIdioma()== "en"){
			
			BarraEsp.renderer.enabled = false;
			BarraIngles.renderer.enabled = true;
			BarraIngles.renderer.material.mainTexture = LeidoIng;
		}
	
	 
	
			audio.clip = sound;
			
			audio.Play();
		// rutina1 keeps at most one MarcarLeido waiting. It is set back when MarcarLeido ends or
		// when a control stops the coroutines.
		if(rutina1){
			rutina1 = false;
		StartCoroutine(MarcarLeido());
		}
	}
	
	
	
	/// <summary>
	/// Waits the length of the clip, then marks the paragraph current at that moment as heard in
	/// the active language. It swaps the bar picture and saves the whole array back as digits, so
	/// {1,1,1} becomes "111".
	/// </summary>
	IEnumerator MarcarLeido() {
		print (audio.clip.length);
		yield return new WaitForSeconds(audio.clip.length);
		rutina1 =true;
		if(SettingsManager.GetIdioma()== "es"){
			
			
			
			LeccionesLeidasEspa[numeroParrafo-1] =1;
			LeidoEsp = Resources.Load("Imagenes/Clase/AcertadoEs")as Texture2D;
			BarraEsp.renderer.material.mainTexture = LeidoEsp;
			string cadena = "";
			int cuenta = 0;
			while(cuenta <=LeccionesLeidasEspa.Length -1){
				cadena = cadena+LeccionesLeidasEspa[cuenta];
				cuenta ++;
			}
			SettingsManager.SetAvanceClaseEsp(cadena, ValorBotones.ValorXml);
		}else{
			string cadena = "";
			LeccionesLeidasIng[numeroParrafo-1] =1;
			LeidoIng = Resources.Load("Imagenes/Clase/AcertadoEn")as Texture2D;
			BarraIngles.renderer.material.mainTexture = LeidoIng;
			
			int cuenta = 0;
			while(cuenta <=LeccionesLeidasIng.Length -1){
				cadena = cadena+LeccionesLeidasIng[cuenta];
				cuenta ++;
			}
			SettingsManager.SetAvanceClaseEn(cadena, ValorBotones.ValorXml);
		}
	}
	
	
	
}
