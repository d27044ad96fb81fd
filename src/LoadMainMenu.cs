/*
 * On wake, resets language to Spanish and avatar to 1, then loads Publicidad 1.5 seconds later.
 */
using UnityEngine;

public class LoadMainMenu : MonoBehaviour 
{	

	void Awake () 
	{
		Invoke ("LoadLevel", 1.5f);

		//limpiar idiomas actuales
		SettingsManager.SetIdioma ("es");
		SettingsManager.SetAvatar ("1");
	}
	
	void LoadLevel()
	{
		Application.LoadLevel ("Publicidad");
	}
}
