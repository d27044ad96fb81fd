using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Shows a red, green or blue flag for one of the three visible topics, picked by numeroBandera,
/// from the stored progress of the current language.
/// </summary>
public class ValidarBandera : MonoBehaviour {

	//lectura del archivo idioma sys_lang
	private const string languageListPath = "Languages";

	//valores de los arreglos para las evaluaciones
	private int[] validarVacio;
	private int[] validarVacio1;
	private int[] validarVacio2;
	
	//valor ingles
	private int[] valorPrefIngles1;
	private int[] valorPrefIngles2;
	private int[] valorPrefIngles3;
	
	//valor español
	private int[] valorPref1;
	private int[] valorPref2;
	private int[] valorPref3;
	
	//contador de valores para las respuestas de las series
	private int[] validarContestado;
	private int[] validarContestado1;
	private int[] validarContestado2;
	
	//los playerPrefs para saber si ya se ha contestado anes las series
	private string ValorPlayerPrefContestado1;
	private string ValorPlayerPrefContestado3;
	private string ValorPlayerPrefContestado2;
	
	//los playerPrefs para saber si ya se ha contestado anes las series idioma ingles
	private string ValorPlayerPrefContestado1Ing;
	private string ValorPlayerPrefContestado2Ing;
	private string ValorPlayerPrefContestado3Ing;
	
	//valores manipuladores para mostrar las banderitas
	//de las evaluaciones por clase
	private string ValorEvalEspa;
	private string ValorEvalIng;
	
	private string ValorEvalEspa1;
	private string ValorEvalIng1;
	
	private string ValorEvalEspa2;
	private string ValorEvalIng2;
	
	public static int SizeValorEvaluacion;
	public static int SizeValorEvaluacionIng;
	
	public static int SizeValorEvaluacion1;
	public static int SizeValorEvaluacionIng1;
	
	public static int SizeValorEvaluacion2;
	public static int SizeValorEvaluacionIng2;

	private int incrementoEs;
	private int incrementoEn;
	private int incrementoEs1;
	private int incrementoEn1;
	private int incrementoEs2;
	private int incrementoEn2;
	
	//bandera que no deja rebotar las imagenes
	public static bool crearObj3 = true;
	public static bool crearObj1 = true;
	public static bool crearObj2 = true;
	
	//imagenes de las banderas
	public GameObject banderaRoja;
	public GameObject banderaAzul;
	public GameObject banderaVerde;
	
	/// <summary>
	/// Must be 1, 2 or 3; any other value never shows a flag.
	/// </summary>
	public int numeroBandera;//cual bandera esta modificando 1,2, 3
	private int contadorBandera1;//cuanto mide el array de la bandera respectiva
	private int contadorBandera2;//cuanto mide el array de la bandera respectiva
	private int contadorBandera3;//cuanto mide el array de la bandera respectiva
	

	public List<Language> languages;//forma de trabajar con el idioma mediante un objeto

	private static LanguageManager _current; //objeto de idioma de la seccion actual en la que se encuentra el estudiante


	/// <summary>
	/// Resets the static flags so each scene load recomputes, and hides all flags until the
	/// progress is read.
	/// </summary>
	void Start () {

		crearObj3 = true;
		crearObj1 = true;
		crearObj2 = true;		

		//dejar las 3 banderas fuera de la camara
		banderaRoja.SetActive(false);
		banderaAzul.SetActive(false);
		banderaVerde.SetActive(false);

		incrementoEn = 0;
		incrementoEs = 0;
		incrementoEn1 = 0;
		incrementoEs1 = 0;
		incrementoEn2 = 0;
		incrementoEs2 = 0;
	}

	void Update () {

		//estos seran por cada evaluacion de cada clase

		//valida la opcion 1  es una bandera----
		if(numeroBandera == 1 && crearObj1){			

			// Cleared first so the work runs once per page change; SeleccionarTema.Control sets it
			// again.
			crearObj1 = false;
			//validar si es espanol
			if(SettingsManager.GetIdioma() == "es"){
				// Progress is a string of digits, one per activity; the "" + turns it into a
				// string.
				ValorPlayerPrefContestado1 = "" + SettingsManager.GetAvanceClaseEsp(SeleccionarTema.seccion1);
				
				ValorEvalEspa = "" + SettingsManager.GetDatosCuestionarioES(SeleccionarTema.seccion1,1);

				SizeValorEvaluacion = ValorEvalEspa.Length;
				contadorBandera1 = ValorPlayerPrefContestado1.Length;
				
				valorPref1 = new int[contadorBandera1];
				validarContestado = new int[contadorBandera1];
				validarVacio = new int[contadorBandera1];
				
				//este for rellena el contador
				if(ValorPlayerPrefContestado1 !=""){
					// Every character must be a digit, or int.Parse throws.
					for(int i = 0; i<= (valorPref1.Length)-1; i++){
						valorPref1[i] = int.Parse(ValorPlayerPrefContestado1.Substring(i, 1));						
					}					
				}
				//este for valida que este vacio la variable del playerprefs
				string ceros ="";
				// Builds a string of zeros as long as the progress, the form meaning nothing done;
				// for length 3 it is "000".
				for(int i = 0; i<= (validarVacio.Length)-1; i++){
					validarVacio[i] = 0;					
					ceros = ceros + validarVacio[i];
				}
				//este for rellena el contador de verdaderos
				string unos ="";
				// Builds a string of ones as long as the progress, the form meaning everything
				// done; for length 3 it is "111".
				for(int i = 0; i<= (validarContestado.Length)-1; i++){
					validarContestado[i] = 1;					
					unos = unos + validarContestado[i];
				}
				
				//verificar si contesto alguna de las evaluaciones
				incrementoEs = 0;
				if(ValorEvalEspa!=""){				
					// Adds the questionnaire digits; "1011" gives 3.
					for(int k = 0; k<= SizeValorEvaluacion-1; k ++){					
						incrementoEs = incrementoEs+ int.Parse(ValorEvalEspa.Substring(k, 1));
					}
				}else{
					incrementoEs = 0;
				}
				
				// Red when there is no progress, all zeros, or no questionnaire score and no
				// practice mark.
				if(ValorPlayerPrefContestado1 == "" || ValorPlayerPrefContestado1.Equals(ceros) || (incrementoEs == 0 && SettingsManager.GetPractica("" + SeleccionarTema.seccion1) == "")){
					//bandera roja no ha realizado ninguna actividad
					banderaRoja.SetActive(true);
					banderaAzul.SetActive(false);
					banderaVerde.SetActive(false);	
				}
				// Green overrides red when any of these holds; the checks run in order red, green,
				// blue so the last match wins.
				if((ValorPlayerPrefContestado1 != "" && ValorPlayerPrefContestado1 != ceros) || incrementoEs > 0 || SettingsManager.GetPractica ("" + SeleccionarTema.seccion1) == "1"){	
					//bandera verde
					banderaRoja.SetActive(false);
					banderaAzul.SetActive(false);
					banderaVerde.SetActive(true);
				}

				//si contesto en su totalidad la opcion azul}
				if(ValorPlayerPrefContestado1 != "" && ValorPlayerPrefContestado1 == unos && incrementoEs == (SizeValorEvaluacion-1) && SettingsManager.GetPractica ("" + SeleccionarTema.seccion1) == "1"){
					//bandera azul
					banderaRoja.SetActive(false);
					banderaAzul.SetActive(true);
					banderaVerde.SetActive(false);
				}
			}
			//validar si es ingles
			else{
				
				// The English branch repeats the Spanish rules on the English progress and
				// questionnaire data.
				ValorPlayerPrefContestado1Ing = "" + SettingsManager.GetAvanceClaseEn(SeleccionarTema.seccion1);
				
				ValorEvalIng = "" + SettingsManager.GetDatosCuestionarioEN(SeleccionarTema.seccion1,1);
				
				SizeValorEvaluacionIng = ValorEvalIng.Length;
				
				contadorBandera1 = ValorPlayerPrefContestado1Ing.Length;
				
				valorPrefIngles1 = new int[contadorBandera1];
				validarContestado = new int[contadorBandera1];
				validarVacio = new int[contadorBandera1];
				
				//este for rellena el contador
				if(ValorPlayerPrefContestado1Ing !=""){
					for(int i = 0; i<= (valorPrefIngles1.Length)-1; i++){
						valorPrefIngles1[i] = int.Parse(ValorPlayerPrefContestado1Ing.Substring(i, 1));						
					}					
				}
				//este for valida que este vacio la variable del playerprefs
				string ceros ="";
				for(int i = 0; i<= (validarVacio.Length)-1; i++){
					validarVacio[i] = 0;					
					ceros = ceros + validarVacio[i];
				}
				//este for rellena el contador de verdaderos
				string unos ="";
				for(int i = 0; i<= (validarContestado.Length)-1; i++){
					validarContestado[i] = 1;					
					unos = unos + validarContestado[i];
				}
				
				//verificar si contesto alguna de las evaluaciones
				incrementoEn = 0;
				if(ValorEvalIng!=""){				
					for(int k = 0; k<= SizeValorEvaluacionIng-1; k ++){					
						incrementoEn = incrementoEn+ int.Parse(ValorEvalIng.Substring(k, 1));
					}
				}else{
					incrementoEn = 0;
				}
				
				if(ValorPlayerPrefContestado1Ing == "" || ValorPlayerPrefContestado1Ing.Equals(ceros) || (incrementoEn == 0 && SettingsManager.GetPractica("" + SeleccionarTema.seccion1) == "")){
					//bandera roja no ha realizado ninguna actividad
					banderaRoja.SetActive(true);
					banderaAzul.SetActive(false);
					banderaVerde.SetActive(false);	
				}
				if((ValorPlayerPrefContestado1Ing != "" && ValorPlayerPrefContestado1Ing != ceros) || incrementoEn > 0 || SettingsManager.GetPractica ("" + SeleccionarTema.seccion1) == "1"){	
					//bandera verde
					banderaRoja.SetActive(false);
					banderaAzul.SetActive(false);
					banderaVerde.SetActive(true);
				}
				
				//si contesto en su totalidad la opcion azul}
				if(ValorPlayerPrefContestado1Ing != "" && ValorPlayerPrefContestado1Ing == unos && incrementoEn == (SizeValorEvaluacionIng-1) && SettingsManager.GetPractica ("" + SeleccionarTema.seccion1) == "1"){
					//bandera azul
					banderaRoja.SetActive(false);
					banderaAzul.SetActive(true);
					banderaVerde.SetActive(false);
				}
			}//fin validar si es ingles
		}//fin validar la opcion 1  es una bandera----


		//valida la opcion 1  es una bandera2----
		if(numeroBandera == 2 && crearObj2){
			
			// The second topic slot uses seccion2 and its own counters, with the same red, green
			// and blue rules.
			crearObj2 = false;
			//validar si es espanol
			if(SettingsManager.GetIdioma() == "es"){
				ValorPlayerPrefContestado2 = "" + SettingsManager.GetAvanceClaseEsp(SeleccionarTema.seccion2);
				
				ValorEvalEspa1 = "" + SettingsManager.GetDatosCuestionarioES(SeleccionarTema.seccion2,1);
				
				SizeValorEvaluacion1 = ValorEvalEspa1.Length;
				
				contadorBandera2 = ValorPlayerPrefContestado2.Length;
				
				valorPref2 = new int[contadorBandera2];
				validarContestado1 = new int[contadorBandera2];
				validarVacio1 = new int[contadorBandera2];
				
				//este for rellena el contador
				if(ValorPlayerPrefContestado2 !=""){
					// Every progress character must be a digit, or int.Parse throws.
					for(int i = 0; i<= (valorPref2.Length)-1; i++){
						valorPref2[i] = int.Parse(ValorPlayerPrefContestado2.Substring(i, 1));						
					}					
				}
				//este for valida que este vacio la variable del playerprefs
				string ceros ="";
				for(int i = 0; i<= (validarVacio1.Length)-1; i++){
					validarVacio1[i] = 0;					
					ceros = ceros + validarVacio1[i];
				}
				//este for rellena el contador de verdaderos
				string unos ="";
				for(int i = 0; i<= (validarContestado1.Length)-1; i++){
					validarContestado1[i] = 1;					
					unos = unos + validarContestado1[i];
				}
				
				//verificar si contesto alguna de las evaluaciones
				incrementoEs1 = 0;
				if(ValorEvalEspa1!=""){				
					for(int k = 0; k<= SizeValorEvaluacion1-1; k ++){					
						incrementoEs1 = incrementoEs1+ int.Parse(ValorEvalEspa1.Substring(k, 1));
					}
				}else{
					incrementoEs1 = 0;
				}
				
				if(ValorPlayerPrefContestado2 == "" || ValorPlayerPrefContestado2.Equals(ceros) || (incrementoEs1 == 0 && SettingsManager.GetPractica("" + SeleccionarTema.seccion2) == "")){
					//bandera roja no ha realizado ninguna actividad
					banderaRoja.SetActive(true);
					banderaAzul.SetActive(false);
					banderaVerde.SetActive(false);	
				}
				if((ValorPlayerPrefContestado2 != "" && ValorPlayerPrefContestado2 != ceros) || incrementoEs1 > 0 || SettingsManager.GetPractica ("" + SeleccionarTema.seccion2) == "1"){	
					//bandera verde
					banderaRoja.SetActive(false);
					banderaAzul.SetActive(false);
					banderaVerde.SetActive(true);
				}
				
				//si contesto en su totalidad la opcion azul}
				if(ValorPlayerPrefContestado2 != "" && ValorPlayerPrefContestado2 == unos && incrementoEs1 == (SizeValorEvaluacion1-1) && SettingsManager.GetPractica ("" + SeleccionarTema.seccion2) == "1"){
					//bandera azul
					banderaRoja.SetActive(false);
					banderaAzul.SetActive(true);
					banderaVerde.SetActive(false);
				}
			}
			//validar si es ingles
			else{
				
				ValorPlayerPrefContestado2Ing = "" + SettingsManager.GetAvanceClaseEn(SeleccionarTema.seccion2);
				
				ValorEvalIng1 = "" + SettingsManager.GetDatosCuestionarioEN(SeleccionarTema.seccion2,1);				
				SizeValorEvaluacionIng1 = ValorEvalIng1.Length;				
				contadorBandera2 = ValorPlayerPrefContestado2Ing.Length;
				
				valorPrefIngles2 = new int[contadorBandera2];
				validarContestado1 = new int[contadorBandera2];
				validarVacio1 = new int[contadorBandera2];
				
				//este for rellena el contador
				if(ValorPlayerPrefContestado2Ing !=""){
					for(int i = 0; i<= (valorPrefIngles2.Length)-1; i++){
						valorPrefIngles2[i] = int.Parse(ValorPlayerPrefContestado2Ing.Substring(i, 1));						
					}					
				}
				//este for valida que este vacio la variable del playerprefs
				string ceros ="";
				for(int i = 0; i<= (validarVacio1.Length)-1; i++){
					validarVacio1[i] = 0;					
					ceros = ceros + validarVacio1[i];
				}
				//este for rellena el contador de verdaderos
				string unos ="";
				for(int i = 0; i<= (validarContestado1.Length)-1; i++){
					validarContestado1[i] = 1;					
					unos = unos + validarContestado1[i];
				}
				
				//verificar si contesto alguna de las evaluaciones
				incrementoEn1 = 0;
				if(ValorEvalIng1!=""){				
					for(int k = 0; k<= SizeValorEvaluacionIng1-1; k ++){					
						incrementoEn1 = incrementoEn1 + int.Parse(ValorEvalIng1.Substring(k, 1));
					}
				}else{
					incrementoEn1 = 0;
				}
				
				if(ValorPlayerPrefContestado2Ing == "" || ValorPlayerPrefContestado2Ing.Equals(ceros) || (incrementoEn1 == 0 && SettingsManager.GetPractica("" + SeleccionarTema.seccion2) == "")){
					//bandera roja no ha realizado ninguna actividad
					banderaRoja.SetActive(true);
					banderaAzul.SetActive(false);
					banderaVerde.SetActive(false);	
				}
				if((ValorPlayerPrefContestado2Ing != "" && ValorPlayerPrefContestado2Ing != ceros) || incrementoEn1 > 0 || SettingsManager.GetPractica ("" + SeleccionarTema.seccion2) == "1"){	
					//bandera verde
					banderaRoja.SetActive(false);
					banderaAzul.SetActive(false);
					banderaVerde.SetActive(true);
				}
				
				//si contesto en su totalidad la opcion azul}
				if(ValorPlayerPrefContestado2Ing != "" && ValorPlayerPrefContestado2Ing == unos && incrementoEn1 == (SizeValorEvaluacionIng1-1) && SettingsManager.GetPractica ("" + SeleccionarTema.seccion2) == "1"){
					//bandera azul
					banderaRoja.SetActive(false);
					banderaAzul.SetActive(true);
					banderaVerde.SetActive(false);
				}
			}//fin validar si es ingles
		}//fin validar la opcion 1  es una bandera2----


		//valida la opcion 1  es una bandera3----
		if(numeroBandera == 3 && crearObj3){
			
			// The third topic slot uses seccion3 and its own counters, with the same rules.
			crearObj3 = false;
			//validar si es espanol
			if(SettingsManager.GetIdioma() == "es"){
				ValorPlayerPrefContestado3 = "" + SettingsManager.GetAvanceClaseEsp(SeleccionarTema.seccion3);
				
				ValorEvalEspa2 = "" + SettingsManager.GetDatosCuestionarioES(SeleccionarTema.seccion3,1);
				
				contadorBandera3 = ValorPlayerPrefContestado3.Length;
				SizeValorEvaluacion2 = ValorEvalEspa2.Length;
				
				valorPref3 = new int[contadorBandera3];				
				validarContestado2 = new int[contadorBandera3];
				validarVacio2 = new int[contadorBandera3];
				
				//este for rellena el contador
				if(ValorPlayerPrefContestado3 !=""){
					for(int i = 0; i<= (valorPref3.Length)-1; i++){
						valorPref3[i] = int.Parse(ValorPlayerPrefContestado3.Substring(i, 1));						
					}					
				}
				//este for valida que este vacio la variable del playerprefs
				string ceros ="";
				for(int i = 0; i<= (validarVacio2.Length)-1; i++){
					validarVacio2[i] = 0;					
					ceros = ceros + validarVacio2[i];
				}
				//este for rellena el contador de verdaderos
				string unos ="";
				for(int i = 0; i<= (validarContestado2.Length)-1; i++){
					validarContestado2[i] = 1;					
					unos = unos + validarContestado2[i];
					
				}
				
				//verificar si contesto alguna de las evaluaciones				
				incrementoEs2 = 0;
				if(ValorEvalEspa2!=""){				
					for(int k = 0; k<= SizeValorEvaluacion2-1; k ++){					
						incrementoEs2 = incrementoEs2+ int.Parse(ValorEvalEspa2.Substring(k, 1));
					}
				}else{
					incrementoEs2 = 0;
				}
				
				if(ValorPlayerPrefContestado3 == "" || ValorPlayerPrefContestado3.Equals(ceros) || (incrementoEs2 == 0 && SettingsManager.GetPractica("" + SeleccionarTema.seccion3) == "")){
					//bandera roja no ha realizado ninguna actividad
					banderaRoja.SetActive(true);
					banderaAzul.SetActive(false);
					banderaVerde.SetActive(false);	
				}
				if((ValorPlayerPrefContestado3 != "" && ValorPlayerPrefContestado3 != ceros) || incrementoEs2 > 0 || SettingsManager.GetPractica ("" + SeleccionarTema.seccion3) == "1"){	
					//bandera verde
					banderaRoja.SetActive(false);
					banderaAzul.SetActive(false);
					banderaVerde.SetActive(true);
				}
				
				//si contesto en su totalidad la opcion azul}
				if(ValorPlayerPrefContestado3 != "" && ValorPlayerPrefContestado3 == unos && incrementoEs2 == (SizeValorEvaluacion2-1) && SettingsManager.GetPractica ("" + SeleccionarTema.seccion3) == "1"){
					//bandera azul
					banderaRoja.SetActive(false);
					banderaAzul.SetActive(true);
					banderaVerde.SetActive(false);
				}
			}
			//validar si es ingles
			else{
				
				ValorPlayerPrefContestado3Ing = "" + SettingsManager.GetAvanceClaseEn(SeleccionarTema.seccion3);
				
				ValorEvalIng2 = "" + SettingsManager.GetDatosCuestionarioEN(SeleccionarTema.seccion3,1);
				
				contadorBandera3 = ValorPlayerPrefContestado3Ing.Length;
				SizeValorEvaluacionIng2 = ValorEvalIng2.Length;
				
				valorPrefIngles3 = new int[contadorBandera3];
				validarContestado2 = new int[contadorBandera3];
				validarVacio2 = new int[contadorBandera3];
				
				//este for rellena el contador
				if(ValorPlayerPrefContestado3Ing !=""){
					for(int i = 0; i<= (valorPrefIngles3.Length)-1; i++){
						valorPrefIngles3[i] = int.Parse(ValorPlayerPrefContestado3Ing.Substring(i, 1));						
					}					
				}
				//este for valida que este vacio la variable del playerprefs
				string ceros ="";
				for(int i = 0; i<= (validarVacio2.Length)-1; i++){
					validarVacio2[i] = 0;					
					ceros = ceros + validarVacio2[i];
				}
				//este for rellena el contador de verdaderos
				string unos ="";
				for(int i = 0; i<= (validarContestado2.Length)-1; i++){
					validarContestado2[i] = 1;					
					unos = unos + validarContestado2[i];
					
				}
				
				//verificar si contesto alguna de las evaluaciones				
				incrementoEn2 = 0;
				if(ValorEvalIng2!=""){				
					for(int k = 0; k<= SizeValorEvaluacionIng2-1; k ++){					
						incrementoEn2 = incrementoEn2+ int.Parse(ValorEvalIng2.Substring(k, 1));
					}
				}else{
					incrementoEn2 = 0;
				}
				
				if(ValorPlayerPrefContestado3Ing == "" || ValorPlayerPrefContestado3Ing.Equals(ceros) || (incrementoEn2 == 0 && SettingsManager.GetPractica("" + SeleccionarTema.seccion3) == "")){
					//bandera roja no ha realizado ninguna actividad
					banderaRoja.SetActive(true);
					banderaAzul.SetActive(false);
					banderaVerde.SetActive(false);	
				}
				// Uses != 0 where the other slots use > 0; the two agree because the digits add up
				// to zero or more.
				if((ValorPlayerPrefContestado3Ing != "" && ValorPlayerPrefContestado3Ing != ceros) || incrementoEn2 != 0 || SettingsManager.GetPractica ("" + SeleccionarTema.seccion3) == "1"){	
					//bandera verde
					banderaRoja.SetActive(false);
					banderaAzul.SetActive(false);
					banderaVerde.SetActive(true);
				}
				
				//si contesto en su totalidad la opcion azul}
				if(ValorPlayerPrefContestado3Ing != "" && ValorPlayerPrefContestado3Ing == unos && incrementoEn2 == (SizeValorEvaluacionIng2-1) && SettingsManager.GetPractica ("" + SeleccionarTema.seccion3) == "1"){
					//bandera azul
					banderaRoja.SetActive(false);
					banderaAzul.SetActive(true);
					banderaVerde.SetActive(false);
				}
			}//fin validar si es ingles
		}//fin validar la opcion 1  es una bandera3----
	}//fin update
}//fin validacion de la bandera
