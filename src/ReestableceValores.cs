/*
 * Resets progress for the current language only. Quiz record (1, 1) becomes twelve zeros and the
 * saved notes in slot 1 become empty. selecnivel is then told to recount on its next frame.
 */
using UnityEngine;

public class ReestableceValores : MonoBehaviour
{

	public void OnTouchUp(int fingerId)
	{
		if(SettingsManager.GetIdioma() == "es")
		{
			SettingsManager.SetDatosCuestionarioES("000000000000", 1, 1);
			
			SettingsManager.SetDatosAcordeonES(string.Empty, 1);
		}
		else if (SettingsManager.GetIdioma() == "en")
		{
			SettingsManager.SetDatosCuestionarioEN("000000000000", 1, 1);

			SettingsManager.SetDatosAcordeonEN(string.Empty, 1);
		}
		
		selecnivel.cargaAvance = true;
	}
	
}
