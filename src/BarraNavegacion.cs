/*
 * A touch slides the bar between y -430 and -330: OnTouchUp, ignored while a slide runs or when
 * activado is off, flips barraMostrar and sets animandoRecorrido, and Update then calls Slide each
 * frame until the slide ends.
 */
using UnityEngine;

public class BarraNavegacion : MonoBehaviour
{
	public GameObject barra;
	public static bool activado = true;
	public static bool barraMostrar;
	public static bool animandoRecorrido;
	private int posicionInicial;
	private int posicionFinal;
	public float speed;
	private float distance;
	public static bool mostrar;
	// Use this for initialization
	void Start ()
	{
		barraMostrar = false;
		animandoRecorrido = false;
		
		posicionInicial = -430;
		posicionFinal = -330;
	}
	
	public void OnTouchUp(int fingerId)
	{
		if(activado && !animandoRecorrido)
		{
			if(!barraMostrar)
			{
				animandoRecorrido = true;
				barraMostrar = true;
			}
			else
			{
				barraMostrar = false;
				animandoRecorrido = true;
			}
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(animandoRecorrido)
		{
			Slide();
		}
	}
	
	void Slide ()
	{
		distance += speed;
		barra.transform.position = new Vector3 (barra.transform.position.x, Mathf.Lerp(posicionInicial, posicionFinal ,distance), barra.transform.position.z);
		// distance grows by speed each frame, not each second, so speed 0.05 takes 20 frames; at
		// the end the two ends swap so the next slide goes back, and mostrar turns true only after
		// a show finishes.
		if(distance >= 1)
		{
			if(barraMostrar)
			{
				posicionInicial = -330;
				posicionFinal = -430;
				distance = 0;
				mostrar = true;
			}
			else
			{
				posicionInicial = -430;
				posicionFinal = -330;
				distance = 0;
			}
			
			animandoRecorrido = false;
		}
		else
		{
			animandoRecorrido = true;
			mostrar = false;
		}
	}
}
