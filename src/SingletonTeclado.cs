/*
 * Exposes the last instance to run Awake as a static Instance that edits a TextMesh. AddTexto
 * queues a string that Update appends on the next frame, while BorrarTexto drops the last
 * character at once.
 */
using UnityEngine;

public class SingletonTeclado : MonoBehaviour { 

	public TextMesh textoNota;
	private static SingletonTeclado s_Teclado;
	public static SingletonTeclado Instance
	{
		get { return s_Teclado; }
	}
	
	protected void Awake()
	{
		s_Teclado = this;
	}
	
	bool s_agregarTexto;
	string s_textoNota = string.Empty;
	string s_quitarTexto = string.Empty;
	
	
	public void AddTexto(string i){
		// Only one pending string is held, so a second call before Update replaces the first.
		s_textoNota = string.Empty + i;
		s_agregarTexto = true;
	}
	
	public void BorrarTexto(){
	s_quitarTexto = textoNota.text;
		if(s_quitarTexto != string.Empty){
	s_quitarTexto = s_quitarTexto.Substring(0,s_quitarTexto.Length -1);
			textoNota.text = string.Empty + s_quitarTexto;
	}
	}

	
	void Update () {
		if(s_agregarTexto){
			s_agregarTexto = false;
			textoNota.text = textoNota.text + string.Empty + s_textoNota;
		
		}
	}
}
