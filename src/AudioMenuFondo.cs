using UnityEngine;
  
//carga el aidio de inicio y no dent
public class AudioMenuFondo : MonoBehaviour 
{
	public static AudioSource audioValidation;
	
	 public string pathAudio = "Audio";

  void Start () 
  {		
	//cargo el sonido en el primer scene y no lo destruyo para que sea uno solo
	if (GameObject.Find ("audio") == null) {	
		GameObject audio = (GameObject) Resources.Load(pathAudio);
		GameObject audioMenu = (GameObject) Instantiate(audio, transform.position, transform.rotation);
		audioMenu.name = "audio";		
	}
	// Fails if the prefab has no AudioSource.
	audioValidation = GameObject.Find ("audio").GetComponent (typeof(AudioSource)) as AudioSource;
  }
}
