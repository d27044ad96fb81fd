/*
 * Maps three note buttons onto XMLisExist flags. Buttons 1 and 2 request a move to the next or
 * previous note through activado, and button 3 requests a new note.
 */
using UnityEngine;

public class ControlNota : MonoBehaviour {
	
	public int numeroBoton;
	
	public  void OnTouchUp (int fingerId){ 
		
		
		if(numeroBoton == 1){ //boton siguiente
			XMLisExist.moverNota = true;
			XMLisExist.activado = true;
			
		}
		
		if(numeroBoton == 2){ //boton anterior
			XMLisExist.moverNota = true;
			XMLisExist.activado = false;
		
			
		}
		if(numeroBoton ==3){ //boton para agregar nota
			XMLisExist.botonNuevaNota =true;
		}
		
		
	
	}
}
