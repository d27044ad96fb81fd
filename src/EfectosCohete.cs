using UnityEngine;

public class EfectosCohete : MonoBehaviour {

	public GameObject objeto;

	//dara un rebote y regresara a su forma inicial
	public bool rebote;
	public int valorRebote;
	
	public bool reboteX;
	public bool reboteY;
	
	//escala sin ningun movimiento
	public bool escala;
	public Vector3 valorEscalado;
	
	//mueve el objeto un valor x de x a y
	public bool moverobjeto;
	public int moverX;
	public int moverY;
	public float velocidadMov;
	
	//traubarlo y dejarlo mal
	public bool rotacion1;

	//un poquito y regresa esle caso sera util más para sillas
	public bool rotacion2;

	//rota todo el objeto 180 grados
	public bool rotacion3;

	//sacudir el objeto
	public bool sacudir;


	//aqui entra el juego ITween en el presente se modifican los valores en el inspector

	//tiempo
	float tiempo;

	/// <summary>
	/// Once 1.5 seconds have passed, every enabled effect is called on each frame, because
	/// tiempo is never reset; iTween drops a call while the same tween still runs, so each effect
	/// ends and then starts again.
	/// </summary>
	void Update () {
		//aumenta el tiempo
		tiempo = tiempo + Time.deltaTime;
		//lanza el timer en 1.5 segundos
		if(tiempo >= 1.5f){

			//dara un rebote y regresara a su forma inicial

			//vibra el objeto de dos maneras x o y
			if(rebote){
				iTween.PunchScale(objeto, new Vector3(valorRebote ,valorRebote ,0), 2);
			}
			if(reboteX){
				iTween.PunchPosition(objeto, new Vector3(60 ,0, 1), 2);
			}
			if(reboteY){
				iTween.PunchPosition(objeto, new Vector3(0 ,60 ,1), 2);
			}

			//escala sin ningun movimiento
			if(escala){
				iTween.ScaleTo(objeto, new Vector3(valorEscalado.x, valorEscalado.y, valorEscalado.z), 6);
			}


			//mueve el objeto un valor x de x a y
			if(moverobjeto){
				// The target coordinates are whole numbers and z is always 0.
				iTween.MoveTo(objeto, new Vector3(moverX, moverY, 0), velocidadMov);
			}

			//traubarlo y dejarlo mal
			if(rotacion1){
				iTween.PunchRotation(objeto, new Vector3(0, 360, 0), 3);
			}

			//un poquito y regresa esle caso sera util más para sillas
			if(rotacion2){
				iTween.RotateAdd (objeto, new Vector3 (0, 0, 45), 3);
			}

			//rota todo el objeto 180 grados
			if(rotacion3){
				// RotateTo goes to an absolute 180 on z, so after the first turn it stays there;
				// RotateAdd above keeps adding 45.
				iTween.RotateTo (objeto, new Vector3 (0, 0, 180), 2);
			}


			//sacudir el objeto
			if(sacudir){
				iTween.ShakePosition(objeto, new Vector3(10f, 10f, 0f), 2);
			}

		//fin del tiempo
		}

	}
}
