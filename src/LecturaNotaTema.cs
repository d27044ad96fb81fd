using UnityEngine;

public class LecturaNotaTema : MonoBehaviour 
{

	public GameObject cargando;
	public static string nombreXml;
	public int numeroBoton;

	public static int valorSeccion1;
	public static int valorSeccion2;
	public static int valorSeccion3;

	public static bool mostrarTextosIndice;

	void Start () {
		
		nombreXml="0";
		mostrarTextosIndice = true;
	}

	public void OnTouchUp(int fingerId){
		cargando.SetActive(true);
		
		// Each of the three buttons stores the topic in its slot, as LecturaXml does; any other
		// number keeps the old value.
		if(numeroBoton == 1){
			nombreXml = ""+valorSeccion1;
		}else if(numeroBoton == 2){
			nombreXml = ""+valorSeccion2;
		}else if(numeroBoton == 3){
			nombreXml = ""+valorSeccion3;
		}

		Invoke ("cambio",1.0f);
	}

	void cambio ()
	{
		Application.LoadLevel ("LibretaApuntes");
	}
}
