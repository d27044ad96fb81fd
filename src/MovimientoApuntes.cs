/*
 * Slides the nota object between x = -1024 and x = 0 each time the static activado flag is set,
 * toggling barraMostrar between shown and hidden. During a slide, each frame adds speed to
 * distance and lerps the x position. When distance reaches 1, the endpoints swap and distance
 * resets for the next run.
 */
using UnityEngine;

public class MovimientoApuntes : MonoBehaviour {
	public static bool animandoRecorrido;
	public GameObject nota;
	public static bool barraMostrar = false;
	int posicionInicial;
	int posicionFinal;
	int auxPosFinal;
	public float speed;
	float distance;
	public static bool activado;
	public static bool activanubes;
	float posicioninicialx;
	public GameObject textoMesh;


	void Start () {
		barraMostrar=false;
		animandoRecorrido=false;
		activanubes=false;
		posicionInicial = -1024;
		posicionFinal = 0;
	}

	public void OnTouchUp(int fingerId){
	}


	void Update(){

		if(activado){
			activado=false;

			// A request that arrives mid-slide is dropped, because activado has already been
			// cleared above.
			if(!animandoRecorrido){
				if(!barraMostrar){
					LectorNotas.valorX=0.124f;
					animandoRecorrido=true;
					barraMostrar=true;
					activanubes=true;
					SpriteAnimation.detenerAnimation=false;
				}else{
					barraMostrar=false;
					activanubes=false;
					animandoRecorrido=true;
				}
			}
		}

		if(animandoRecorrido){
			Slide();
		}
	}


	void Slide(){
		// Mathf.Lerp clamps t to 0–1, so overshooting 1 still lands exactly on the endpoint. With
		// speed 0.05, a slide takes about 20 frames.
		distance += speed;
		nota.transform.position = new Vector3(Mathf.Lerp(posicionInicial,posicionFinal, distance),0.0f,-2.0f);  
		if(distance >= 1){
			if(barraMostrar){
				textoMesh.SetActive(true);
				// After a show, the endpoints reverse so the next run slides from 0 back to -1024.
				// The hide branch restores -1024 to 0.
				posicionInicial=0;
				posicionFinal=-1024;
				distance=0.0f;

			}else{
				posicionInicial=-1024;
				posicionFinal=0;
				distance=0.0f;
			}
			animandoRecorrido=false;
		}else{
			animandoRecorrido=true;
		}
	}


}
