using UnityEngine;

/// <summary>
/// Shows one banner image per activation. It steps through the images not yet shown and starts over
/// once all have been shown. Each image's state is kept in SettingsManager as "0" (pending) or "1"
/// (shown).
/// </summary>
public class Banner : MonoBehaviour {

	public int sizeImg; //variable que me indica el numero de imagenes que tengo de xml
	string[] ArregloBanner; //almacena la ruta de las imagenes a mostrar
	public string nombreBanner; // indica como esta nombrada la ruta de las imagenes
	public GameObject img; // almacena el gameObject del quad a cambiar
	int validarNumero;
	public static bool activarBanner;
	public static int contador; //variable de apoyo


	void Start () {
		contador = 0;
		activarBanner = true;
		ArregloBanner = new string[sizeImg + 1];
		// Index 0 is never filled or read, so images are numbered 1 to sizeImg. For example,
		// sizeImg 5 gives five banners.
		for (int i = 1; i <= ArregloBanner.Length-1; i++) {
			ArregloBanner[i] =  nombreBanner + i;
			// Only entries with no stored value are set to "0", so progress saved by an earlier
			// run is kept.
			if(SettingsManager.GetBanner(i) == string.Empty){
				SettingsManager.SetBanner("0",i); //Poner en cero todas las imagenes del playerpref
			}
		}

	}

	
	// Update is called once per frame
	void Update () {
		// The flag is static so other scripts can request the next image. It is cleared first so
		// one request shows at most one image.
		if (activarBanner) { //acitvacion de imagenes al cambio de escena
			activarBanner = false;
			for (int i = 1; i <= ArregloBanner.Length-1; i++) { //bucle para recorrer las imagenes
				if(SettingsManager.GetBanner(i) == "0"){ //verifica si la imagen esta en cero para mostrarla
					img.renderer.material.mainTexture= Resources.Load ("Imagenes/Banner/" + ArregloBanner[i])as Texture2D; // se almacena la imagen
					SettingsManager.SetBanner ("1", i); //se cambia el valor de la imagen a 1 para no ser cargada y mostrada
					break; // se cierra ciclo para ya no almacenar otra imagen
				}else{		//en caso de que la imagen ya halla sido mostrada
					// contador counts images skipped as already shown. When it equals the banner
					// count, every image has been shown and Reset marks them all pending again.
					contador++; //contador me indica el numero de imagenes recorridas
					if(contador == ArregloBanner.Length-1){ //verifica si ya se recorrio todas las imagenes
					
						contador = 0; //reset para cuando se pregunte otra be que las imagenes ya han sido mostradas a todas se le asigna cero para nuevamente ser mostradas
						print ("lleno"); //impresion de que todas las imagenes han sido mostradas
						Reset();
					}
				}
			}

		}
	}

	/// <summary>
	/// Marks every banner pending and raises activarBanner, so the next Update shows the first
	/// image again.
	/// </summary>
	void Reset(){
		//se recorre  y se pone en cero todas las imagenes para ser mostradas
		for (int i = 1; i <= ArregloBanner.Length-1; i++) {
			SettingsManager.SetBanner("0",i); //se les asigno el cero a todas las imagenes
			activarBanner=true;
		}
	}

	void ArregloRandom(){ //Mezcla el arreglo de forma aleatoria
		for (int i = ArregloBanner.Length-1; i >= 1; i--) {
			int index = Random.Range(1,i);
			string temporal = ArregloBanner[i];
			ArregloBanner[i] = ArregloBanner[index];
			ArregloBanner[index] = temporal;
		}
	}


}
