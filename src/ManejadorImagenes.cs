/*
 * Shows one picture from the inspector list and places a touchable point for each of its entries
 * from the PuntoSlide resource. Another script picks the picture by setting valorImagenMostrar and
 * raising cambiarImagen. Play then runs on the next frame.
 */
using UnityEngine;

public class ManejadorImagenes : MonoBehaviour {

	public static int valorImagenMostrar;
	public NumeroDeImagenes[] imagenes;
	
	private NumeroDeImagenes currentImagenes;
	public Renderer myRenderer;
	
	private NumeroDePuntos currentPuntos;
	private GameObject[] puntosCreados = new GameObject[0];
	public static bool cambiarImagen;
	
	void Start () {
		if(myRenderer == null && renderer != null){
			myRenderer = renderer;
		}
		valorImagenMostrar = 0;
		Play();
	}
	
	void Update () {
		if(cambiarImagen){
			cambiarImagen = false;
			Play();
		}
	}
	
	public void Play(){
		
		// valorImagenMostrar must be a valid index into imagenes, and starts at 0.
		currentImagenes = imagenes[valorImagenMostrar];
		myRenderer.material.mainTexture = currentImagenes.imagenPrincipal;

		// Removes every point created for the last picture, whatever its slide number.
		for(int i=0; i < puntosCreados.Length; i++){
			Destroy(puntosCreados[i]);
			
		}
		puntosCreados = new GameObject[imagenes[valorImagenMostrar].puntos.Length];
		for(int i=0; i < imagenes[valorImagenMostrar].puntos.Length; i++){
			// The Vector2 position becomes a world position with z 0, and the point takes this
			// object's rotation.
			GameObject thisPunto = (GameObject)GameObject.Instantiate(Resources.Load("PuntoSlide"), currentImagenes.puntos[i].posicionPunto, transform.rotation);
			// Each point is named by its slide number, which puntoSlideValues parses back as the
			// paragraph. For example, valorSlide 4 gives the name "4".
			thisPunto.name = ""+currentImagenes.puntos[i].valorSlide;
			puntosCreados[i] = thisPunto;
			
			
		}
	}
}

[System.Serializable] //to appear in the inspector
public class NumeroDeImagenes{
	public NumeroDePuntos[] puntos;
	public Texture2D imagenPrincipal;
	
}

[System.Serializable] //to appear in the inspector
public class NumeroDePuntos{
	public  int  valorSlide;
	public Vector2 posicionPunto;
}
