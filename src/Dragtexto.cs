/*
 * Drags a text object vertically with the touch. It is held at x 340, and its y is kept near the
 * range -155 to 170. A second text is moved to a position derived from the first, and a drag
 * cannot start while drag1 is 1.
 */
using UnityEngine;

public class Dragtexto : MonoBehaviour {
	
	private bool dragging = false;
	private float distance;
	public static int drag1;
	public GameObject texto;
	public GameObject texto2;
	public static int Lineas;
	
	public int PosInicial;
	float posreal;
	float  posreal2;
	float posreal3;
	float posreal4;
	
	void Start(){
	
		LanguageManager.current.DummyInitialization();
		drag1=0;
		
		
		
	}
	
	void OnTouchDown() {

		if(drag1 !=1){
		distance = Vector3.Distance(transform.position, Camera.main.transform.position);
		dragging = true;
		}
	}
	
	void OnTouchUp() {
		dragging = false;		
	}
	
	void Update() {
		
		if (dragging) {
			if(texto.transform.position.y <=170){
			if(texto.transform.position.y >=-155){

			
			Ray ray =  Camera.main.ScreenPointToRay(Input.mousePosition);
			
			Vector3 v3 = ray.GetPoint(distance);
			
		
				texto.transform.position = new Vector3(340,v3.y,-3);
             // posreal4 = PosInicial + 2.1 × (PosInicial − (y + 72)). With PosInicial 100 and y 0
             // this gives 100 + 2.1 × 28 = 158.8, so the second text moves 2.1 times as far, the
             // other way.
             posreal=texto.transform.position.y + 72 ;
			posreal2 =PosInicial-posreal;
			 posreal3= posreal2*2.1f;
			  posreal4 = PosInicial +posreal3 ;

			    }
			}
			if(texto.transform.position.y >170){
				
				texto.transform.position = new Vector3(340 ,170,-3);
				
			}
			
			if( texto.transform.position.y <-155){
				
				texto.transform.position = new Vector3(340,-154,-3);
				
			}
			
			
		}
		
		
		
			// The second text follows only while the first is below 168, using the last computed
			// posreal4, which is 0 before any drag.
			if (texto.transform.position.y< 168) {
					
		texto2.transform.position = new Vector3(-77,posreal4,-2);
			
			
		}
		

			
			
		
		
	}
	
	
	
	
	
}
