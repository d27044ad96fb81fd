/*
 * Pages through topics three at a time: contador is the zero-based page and seccion1..3 are the
 * topic numbers on it, copied into LecturaXml, LecturaNotaTema and ControlAcordeon. Update sizes
 * the pages on its first frame, then fills the labels, hides unused slots on a short last page and
 * swaps the end buttons; Control turns one page.
 */
using UnityEngine;

public class SeleccionarTema : MonoBehaviour {

	//ayudara para saber si esta en 0 pagina y poder cerrar la escena
	public int totalTemas;

	/// <summary>
	/// Kept in step with contador, so page 2 shows topics 7, 8 and 9.
	/// </summary>
	public static int seccion1 = 1;
	public static int seccion2 = 2;
	public static int seccion3 = 3;

	public static int contador;

	public  static bool activado;
	public static bool cambio;

	public static float totalPaginas = 2f;

	public GameObject adelante;
	public GameObject atras;
	public GameObject adelanteOcultar;
	public GameObject atrasOcultar;

	public TextMesh texto1;
	public TextMesh texto2;
	public TextMesh texto3;
	
	public GameObject tema2;
	public GameObject tema3;
	
	public static int sizeTemas;
	public static float numeroTemas;

	private bool activaDiv =true;

	void Start () {

		contador = 0;

		LanguageManager.current.DummyInitialization();
	}

	//control boton siguiente y atras bimg
	void Update () {

		// One topic left over: sizeTemas 7 gives 2.33 against last page 2, so page 2 hides tema2
		// and tema3.
		if(totalPaginas+0.4f > numeroTemas && totalPaginas < (totalPaginas+0.5f) && numeroTemas != totalPaginas){
			if(contador == totalPaginas){
				tema2.SetActive(false);
				tema3.SetActive(false);
			}
			else{
				tema2.SetActive(true);
				tema3.SetActive(true);
			}
		}

		// Two topics left over: sizeTemas 8 gives 2.67, so page 2 hides only tema3.
		if(totalPaginas+0.7 > numeroTemas && totalPaginas < (totalPaginas+0.8f) && numeroTemas != totalPaginas){
			if(contador == totalPaginas){
				tema3.SetActive(false);
			}
			else{
				tema3.SetActive(true);
			}
		}

		// An exact multiple needs one page fewer: sizeTemas 6 gives 2 and 2, and the last page
		// drops to 1.
		if(totalPaginas == numeroTemas){
			totalPaginas --;
		}

		// First frame only: restart at topics 1 to 3; integer division truncates totalPaginas
		// while numeroTemas keeps the fraction.
		if(activaDiv){
			activaDiv = false;

			seccion1 = 1;
			seccion2 = 2;
			seccion3 = 3;

			LecturaXml.valorSeccion1 = seccion1;
			LecturaXml.valorSeccion2 = seccion2;
			LecturaXml.valorSeccion3 = seccion3;

			LecturaNotaTema.valorSeccion1 = seccion1;
			LecturaNotaTema.valorSeccion2 = seccion2;
			LecturaNotaTema.valorSeccion3 = seccion3;

			ControlAcordeon.numeroAcordeon1 = seccion1;
			ControlAcordeon.numeroAcordeon2 = seccion2;
			ControlAcordeon.numeroAcordeon3 = seccion3;

			numeroTemas = (float)sizeTemas/3;

			totalPaginas = sizeTemas / 3;

		}		

	
		// Keys are Tema plus the topic number, read only while LecturaXml flags the index texts.
		if(LecturaXml.mostrarTextosIndice){		
			texto1.text = LanguageManager.current.GetStringSpecific("Tema" + seccion1);
			texto2.text = LanguageManager.current.GetStringSpecific("Tema" + seccion2);			
			texto3.text = LanguageManager.current.GetStringSpecific("Tema" + seccion3);
		}else {}

		//instruccion lanzada que siempre estara leyendo
		if(contador == 0){
			atrasOcultar.SetActive(true);		
			atras.SetActive(false);
		}
		else{
			atras.SetActive(true);			
			atrasOcultar.SetActive(false);
		}		
		
		// Control does no range check, so these swaps mark the ends at page 0 and at the last
		// page.
		if(contador == totalPaginas){
			adelanteOcultar.SetActive(true);
			adelante.SetActive(false);
		}
		else{
			adelanteOcultar.SetActive(false);
			adelante.SetActive(true);
		}
	}	

	
	/// <summary>
	/// Raising the three ValidarBandera flags makes each flag object recompute its colour once for
	/// the new topics.
	/// </summary>
	public static void Control() {
		
		//bool de verificacion para el rebote de los objetos
		ValidarBandera.crearObj1 = true;
		ValidarBandera.crearObj2 = true;
		ValidarBandera.crearObj3 = true;

		//lectura del cambio que realizo el boton adelante
		if(cambio){
			// Forward: topics 1, 2, 3 become 4, 5, 6 and contador goes from 0 to 1.
			seccion1 = seccion1 + 3;
			seccion2 = seccion2 + 3;
			seccion3 = seccion3 + 3;
			
			LecturaXml.valorSeccion1 = seccion1;
			LecturaXml.valorSeccion2 = seccion2;
			LecturaXml.valorSeccion3 = seccion3;
			
			LecturaNotaTema.valorSeccion1 = seccion1;
			LecturaNotaTema.valorSeccion2 = seccion2;
			LecturaNotaTema.valorSeccion3 = seccion3;
			
			ControlAcordeon.numeroAcordeon1 = seccion1;
			ControlAcordeon.numeroAcordeon2 = seccion2;
			ControlAcordeon.numeroAcordeon3 = seccion3;

			contador ++;
		}
		else{//lectura del cambio que realizo el boton atras

			contador --;
			
			seccion1 = seccion1 - 3;
			seccion2 = seccion2 - 3;
			seccion3 = seccion3 - 3;
			
			LecturaXml.valorSeccion1 = seccion1;
			LecturaXml.valorSeccion2 = seccion2;
			LecturaXml.valorSeccion3 = seccion3;
			
			LecturaNotaTema.valorSeccion1 = seccion1;
			LecturaNotaTema.valorSeccion2 = seccion2;
			LecturaNotaTema.valorSeccion3 = seccion3;
			
			ControlAcordeon.numeroAcordeon1 = seccion1;
			ControlAcordeon.numeroAcordeon2 = seccion2;
			ControlAcordeon.numeroAcordeon3 = seccion3;			
		}
	}	
}
