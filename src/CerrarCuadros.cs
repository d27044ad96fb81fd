/*
 * Hides seccion1 when the scene starts and again whenever a touch on this object ends.
 */
using UnityEngine;

public class CerrarCuadros : MonoBehaviour {

	public GameObject seccion1;

	// Use this for initialization
	void Start () {
		seccion1.SetActive(false);
	}
	
	public void OnTouchUp(int fingerId)
	{
		seccion1.SetActive(false);
	}
}
