/*
 * Builds the lesson screen in code around two registered prefabs: a point, and a background whose
 * one picture holds points for slides 1 to 3 at x = -300, 0 and 300, which tests tap by position.
 * Each test calls Leccion() first. It then checks, through taps and timed Host.Run steps,
 * paragraph opening, per-language heard marks saved after the clip, the playback arrows, stopping,
 * picture changes and the atom of lesson 1.
 */
using UnityEngine;
using Xunit;

/// <summary>The "Clase" screen of a lesson, with the two prefabs the host registers.</summary>
public class LessonTests : Scene
{
	GameObject atomo, explosion, ventana;
	Clase clase;
	readonly ControladorTextoClase[] controles = new ControladorTextoClase[8];
	DetenerAudioClase detener;

	/// <summary>
	/// The slide number becomes the point object's name, so Find("2") reaches the slide 2 point.
	/// </summary>
	static NumeroDePuntos Punto(int slide, float x)
	{
		return new NumeroDePuntos { valorSlide = slide, posicionPunto = new Vector2(x, 0) };
	}

	void Leccion(int numero)
	{
		SettingsManager.SetIdioma("es");
		SettingsManager.SetAvatar("1");
		// The lesson number goes through the same static the index's topic buttons set, before the
		// scene loads.
		ValorBotones.ValorXml = numero;
		Clase.rutina1 = true;
		GameObject punto = Host.Prefab("PuntoSlide");
		((BoxCollider)punto.AddComponent(typeof(BoxCollider))).size = new Vector3(40, 40, 1);
		punto.AddComponent(typeof(MeshRenderer));
		punto.AddComponent(typeof(puntoSlideValues));
		// The background prefab is chosen by lesson number; its instance is later found by the
		// name "Clase".
		GameObject fondo = Host.Prefab("Clase" + numero + "a");
		fondo.AddComponent(typeof(MeshRenderer));
		((ManejadorImagenes)fondo.AddComponent(typeof(ManejadorImagenes))).imagenes = new[]
		{
			new NumeroDeImagenes { imagenPrincipal = new Texture2D { name = "Fondo" + numero }, puntos = new[] { Punto(1, -300), Punto(2, 0), Punto(3, 300) } }
		};
		Host.Load("Clase");
		Camara();
		explosion = Objeto("Explosion");
		TouchAtomo toque = Boton<TouchAtomo>(0, 250);
		atomo = toque.atomo = toque.gameObject;
		toque.explosion = explosion;
		atomo.SetActive(false);
		((PadreTouchAtomo)Objeto("Atomos").AddComponent(typeof(PadreTouchAtomo))).explosion = explosion;
		((MostrarClase)Objeto("MostrarClase").AddComponent(typeof(MostrarClase))).atomo = atomo;
		ventana = Objeto("Ventana");
		ventana.SetActive(false);
		((LecturaTextoClase)Objeto("Lectura").AddComponent(typeof(LecturaTextoClase))).ventana = ventana;
		GameObject leccion = Objeto("Leccion");
		leccion.AddComponent(typeof(AudioSource));
		clase = (Clase)leccion.AddComponent(typeof(Clase));
		clase.textoClase = Texto("Parrafo", ventana);
		clase.BarraEsp = Objeto("BarraEsp", 0, 0, ventana);
		clase.BarraEsp.AddComponent(typeof(MeshRenderer));
		clase.BarraIngles = Objeto("BarraIngles", 0, 0, ventana);
		clase.BarraIngles.AddComponent(typeof(MeshRenderer));
		clase.imgMovimiento = Objeto("Imagen", 0, 0, ventana);
		clase.imgMovimiento.AddComponent(typeof(MeshRenderer));
		clase.reproducir = Objeto("Reproducir", 0, 0, ventana);
		clase.pausar = Objeto("Pausar", 0, 0, ventana);
		clase.Esp = Objeto("Esp", 0, 0, ventana);
		clase.Ing = Objeto("Ing", 0, 0, ventana);
		// Arrows 3 to 7 are stored at their own numbers, leaving controles[0] to [2] null; at y =
		// -300 they stay clear of the points at y = 0.
		for (int flecha = 3; flecha <= 7; flecha++)
		{
			controles[flecha] = Boton<ControladorTextoClase>(-500 + 100 * flecha, -300, ventana);
			controles[flecha].flecha = flecha;
		}
		detener = Boton<DetenerAudioClase>(300, 300, ventana);
		detener.obj = 1;
		detener.ventana = ventana;
		Host.Run(0.1f);
	}

	static string Textura(GameObject go)
	{
		return go.renderer.material.mainTexture.name;
	}

	[Fact]
	public void TappedPointOpensItsParagraphAndMarksItHeardAfterTheClip()
	{
		Leccion(2);
		Assert.Equal("Fondo2", Textura(GameObject.Find("Clase")));
		Assert.False(atomo.activeSelf);
		Tocar(0, 0);
		Assert.True(ventana.activeSelf);
		Assert.Equal("Clase 2, párrafo 2", clase.textoClase.text);
		Assert.Equal("CA2P2L1G2", clase.audio.clip.name);
		Assert.True(clase.audio.isPlaying);
		Assert.Equal("CA2P2", Textura(clase.imgMovimiento));
		Assert.Equal("NoLeidoEsp", Textura(clase.BarraEsp));
		// NoLeidoEsp stays while the clip plays; 0.15 later paragraph 2 is saved as heard, the
		// middle place of "010".
		Host.Run(0.15f);
		Assert.Equal("010", SettingsManager.GetAvanceClaseEsp(2));
		Assert.Equal("AcertadoEs", Textura(clase.BarraEsp));

		// A change of picture removes every point of the last one, whatever its slide number.
		ManejadorImagenes imagenes = (ManejadorImagenes)GameObject.Find("Clase").GetComponent(typeof(ManejadorImagenes));
		// The second picture holds a single point with slide 11.
		imagenes.imagenes = new[] { imagenes.imagenes[0], new NumeroDeImagenes { imagenPrincipal = new Texture2D(), puntos = new[] { Punto(11, 0) } } };
		ManejadorImagenes.valorImagenMostrar = 1;
		ManejadorImagenes.cambiarImagen = true;
		Host.Frame();
		Assert.Null(GameObject.Find("2"));
		ManejadorImagenes.valorImagenMostrar = 0;
		ManejadorImagenes.cambiarImagen = true;
		Host.Frame();
		Assert.Null(GameObject.Find("11"));
		Assert.NotNull(GameObject.Find("2"));
	}

	[Fact]
	public void ControlsReplayPauseResumeAndSwitchLanguageAndHeardMarkingGoesOn()
	{
		Leccion(2);
		Tocar(-300, 0);
		Host.Run(0.15f);
		// Heard marks add up: point 1 gives "100", and point 2 later makes it "110".
		Assert.Equal("100", SettingsManager.GetAvanceClaseEsp(2));
		// Arrow 3 replays the open paragraph, here paragraph 1.
		Tocar(controles[3]);
		Host.Run(0.4f);
		Assert.Equal("CA2P1L1G2", clase.audio.clip.name);
		Assert.True(clase.audio.isPlaying);
		Tocar(0, 0);
		Host.Run(0.15f);
		Assert.Equal("110", SettingsManager.GetAvanceClaseEsp(2));

		// Arrow 4 pauses and swaps in the reproducir button; arrow 5 resumes and brings back
		// pausar.
		Tocar(controles[4]);
		Assert.False(clase.audio.isPlaying);
		Assert.True(clase.reproducir.activeSelf);
		Assert.False(clase.pausar.activeSelf);
		Tocar(controles[5]);
		Assert.True(clase.audio.isPlaying);
		Assert.True(clase.pausar.activeSelf);

		// Arrow 6 switches to English: English text, the L2 clip, and Ing in place of Esp. English
		// heard marks are saved apart, as "010" in the English progress.
		Tocar(controles[6]);
		Host.Run(0.6f);
		Assert.Equal("Lesson 2, paragraph 2", clase.textoClase.text);
		Assert.Equal("CA2P2L2G2", clase.audio.clip.name);
		Assert.True(clase.Ing.activeSelf);
		Assert.False(clase.Esp.activeSelf);
		Host.Run(0.15f);
		Assert.Equal("010", SettingsManager.GetAvanceClaseEn(2));
		Assert.Equal("AcertadoEn", Textura(clase.BarraIngles));
		// Arrow 7 returns to the Spanish text and the L1 clip.
		Tocar(controles[7]);
		Host.Run(0.4f);
		Assert.Equal("Clase 2, párrafo 2", clase.textoClase.text);
		Assert.Equal("CA2P2L1G2", clase.audio.clip.name);
	}

	[Fact]
	public void StoppingClosesTheWindowAndTheParagraphIsNotMarkedHeard()
	{
		Leccion(3);
		Tocar(300, 0);
		// Stopping closes the window and leaves no progress at all, not even "000".
		Tocar(detener);
		Assert.False(clase.audio.isPlaying);
		Host.Run(0.2f);
		Assert.False(ventana.activeSelf);
		Assert.Equal("", SettingsManager.GetAvanceClaseEsp(3));
	}

	[Fact]
	public void AtomOfLessonOneHidesThePointsUntilItExplodes()
	{
		Leccion(1);
		// Lesson 1 shows the atom and lesson 2 does not; while the atom shows, all three points
		// have renderer and collider off.
		Assert.True(atomo.activeSelf);
		for (int i = 1; i <= 3; i++)
		{
			Assert.False(GameObject.Find("" + i).renderer.enabled);
			Assert.False(GameObject.Find("" + i).collider.enabled);
		}
		Tocar(atomo);
		Assert.False(atomo.activeSelf);
		Assert.True(explosion.activeSelf);
		// Points return between 1.9 and 2.1 after the tap; the explosion lasts until between 2.1
		// and 3.1.
		Host.Run(1.9f);
		Assert.False(GameObject.Find("2").renderer.enabled);
		Host.Run(0.2f);
		for (int i = 1; i <= 3; i++)
		{
			Assert.True(GameObject.Find("" + i).renderer.enabled);
			Assert.True(GameObject.Find("" + i).collider.enabled);
		}
		Assert.True(explosion.activeSelf);
		Host.Run(1);
		Assert.False(explosion.activeSelf);
	}
}
