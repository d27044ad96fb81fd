/*
 * A release hides the atom, shows the explosion and sets PadreTouchAtomo.cambio.
 */
using UnityEngine;

public class TouchAtomo : MonoBehaviour {
	public GameObject atomo,explosion;

	void Start () {
		explosion.SetActive (false);
	
	}
        public void OnTouchUp(int fingerId)
	
		{
		PadreTouchAtomo.cambio = true;
			atomo.SetActive(false);
			explosion.SetActive(true);
		}
}
