/*
 * Checks the start screen's defaults and timed load, and that a click or a touch on a
 * CerrarCuadros button hides its section.
 */
using UnityEngine;
using Xunit;

public class StartTests : Scene
{
	[Fact]
	public void StartSetsLanguageAndAvatarThenLoadsPublicidadAfterOneAndAHalfSeconds()
	{
		new GameObject("Inicio").AddComponent(typeof(LoadMainMenu));
		Assert.Equal("es", SettingsManager.GetIdioma());
		Assert.Equal("1", SettingsManager.GetAvatar());
		Host.Run(1);
		Assert.NotEqual("Publicidad", Application.loadedLevelName);
		Host.Run(0.5f);
		Assert.Equal("Publicidad", Application.loadedLevelName);
	}

	[Fact]
	public void ClickOnButtonHidesItsSectionClickBesideChangesNothingAndTouchDoesTheSame()
	{
		TouchManager touch = Camara();
		GameObject seccion = new GameObject("Seccion");
		CerrarCuadros boton = Boton<CerrarCuadros>(100, 50);
		boton.seccion1 = seccion;
		Host.Frame();
		seccion.SetActive(true);
		// x 130 lies outside the 40-wide button spanning 80 to 120, so nothing changes.
		Tocar(130, 50);
		Assert.True(seccion.activeSelf);
		Tocar(boton);
		Assert.False(seccion.activeSelf);

		seccion.SetActive(true);
		touch.testInEditor = false;
		// Screen point 612, 434 is world 100, 50, the button's centre.
		Input.touches = new[] { new Touch { fingerId = 3, position = new Vector2(612, 434), phase = TouchPhase.Ended } };
		Host.Frame();
		Assert.False(seccion.activeSelf);
	}
}
