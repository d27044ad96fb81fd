using UnityEngine;
using Xunit;

// The engine's state is static, so tests run one at a time, each on an empty stand-in.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Scene
{
	protected Scene()
	{
		Host.Reset();
	}

	/// <summary>A main camera at z -10 that turns clicks into OnTouchDown/OnTouchUp.</summary>
	protected static TouchManager Camara()
	{
		GameObject camara = new GameObject("Main Camera");
		camara.transform.position = new Vector3(0, 0, -10);
		camara.AddComponent(typeof(Camera));
		return (TouchManager)camara.AddComponent(typeof(TouchManager));
	}

	/// <summary>An object at a world point (one unit is one pixel, the screen's middle is 0, 0).</summary>
	protected static GameObject Objeto(string nombre, float x = 0, float y = 0, GameObject padre = null)
	{
		GameObject go = new GameObject(nombre);
		go.transform.position = new Vector3(x, y, 0);
		if (padre != null) go.transform.parent = padre.transform;
		return go;
	}

	protected static TextMesh Texto(string nombre, GameObject padre = null)
	{
		return (TextMesh)Objeto(nombre, 0, 0, padre).AddComponent(typeof(TextMesh));
	}

	/// <summary>A 40 x 40 button at a world point with the given script.</summary>
	protected static T Boton<T>(float x, float y, GameObject padre = null) where T : Component
	{
		GameObject go = Objeto(typeof(T).Name, x, y, padre);
		((BoxCollider)go.AddComponent(typeof(BoxCollider))).size = new Vector3(40, 40, 1);
		return (T)go.AddComponent(typeof(T));
	}

	/// <summary>Clicks the screen point over a world point.</summary>
	protected static void Tocar(float x, float y)
	{
		Host.Click(Screen.width / 2f + x, Screen.height / 2f + y);
	}

	protected static void Tocar(Component boton)
	{
		Tocar(boton.gameObject);
	}

	protected static void Tocar(GameObject boton)
	{
		Tocar(boton.transform.position.x, boton.transform.position.y);
	}

	/// <summary>A pager's back (flecha 1) and forward (flecha 2) arrow buttons.</summary>
	protected static GameObject[] Flechas()
	{
		ControlFlecha atras = Boton<ControlFlecha>(-400, -300);
		atras.flecha = 1;
		ControlFlecha adelante = Boton<ControlFlecha>(400, -300);
		adelante.flecha = 2;
		return new[] { atras.gameObject, adelante.gameObject };
	}
}
