/*
 * Goes from the results panel back to level selection and asks selecnivel to refresh its progress
 * text on the next frame.
 */
using UnityEngine;

public class RegresaEvaluacion : MonoBehaviour
{
	public GameObject seleccionarnivel;
	public GameObject resultado;
	
	
	public void OnTouchUp(int fingerId)
	{
		selecnivel.cargaAvance=true;
		
		seleccionarnivel.SetActive(true);
		resultado.SetActive(false);
	}
}
