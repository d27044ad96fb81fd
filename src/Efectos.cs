using UnityEngine;

/// <summary>
/// Fires the chosen iTween effects every frame once 1.5 seconds have passed since the component
/// started.
/// </summary>
public class Efectos : MonoBehaviour
{
	public GameObject objeto;
	public bool rebote;
	public int valorRebote;
	public bool reboteX;
	public bool reboteY;
	public bool escala;
	public Vector3 valorEscalado;
	public bool moverobjeto;
	public int moverX;
	public int moverY;
	public float velocidadMov;
	public bool rotacion1;
	public bool rotacion2;
	public bool rotacion3;
	public bool sacudir;
	private float tiempo;
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		// tiempo is never reset, so after 1.5 s every enabled effect is called each frame; iTween drops
		// a call while the same tween still runs, so each effect ends and then starts again.
		tiempo = tiempo + Time.deltaTime;
		if(tiempo >= 1.5f)
		{
			if(rebote == true)
			{
				iTween.PunchScale(objeto, new Vector3(valorRebote,valorRebote,0), 2f);
			}
			if(reboteX == true)
			{
				// The z of 1 also punches depth slightly.
				iTween.PunchPosition(objeto, new Vector3(60, 0, 1), 2f);
			}
			if(reboteY == true)
			{
				iTween.PunchPosition(objeto, new Vector3(0, 60, 1), 2f);
			}
			if(escala == true)
			{
				iTween.ScaleTo(objeto, new Vector3(valorEscalado.x, valorEscalado.y, valorEscalado.z), 6f);
			}
			if(moverobjeto == true)
			{
				iTween.MoveTo(objeto, new Vector3(moverX, moverY, 0), velocidadMov);
			}
			if(rotacion1 == true)
			{
				iTween.PunchRotation(objeto, new Vector3(0, 360, 0), 3f);
			}
			if(rotacion2 == true)
			{
				iTween.RotateAdd(objeto, new Vector3(0, 0, 45), 3f);
			}
			if(rotacion3 == true)
			{
				iTween.RotateTo(objeto, new Vector3(0, 0, 180), 2f);
			}
			if(sacudir ==true)
			{
				iTween.ShakePosition(objeto, new Vector3(10, 10, 0), 2f);
			}
		}
	}
}
