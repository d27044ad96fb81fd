using UnityEngine;

/// <summary>
/// Plays the clip through this object's own AudioSource after a 2 second delay.
/// </summary>
public class AudioMenu : MonoBehaviour {

	public AudioClip audioEs;


	void Start () {		
		//trae el sonido de el otro scene
		//dato importante que se manejo mediante la asignacion de etiquetas
		//y asignacion de scripts necesarios
		Invoke(("audioEsp"), 2f);
	}

	void audioEsp (){
		audio.clip =audioEs; 
		audio.Play();
	}
}
