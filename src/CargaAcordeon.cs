/*
 * When the object starts, fills the TextMesh with the saved notes for slot 1 in the current
 * language. If nothing is saved, it shows the texto1 placeholder and hides the drag object
 * instead.
 */
using UnityEngine;

public class CargaAcordeon : MonoBehaviour 
{
	public TextMesh texto;
	public GameObject activaDrag;
	
	
	public GameObject texto1;
	
	// Use this for initialization
	void Start () 
	{
		cargardatos();
	}
	
	
	void cargardatos()
	{
		// Any language other than "en" uses the Spanish store for this emptiness test. The text
		// below is set only for "es" or "en".
		if ((SettingsManager.GetIdioma() == "en" ? SettingsManager.GetDatosAcordeonEN(1) : SettingsManager.GetDatosAcordeonES(1)) == string.Empty)
		{
			print("vacio");

			texto1.SetActive(true);

			activaDrag.SetActive(false);
		}
		else 
		{
			activaDrag.SetActive(true);

			if (SettingsManager.GetIdioma() == "es")
			{
				texto.text = ""+SettingsManager.GetDatosAcordeonES(1);
			}
			
			else if (SettingsManager.GetIdioma() == "en")
			{
				texto.text = ""+SettingsManager.GetDatosAcordeonEN(1);
			}
			
		}
		
		
		
	}
	
	
}
