using UnityEngine;

/// <summary>
/// Shows the picture at valorImagenMostrar and creates one tap point per entry, named by its slide
/// number.
/// </summary>
public class ManejadorImagenes : MonoBehaviour {

	public static int valorImagenMostrar;
	public NumeroDeImagenes[] imagenes;
	
	private NumeroDeImagenes currentImagenes;
	public Renderer myRenderer;
	
	private NumeroDePuntos currentPuntos;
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
		
		currentImagenes = imagenes[valorImagenMostrar];
		myRenderer.material.mainTexture = currentImagenes.imagenPrincipal;

		// Only one object each named "1" through "10" is removed. Points with other slide numbers
		// stay in the scene.
		for(int i=0; i < 10; i++){
			Destroy(GameObject.Find(""+(i+1)));
			
		}
		for(int i=0; i < imagenes[valorImagenMostrar].puntos.Length; i++){
			GameObject thisPunto = (GameObject)GameObject.Instantiate(Resources.Load("PuntoSlide"), currentImagenes.puntos[i].posicionPunto, transform.rotation);
			// puntoSlideValues parses this name back into the slide number when tapped.
			thisPunto.name = ""+currentImagenes.puntos[i].valorSlide;
			
			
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
