using UnityEngine;
using System.Collections;

/// <summary>
/// Pages the saved notes three per page; state is static so arrows and sheets in the scene share
/// it.
/// </summary>
public class SeleccionarNota : MonoBehaviour
{
	//Controla la navegación de los apuntes tema por tema, de tres en tres
	public static int contador;
	//Controla todoas las navegaciones
	public static bool activado;
	public static bool cambio;//Control de navegacion de paginas
	//Navegaciones
	public GameObject adelante;
	public GameObject atras;
	//Navegaciones no presionadas
	public GameObject adelanteOcultar;
	public GameObject atrasOcultar;

	//Numeros de temas
	public TextMesh textoIndice1;
	public TextMesh textoIndice2;
	public TextMesh textoIndice3;
	//Titulos de los temas
	public GameObject tema1;
	public GameObject tema2;
	public GameObject tema3;
	//Colocar en caso de no obtener un tema
	public GameObject botones;
	public GameObject sntemas;
	//Numeros de los temas
	public static int seccion1 = 1;
	public static int seccion2 = 2;
	public static int seccion3 = 3;

	
	public static bool asignacion ;
	private bool stopCallCoroutine =false;
	//Tamaño de los temas de la aplicación
	public static int sizeTemas ;
	public static float numeroTemas ;
	/// <summary>
	/// Index of the last page, counting from 0.
	/// </summary>
	public static float totalPaginas = 2f;//Valor inicial siempre va a ser 2 para que navegueo tres veces contando por 0
	//Clase que controla las navegaciones de la aplicación
	private bool activaDiv = false;
	private bool activaAsignacion = true;
	// Use this for initialization
	void Start ()
	{
		// Reset on scene start because statics keep old values across loads.
		contador = 0;
		asignacion = false;
		activaAsignacion = true;
		sizeTemas = 0;
	}
	
	//Esperar 2.3 segundos antes de continuar a otra pagina
	IEnumerator DetenerAnimacion()
	{
		SpriteAnimation.detenerAnimation = true;
		yield return new WaitForSeconds(2.3f);
	}
	
	// Update is called once per frame
	void Update ()
	{
		AsignacionHoja.valorHoja1 = seccion1;
		AsignacionHoja.valorHoja2 = seccion2;
		AsignacionHoja.valorHoja3 = seccion3;
		if(sizeTemas == 0)
		{//Si no hay ninguna hoja en la libreta
			sntemas.SetActive(true);
			botones.SetActive(false);
			tema1.SetActive(false);
			tema2.SetActive(false);
			tema3.SetActive(false);
		}
		else {
			//Si existe por lo menos una hoja de la libreta
			sntemas.SetActive(false);
			botones.SetActive(true);
			tema1.SetActive(true);
			tema2.SetActive(true);
			tema3.SetActive(true);
		}
		
		// The second test is always true; in effect, when the last page has only one note, the
		// second and third slots hide on it.
		if((totalPaginas+0.4f > numeroTemas)&&(totalPaginas < (totalPaginas+0.5f))&& numeroTemas != totalPaginas)
		{

			if(contador == totalPaginas)
			{
				tema2.SetActive(false);
				tema3.SetActive(false);
				
			}
			else
			{
				tema2.SetActive(true);
				tema3.SetActive(true);
			}

		}
		
		// Same pattern, when the last page has two notes only the third slot hides.
		if((totalPaginas+0.7 > numeroTemas) && (totalPaginas<(totalPaginas+0.8f))&& numeroTemas != totalPaginas)
		{
			if(contador == totalPaginas)
			{
				tema3.SetActive(false);
				
			}
			else
			{
				tema3.SetActive(true);
			}
		}

		// When notes divide evenly into pages, the last index is one less; 6 notes give 2 pages,
		// last index 1.
		if(totalPaginas == numeroTemas)
		{
			totalPaginas--;
			
		}

		if (!stopCallCoroutine) {
			// Runs once; it only freezes sprite animations, the wait after it delays nothing.
			StartCoroutine(DetenerAnimacion());
			stopCallCoroutine = true;
		}
		//Activa la navegación
		if(activaDiv == true)
		{
			// Runs once, the frame after counting; resets to the first page and computes paging,
			// e.g. 7 notes give 7/3=2.33 and last index 2.
			activaDiv = false;
			seccion1 = 1;
			seccion2 = 2;
			seccion3 = 3;
			AsignacionHoja.valorHoja1 = seccion1;
			AsignacionHoja.valorHoja2 = seccion2;
			AsignacionHoja.valorHoja3 = seccion3;
			numeroTemas = sizeTemas/3f;
			totalPaginas = (sizeTemas/3);
		}
		
		
		if(SettingsManager.GetIdioma()== "es")
		{
			textoIndice1.text = "Apunte: "+ seccion1;
			textoIndice2.text = "Apunte: "+ seccion2;
			textoIndice3.text = "Apunte: "+ seccion3;
		}
		else if(SettingsManager.GetIdioma() == "en"){
			textoIndice1.text = "Note: "+ seccion1;
			textoIndice2.text = "Note: "+ seccion2;
			textoIndice3.text = "Note: "+ seccion3;
		}
		
		if(contador == 0)
		{
			atrasOcultar.SetActive(true);//Navegar atras
			atras.SetActive(false);
		}
		else
		{
			atras.SetActive(true);//Pasivo
			atrasOcultar.SetActive(false);
		}
		
		// On the last page the forward arrow is swapped for its disabled twin.
		if(contador ==totalPaginas)
		{
			adelanteOcultar.SetActive(true);//Navegar adelante
			adelante.SetActive(false);
		}
		else{
			adelanteOcultar.SetActive(false);//Pasivo
			adelante.SetActive(true);
		}
		
		// Counts notes once by probing keys 1 to 200 for a non-empty text; higher numbers are
		// never seen, and gaps count the same as contiguous notes.
		if (activaAsignacion) {
			activaAsignacion = false;
			//Asignar el numero de temas
			for (int i = 1; i <= 200; i++) {
				if(""+SettingsManager.GetNota(""+i,LecturaNotaTema.nombreXml)!= "")
				{
					sizeTemas ++;
					activaDiv = true;
				}
			}
		}

		if (asignacion) {
			asignacion = false;
			// Delayed 0.2 s so the sheets take the new numbers after the turn effect starts.
			Invoke("asig",0.2f);//Asigno los temas al arreglo
		}
	}
	

	//Controla la navegación con los apuntes
	public static void Control()
	{		
		// No range check; callers rely on the arrows being hidden at the ends.
		if (cambio == true) 
		{
			seccion1 += 3;
			seccion2 += 3;
			seccion3 += 3;
			contador++;
			asignacion = true;
		} 
		else
		{
			contador--;
			seccion1 -= 3;
			seccion2 -= 3;
			seccion3 -= 3;
			asignacion = true;
		}
	}
	//Invokr para retrasar el efecto de navegación
	void asig()
	{
		AsignacionHoja.valorHoja1 = seccion1;
		AsignacionHoja.valorHoja2 = seccion2;
		AsignacionHoja.valorHoja3 = seccion3;
	}
}
