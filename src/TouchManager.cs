using UnityEngine;

/// <summary>
/// Turns mouse or touch into OnTouchDown and OnTouchUp messages on the object hit, passing the
/// finger id, or -1 for the mouse.
/// </summary>
public class TouchManager : MonoBehaviour 
{
	//bool que indica si el objeto debe de ser destruido
	public bool isDestroy;
	public GameObject go;
	//Posicion del toque o click
	public static Vector3 posicion;
	/// <summary>
	/// Must be turned off on devices; while on, touches are read only through mouse emulation.
	/// </summary>
	public bool testInEditor = true;//Reproduce la aplicación en el PC representando el toque como un click
	
	//Variable que indica cuantos dedos pueden ser tocados simultaneamente
	public int isDrag = 2;
	public int fingers =5;
	public int fingerId = -1;
	private touchFingerId other;

	//Actualiza el valor de los tiempos tomando los toques o clicks de las pantallas
	void Update () 
	{
		Ray ray;
		RaycastHit hit;
		//Cuando este en modo de pruebas
		if(testInEditor)
		{
			ray = camera.ScreenPointToRay(Input.mousePosition);
			// Point 10 units along the ray, shared for other scripts to read.
			posicion = ray.GetPoint(10f);

			if(Input.GetButtonUp("Fire1"))//Se deja de tocar la pantalla
			{				
				// Only objects with colliders within 30 units receive touches; receivers without
				// the method are skipped.
				if(Physics.Raycast(ray,out hit,30f))
				{
					hit.transform.gameObject.SendMessage("OnTouchUp",-1,SendMessageOptions.DontRequireReceiver);
					
				}
			}
			else //Se toca la pantalla
			 	if(Input.GetButtonDown("Fire1"))
			{
				if(Physics.Raycast(ray,out hit,30f))
				{
					hit.transform.gameObject.SendMessage("OnTouchDown",-1,SendMessageOptions.DontRequireReceiver);
					
				}
			}
		}
		//Cuando este en modo de operación
		else
		{
			//Por cada uno de los toques posibles
			for(int i=0;i<Input.touchCount && (i<fingers && i < 5) ;i++)
			{
				Touch touch = Input.GetTouch(i);
				ray = camera.ScreenPointToRay(touch.position);
				if(touch.phase == TouchPhase.Began)//Si hay un click
				{
					
					if(Physics.Raycast(ray,out hit,30f))
					{
						hit.transform.gameObject.SendMessage("OnTouchDown",touch.fingerId,SendMessageOptions.DontRequireReceiver);
						
					}
				}
				else
					if( touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)//Deja de presionar
				{
					if(Physics.Raycast(ray,out hit,30f))
					{
						hit.transform.gameObject.SendMessage("OnTouchUp",touch.fingerId,SendMessageOptions.DontRequireReceiver);
						
					}
				}
			}
		}
	}
}
