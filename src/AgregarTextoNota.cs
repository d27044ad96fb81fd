/*
 * Types the key released on an on-screen keyboard, taking the key object's name as its text, with
 * Space, Delete and Aceptar handled apart. It keeps contadorEnter as the line count and raises
 * TouchDragTexto flags to scroll.
 */
using UnityEngine;

public class AgregarTextoNota : MonoBehaviour {
	public static int contadorEnter;
	
	public void OnTouchUp(int fingerId)
	{
		print (contadorEnter);

		if (gameObject.name.EndsWith(" ")) {
			// A name ending in a space is cut to its first character, so "a " becomes "a".
			gameObject.name = gameObject.name.Substring(0,1);
		print("entro");
		print(gameObject.name.Substring(0,1));
		}
		
		if (gameObject.name == "Space") {
			ContadorCaracter.total ();
	
			SingletonTeclado.Instance.AddTexto(" ");
		}
		else if (gameObject.name == "Delete") {

					// When only the dash is left on the line, the extra BorrarTexto also removes
					// the newline, going back a line.
					if(ContadorCaracter.contador <=1){
						contadorEnter--;
						TouchDragTexto.atras = true;
						SingletonTeclado.Instance.BorrarTexto();
					}
					SingletonTeclado.Instance.BorrarTexto();
				ContadorCaracter.total ();
		}
		else if (gameObject.name == "Aceptar") {

			contadorEnter++;
			SingletonTeclado.Instance.AddTexto ("\n-");
			TouchDragTexto.adelante = true;
			ContadorCaracter.total ();
				}

		else if(ContadorCaracter.contador >= 50){
			contadorEnter++;
			SingletonTeclado.Instance.AddTexto ("\n-"+gameObject.name);
			TouchDragTexto.adelante = true;
			ContadorCaracter.contador =0;	
		}
		else if (ContadorCaracter.contador <= 50){
			ContadorCaracter.total ();
			SingletonTeclado.Instance.AddTexto(""+gameObject.name);
		}
	}
		
}
