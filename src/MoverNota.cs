/*
 * Slides the notes panel between x -1024 and 0 when touched. A touch is ignored while a slide runs
 * or when activado is false. barraMostrar records which way the last touch went. Slide advances
 * one step per frame and, when done, swaps the end points for the next trip.
 */
using UnityEngine;

public class MoverNota : MonoBehaviour {

	public static bool barraMostrar;
	public static bool animandoRecorrido;
	public GameObject nota;
	int posicionInicial;
	int posicionFinal;
	int auxPosFinal;
	public float speed;
	float distance ;
	public static bool activado =true;   
	public static bool activanubes = false;
	float posicioninicialx;

	public GameObject textoScroll;
	// Use this for initialization
	void Start () {
		barraMostrar = false;
		animandoRecorrido = false;
	    activanubes = false;


		posicionInicial = -1024;
		posicionFinal = 0;
	}
	
	public void OnTouchUp(int fingerId){ //para dispositivo movil
		if (activado && !animandoRecorrido) {
			if (barraMostrar == false) {
				animandoRecorrido = true;
				barraMostrar = true;
				activanubes=true;

				SpriteAnimation.detenerAnimation = false;

			} else {
				barraMostrar = false;
				activanubes = false;
				animandoRecorrido = true;

			}






		
		
	}
	}
	
	

	
	// Update is called once per frame
	void Update () {
	
		if(animandoRecorrido){
			Slide();
		}
	}
	
	void Slide () {
		// distance grows by speed each frame, so speed 0.05 ends a slide after 20 frames. Lerp
		// clamps past 1, so the last step lands on the end point.
		distance += speed;
		nota.transform.position = new Vector3(Mathf.Lerp(posicionInicial, posicionFinal, distance), 0, -3);
		if(distance >= 1.0f){
			if(barraMostrar == true){
				textoScroll.SetActive(true);

				posicionInicial = 0;
				posicionFinal = -1024;
				
				distance = 0;
			}else{
				posicionInicial = -1024;
				posicionFinal = 0;
				
				distance = 0;
			}
			animandoRecorrido = false;
		}else{
			animandoRecorrido = true;
		}
	}
}
