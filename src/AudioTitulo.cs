/*
 * When the static sonido is true, the next frame clears it and plays audioTit on this AudioSource
 * 1.5 seconds later.
 */
using UnityEngine;

public class AudioTitulo : MonoBehaviour {

	public AudioClip audioTit;

	public static bool sonido;

	void Start () {
		sonido = true;
	}
	
	//audio inicial
	void Update () {
		if(sonido){
			sonido = false;
			Invoke("audioFondo", 1.5f);
		}
	}

	void audioFondo() {
		audio.Stop();
		audio.clip = audioTit;
		audio.Play();
	}
}
