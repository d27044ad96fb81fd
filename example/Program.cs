// The start of the app on the engine stand-in, doing the host's part only: it builds the first
// screen, registers the "Publicidad" screen, plays until it loads and taps the banner three times.
using System;
using UnityEngine;

static class Program
{
	static void Main()
	{
		Host.Register("Publicidad", Publicidad);
		Camara();
		new GameObject("Inicio").AddComponent(typeof(LoadMainMenu));
		while (Application.loadedLevelName != "Publicidad") Host.Frame();
		GameObject banner = GameObject.Find("Banner");
		for (int toque = 1; toque <= 3; toque++)
		{
			Host.Click(Screen.width / 2f, Screen.height / 2f);
			Host.Frame();
			Console.WriteLine("Tap " + toque + ": " + banner.renderer.material.mainTexture.name);
		}
	}

	/// <summary>The main camera, which turns clicks into OnTouchDown and OnTouchUp.</summary>
	static void Camara()
	{
		GameObject camara = new GameObject("Main Camera");
		camara.transform.position = new Vector3(0, 0, -10);
		camara.AddComponent(typeof(Camera));
		camara.AddComponent(typeof(TouchManager));
	}

	/// <summary>The banner quad in the middle of the screen and its close button in a corner.</summary>
	static void Publicidad()
	{
		Camara();
		GameObject banner = new GameObject("Banner");
		banner.AddComponent(typeof(MeshRenderer));
		((BoxCollider)banner.AddComponent(typeof(BoxCollider))).size = new Vector3(600, 400, 1);
		Banner imagenes = (Banner)banner.AddComponent(typeof(Banner));
		imagenes.nombreBanner = "Banner";
		imagenes.sizeImg = 3;
		imagenes.img = banner;
		banner.AddComponent(typeof(CambioBanner));
		GameObject cerrar = new GameObject("Cerrar");
		cerrar.transform.position = new Vector3(450, 300, 0);
		((BoxCollider)cerrar.AddComponent(typeof(BoxCollider))).size = new Vector3(60, 60, 1);
		((CerrarBaner)cerrar.AddComponent(typeof(CerrarBaner))).obj = banner;
	}
}
