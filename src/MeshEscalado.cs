/*
 * Each frame resizes a TextMesh to the screen width and applies the style and colour picked by its
 * flags.
 */
using UnityEngine;

public class MeshEscalado : MonoBehaviour
{
	public TextMesh cambio;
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
		// Size follows screen width, as in TextoEscalado; 1024 wide with 0.02 gives 20.
		cambio.fontSize = (int)(Screen.width*size);
		// Flags are checked in order and a later true flag overwrites an earlier one, so with
		// negrita and cursiva both set the text ends Italic; the colours work the same way, with
		// negro checked last.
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
			// The colour is set on the renderer's material, not on the TextMesh itself.
			cambio.renderer.material.color = Color.red;
		}
		if(azul == true)
		{
			cambio.renderer.material.color = Color.blue;
		}
		if(gris == true)
		{
			cambio.renderer.material.color = Color.gray;
		}
		if(verde == true)
		{
			cambio.renderer.material.color = Color.green;
		}
		if(blanco == true)
		{
			cambio.renderer.material.color = Color.white;
		}
		if(negro == true)
		{
			cambio.renderer.material.color = Color.black;
		}
	}
}
