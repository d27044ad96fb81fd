/*
 * Each frame scales a GUIText font to the screen width and sets its style and colour from the
 * flags, the same steps as MeshEscalado but on the GUIText material.
 */
using UnityEngine;


public class TextoEscalado : MonoBehaviour
{
	public GUIText cambio;
	public float size = 0.02f;
	public bool negrita;
	public bool cursiva;
	public bool negritacursiva;
	public  bool rojo;
	public bool azul;
	public bool gris;
	public bool verde;
	public bool blanco;
	public bool negro;
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		// With size 0.02 an 800 wide screen gives 16; the cast drops the fraction, so 810 wide
		// gives 16 too.
		cambio.fontSize = (int)(Screen.width*size);
		if(negrita == true)
		{
			cambio.fontStyle = FontStyle.Bold;
		}
		if(cursiva == true)
		{
			cambio.fontStyle = FontStyle.Italic;
		}
		if(negritacursiva == true)
		{
			cambio.fontStyle = FontStyle.BoldAndItalic;
		}
		if(rojo == true)
		{
			cambio.material.color = Color.red;
		}
		if(azul == true)
		{
			cambio.material.color = Color.blue;
		}
		if(gris == true)
		{
			cambio.material.color = Color.gray;
		}
		if(verde == true)
		{
			cambio.material.color = Color.green;
		}
		if(blanco == true)
		{
			cambio.material.color = Color.white;
		}
		if(negro == true)
		{
			cambio.material.color = Color.black;
		}
	}
}
