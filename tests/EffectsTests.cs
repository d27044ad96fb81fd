/*
 * Drives the app's effect and interface scripts through the headless player and checks what they
 * leave behind after simulated time: tweens from Efectos and EfectosCohete, texture flipbooks,
 * font sizing, screen orientation, a sliding bar, a countdown, a timed help panel and dragging.
 * Each test builds its objects by hand and sets the scripts' public fields after AddComponent,
 * which has already run Awake, but before the first Host.Frame, which runs Start. Time then moves
 * on in steps of 1/64 s through Host.Frame or Host.Run, and the asserts read transforms, textures,
 * text and active flags.
 */
using System;
using UnityEngine;
using Xunit;

public class EffectsTests : Scene
{
	/// <summary>
	/// Both effect types go through the same timeline, and dynamic lets one body set their
	/// like-named public fields.
	/// </summary>
	[Theory]
	[InlineData(typeof(Efectos))]
	[InlineData(typeof(EfectosCohete))]
	public void EffectsWaitOneAndAHalfSecondsThenMoveScaleAndTurnToTheirTargets(Type tipo)
	{
		GameObject go = new GameObject("Cohete");
		dynamic efecto = go.AddComponent(tipo);
		efecto.objeto = go;
		efecto.moverobjeto = true;
		efecto.moverX = 100;
		efecto.moverY = 50;
		efecto.velocidadMov = 1f;
		efecto.escala = true;
		efecto.valorEscalado = new Vector3(2, 3, 1);
		efecto.rotacion3 = true;
		// Run(1.5f) is ceil(96 - 0.001) = 96 frames of 1/64 s, exactly 1.5 s, and nothing has
		// moved yet.
		Host.Run(1.5f);
		Assert.Equal(Vector3.zero, go.transform.position);
		Host.Run(0.5f);
		// At 2 s the move is under way, so x lies strictly between the two ends.
		Assert.InRange(go.transform.position.x, 1, 99);
		Host.Run(0.5f);
		// Exact equality holds because on its last frame the stub's tween sets start + (target -
		// start) * 1, and start here is zero.
		Assert.Equal(new Vector3(100, 50, 0), go.transform.position);
		Host.Run(1);
		// The turn and the scale finish later than the move: 180 degrees about z by 3.5 s and the
		// full scale by 7.5 s.
		Assert.Equal(180, go.transform.eulerAngles.z);
		Host.Run(4);
		Assert.Equal(new Vector3(2, 3, 1), go.transform.localScale);
	}

	[Fact]
	public void SpriteAnimationPlaysAtItsFpsSwitchesStopsAndFreezesToTheDefault()
	{
		Texture2D porDefecto = new Texture2D { name = "defecto" };
		TextureAnimation caminar = new TextureAnimation { name = "caminar", fps = 4, textures = new[] { new Texture2D { name = "c1" }, new Texture2D { name = "c2" } } };
		TextureAnimation correr = new TextureAnimation { name = "correr", fps = 8, loop = true, textures = new[] { new Texture2D { name = "r1" }, new Texture2D { name = "r2" } } };
		GameObject quieto = new GameObject("Quieto");
		quieto.AddComponent(typeof(MeshRenderer));
		((SpriteAnimation)quieto.AddComponent(typeof(SpriteAnimation))).defaultTexture = porDefecto;
		GameObject go = new GameObject("Sprite");
		go.AddComponent(typeof(MeshRenderer));
		SpriteAnimation sprite = (SpriteAnimation)go.AddComponent(typeof(SpriteAnimation));
		sprite.defaultTexture = porDefecto;
		sprite.anims = new[] { caminar, correr };
		sprite.playOnAwake = true;
		// The first frame runs both Starts: the idle sprite, which has no animations, shows its
		// default texture, and the other shows the first texture of caminar.
		Host.Frame();
		Assert.Equal("defecto", quieto.renderer.material.mainTexture.name);
		Assert.Equal("c1", go.renderer.material.mainTexture.name);
		// Run(0.3f) is 20 frames, so 21 frames or about 0.33 s have passed, which is more than one
		// 0.25 s frame at 4 fps.
		Host.Run(0.3f);
		Assert.Equal("c2", go.renderer.material.mainTexture.name);
		// caminar does not loop, so it stays on its last texture.
		Host.Run(1);
		Assert.Equal("c2", go.renderer.material.mainTexture.name);

		sprite.Play("correr");
		// Play swaps the texture at once, with no frame in between.
		Assert.Equal("r1", go.renderer.material.mainTexture.name);
		// That is 10 frames, about 0.156 s, which is past one 0.125 s frame at 8 fps.
		Host.Run(0.15f);
		Assert.Equal("r2", go.renderer.material.mainTexture.name);
		Host.Run(0.125f);
		// 8 more frames bring the total to 0.28 s, and correr loops back to its first texture.
		Assert.Equal("r1", go.renderer.material.mainTexture.name);

		// The stop flag is static, so it is cleared again before the next steps and before other
		// tests run.
		SpriteAnimation.detenerAnimation = true;
		Host.Frame();
		Assert.Equal("defecto", go.renderer.material.mainTexture.name);
		SpriteAnimation.detenerAnimation = false;
		sprite.Stop();
		// After Stop, the default texture stays for a whole half second.
		Host.Run(0.5f);
		Assert.Equal("defecto", go.renderer.material.mainTexture.name);
	}

	[Fact]
	public void TextSizeFollowsScreenWidthAndTheLastStyleAndColourFlagWins()
	{
		GameObject go = new GameObject("Textos");
		GUIText gui = (GUIText)go.AddComponent(typeof(GUIText));
		// TextMesh's RequireComponent adds a MeshRenderer first, and its lazily made material
		// takes MeshEscalado's colour.
		TextMesh malla = (TextMesh)go.AddComponent(typeof(TextMesh));
		TextoEscalado texto = (TextoEscalado)go.AddComponent(typeof(TextoEscalado));
		texto.cambio = gui;
		// Clashing flags are set together, and the asserts show which style and which colour each
		// script applies last.
		texto.negrita = texto.cursiva = texto.rojo = texto.azul = true;
		MeshEscalado mesh = (MeshEscalado)go.AddComponent(typeof(MeshEscalado));
		mesh.cambio = malla;
		mesh.negrita = mesh.negritacursiva = mesh.verde = mesh.negro = true;
		Host.Frame();
		// Both scripts give 20 for the default screen width of 1024 pixels.
		Assert.Equal(20, gui.fontSize);
		Assert.Equal(FontStyle.Italic, gui.fontStyle);
		Assert.Equal(Color.blue, gui.material.color);
		Assert.Equal(20, malla.fontSize);
		Assert.Equal(FontStyle.BoldAndItalic, malla.fontStyle);
		Assert.Equal(Color.black, malla.renderer.material.color);
	}

	[Fact]
	public void ScreenKeepsLandscapeFollowingTheDeviceSidesAndIgnoringPortrait()
	{
		Camara().gameObject.AddComponent(typeof(CameraAspect));
		// The stub camera starts at 1024 / 768, about 1.333, so the value 1.3 comes from
		// CameraAspect.
		Assert.Equal(1.3f, Camera.main.aspect);

		// lastOrientation is static and outlives other tests, so it is reset here.
		ChangeOrientation.lastOrientation = DeviceOrientation.Unknown;
		Input.deviceOrientation = DeviceOrientation.FaceUp;
		new GameObject("Orientacion").AddComponent(typeof(ChangeOrientation));
		// No frame has run yet, so the landscape choice for a face-up device is made as the
		// component is added.
		Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
		Input.deviceOrientation = DeviceOrientation.LandscapeRight;
		Host.Frame();
		Assert.Equal(ScreenOrientation.LandscapeRight, Screen.orientation);
		Input.deviceOrientation = DeviceOrientation.Portrait;
		Host.Frame();
		// Portrait leaves the previous landscape side in place.
		Assert.Equal(ScreenOrientation.LandscapeRight, Screen.orientation);
		Input.deviceOrientation = DeviceOrientation.LandscapeLeft;
		Host.Frame();
		Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
	}

	[Fact]
	public void NavigationBarSlidesUpOnATapBackOnTheNextAndIgnoresTapsWhileSliding()
	{
		Camara();
		GameObject barra = Objeto("Barra", 0, -430);
		BarraNavegacion boton = Boton<BarraNavegacion>(300, 300);
		boton.barra = barra;
		boton.speed = 0.25f;
		Tocar(boton);
		// The first tap starts the slide, and -405 is where the bar stands after that tap's
		// frames.
		Assert.Equal(-405, barra.transform.position.y);
		Tocar(boton);
		// The second tap comes mid-slide and does not turn the bar back: it keeps rising to -330,
		// 100 units above its start, and stays there.
		Assert.Equal(-355, barra.transform.position.y);
		Host.Frame();
		Assert.Equal(-330, barra.transform.position.y);
		Host.Run(1);
		Assert.Equal(-330, barra.transform.position.y);
		Tocar(boton);
		Host.Run(1);
		Assert.Equal(-430, barra.transform.position.y);
	}

	[Fact]
	public void CountdownShowsInItsTextThenTheButtonAppears()
	{
		// The count runs from the screen's load, not from the app's start.
		Host.Run(7);
		// Host.Load sets Time.levelLoad to the current 7 s, and since no builder is registered for
		// Ayuda, the load only destroys the objects that are not kept.
		Host.Load("Ayuda");
		GameObject go = new GameObject("Cuenta");
		Muestrabtn muestra = (Muestrabtn)go.AddComponent(typeof(Muestrabtn));
		muestra.btn = new GameObject("Ayuda");
		muestra.cuenta = new GameObject("Contador");
		muestra.texto = (TextMesh)muestra.cuenta.AddComponent(typeof(TextMesh));
		Host.Frame();
		// After one frame the count reads 5, while both the button and the counter are still
		// hidden.
		Assert.Equal("5", muestra.texto.text);
		Assert.False(muestra.btn.activeSelf);
		Assert.False(muestra.cuenta.activeSelf);
		Host.Run(0.2f);
		// The counter shows within 0.2 s.
		Assert.True(muestra.cuenta.activeSelf);
		Host.Run(3);
		Assert.Equal("2", muestra.texto.text);
		Host.Run(2);
		// At about 5.2 s after the load (334 frames) the count reaches 0, the button appears and
		// the counter hides.
		Assert.Equal("0", muestra.texto.text);
		Assert.True(muestra.btn.activeSelf);
		Assert.False(muestra.cuenta.activeSelf);
	}

	[Fact]
	public void HelpShowsWithTheButtonOffForElevenSeconds()
	{
		Camara();
		GameObject ayuda = new GameObject("Ayuda");
		// The panel starts hidden, so only the tap can show it.
		ayuda.SetActive(false);
		MostrarAyuda boton = Boton<MostrarAyuda>(0, 0);
		boton.Ayuda = ayuda;
		boton.Boton = boton.gameObject;
		Tocar(boton);
		Assert.True(ayuda.activeSelf);
		Assert.False(boton.collider.enabled);
		// Run(10.9f) is 698 frames, about 10.906 s, and Run(0.1f) adds 7 more frames, so the
		// eleven-second switch falls between the two asserts.
		Host.Run(10.9f);
		Assert.True(ayuda.activeSelf);
		Host.Run(0.1f);
		Assert.False(ayuda.activeSelf);
		Assert.True(boton.collider.enabled);
	}

	[Fact]
	public void DraggedObjectFollowsTheMouseUntilTheButtonIsReleased()
	{
		Camara();
		GameObject go = new GameObject("Arrastre");
		go.AddComponent(typeof(touchFingerId));
		Input.mousePosition = new Vector3(612, 434, 0);
		// With the stub camera's defaults, one pixel is one unit measured from the screen centre
		// (512, 384), so (612, 434) maps to (100, 50).
		Host.Frame();
		Assert.Equal(new Vector3(100, 50, 0), go.transform.position);
		Tocar(-100, 0);
		Assert.Equal(new Vector3(-100, 0, 0), go.transform.position);
		// Releasing removes the touchFingerId component, so a later mouse move leaves the object
		// where it is.
		Assert.Null(go.GetComponent(typeof(touchFingerId)));
		Input.mousePosition = new Vector3(612, 434, 0);
		Host.Frame();
		Assert.Equal(new Vector3(-100, 0, 0), go.transform.position);
	}
}
