using UnityEngine;

public class UrlQuarolin : MonoBehaviour
{
	//Script que ayuda a almacenar una url en un botón
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Abre la pagina establecida
	public void OnTouchUp(int fingerId)
	{
		// Opens in the external browser and leaves the app.
		Application.OpenURL("http://www.study-portal.example/");
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
