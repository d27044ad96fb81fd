using UnityEngine;

/// <summary>
/// Keeps the app in landscape, following the device only when it turns to either landscape side.
/// </summary>
public class ChangeOrientation : MonoBehaviour
{
	//El proyecto esta programado para que siempre sea mostrado en vista horizontal
	public static DeviceOrientation lastOrientation;
	private DeviceOrientation auxOrientation;
	//Funcion que regresa la ultima orientación establecida
	void Awake ()
	{
		// The static value survives scene loads, so a new scene keeps the side chosen earlier.
		if(lastOrientation == DeviceOrientation.LandscapeLeft)
			Screen.orientation = ScreenOrientation.LandscapeLeft;
		else if(lastOrientation == DeviceOrientation.LandscapeRight)
			Screen.orientation = ScreenOrientation.LandscapeRight;
		else
		{
			// First run: anything except LandscapeRight, including face up or unknown, starts as
			// LandscapeLeft.
			if(Input.deviceOrientation != DeviceOrientation.LandscapeRight)
			{
				Screen.orientation = ScreenOrientation.LandscapeLeft;
				lastOrientation = DeviceOrientation.LandscapeLeft;
			}
			else
			{
				Screen.orientation = ScreenOrientation.LandscapeRight;
				lastOrientation = DeviceOrientation.LandscapeRight;
			}
		}
		
		SetCurrentOrientation();
	}
	//Funcion que valora si el dispositivo gira 
	void Update ()
	{
		// Only reacts on a change, so portrait or flat readings leave the current side alone.
		if(auxOrientation != Input.deviceOrientation)
		{
			SetCurrentOrientation();
		}
	}
	//Funcion que constantemente establece la horientación de la aplicación a pesar de que gire
	void SetCurrentOrientation ()
	{
		if(Input.deviceOrientation == DeviceOrientation.LandscapeLeft)
		{
			Screen.orientation = ScreenOrientation.LandscapeLeft;
			lastOrientation = Input.deviceOrientation;
		}
		else if(Input.deviceOrientation == DeviceOrientation.LandscapeRight)
		{
			Screen.orientation = ScreenOrientation.LandscapeRight;
			lastOrientation = Input.deviceOrientation;
		}
		
		// Stored even when not landscape, so the same non-landscape reading is not re-checked each
		// frame.
		auxOrientation = Input.deviceOrientation;
	}
}
