/*
 * Follows a pointer each frame. In the editor the object tracks the mouse while isDrag is set, and
 * this component is destroyed when Fire1 is released. On a device it finds the touch with the
 * stored fingerId and sends OnTouchDragThis with its world position, or OnTouchUpThis once that
 * finger is gone.
 */
using UnityEngine;


public class touchFingerId : MonoBehaviour {

	public Vector3 newPosicion;
	private Ray touchPosition;
	private RaycastHit hitCollision;
	private Transform newTransform;
	/// <summary>
	/// At -1 no real touch matches, so on a device OnTouchUpThis is sent every frame until this is
	/// set.
	/// </summary>
	public int fingerId = -1;
	public bool isDrag = true;

	
	void Start ()
	{
		newTransform = transform;
	}
	

	void Update () {

		if (Application.isEditor) {
						if (isDrag) {
								newPosicion = Input.mousePosition;
								// Setting z to minus the camera's z gives a world point at z = 0
								// for a camera facing along +z.
								newPosicion.z = -Camera.main.transform.position.z;
								newTransform.position = Camera.main.ScreenToWorldPoint (newPosicion);
								print ("posicion:" + newPosicion);
								print ("transform" + newTransform.position);
						}

						if (Input.GetButtonUp ("Fire1")) {
								destroyDrag();
						}

				}

		else {

			Touch? myTouch = null;
			
			
			for(int i = 0 ; i < Input.touchCount; i ++)
			{
				print ("entro al for...:" + Input.touchCount);

				if(Input.touches[i].fingerId == fingerId)
				{
					myTouch = Input.touches[i];
				}
			}
			
			
			// With no touch left, the last position the device gave stands for the finger's.
			if(!myTouch.HasValue)
			{
				SendMessage("OnTouchUpThis",Camera.main.ScreenToWorldPoint(Input.mousePosition));
			}
			else
			{
				Touch myTouch2 = myTouch.Value;
				// Began, Ended and Canceled phases send nothing.
				switch(myTouch2.phase)
				{
				case TouchPhase.Moved:
				case TouchPhase.Stationary:
					SendMessage("OnTouchDragThis",Camera.main.ScreenToWorldPoint(myTouch2.position));
					
					break;
				}
			}
				
		}
	}

	void destroyDrag()
	{
		// Destroying this component leaves its GameObject in place.
		Destroy (this);
	}
}
