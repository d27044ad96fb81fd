/*
 * Drives the index and review screens through Host. It checks the review button's delayed screen
 * change, and which review text or placeholder is shown for the saved language. It also checks
 * that the scroll handle follows the pointer within its limits while the text moves against it.
 */
using UnityEngine;
using Xunit;

public class ReviewTests : Scene
{
	[Fact]
	public void ReviewButtonShowsLoadingAndOpensTheReviewAfterOneSecond()
	{
		Host.Load("Indice");
		Camara();
		ControlAcordeon boton = Boton<ControlAcordeon>(0, 0);
		boton.numeroAcordeon = 2;
		boton.cargando = Objeto("Cargando");
		boton.cargando.SetActive(false);
		Tocar(boton);
		Assert.True(boton.cargando.activeSelf);
		// Running 0.9 s and then 1.1 s in total brackets the one-second delay: the screen must
		// still be Indice before it and Acordeon after it.
		Host.Run(0.9f);
		Assert.Equal("Indice", Application.loadedLevelName);
		Host.Run(0.2f);
		Assert.Equal("Acordeon", Application.loadedLevelName);
	}

	[Theory]
	[InlineData("es", "\n\nP: uno", "", "\n\nP: uno")]
	[InlineData("en", "", "\n\nP: one", "\n\nP: one")]
	[InlineData("en", "\n\nP: uno", "", null)]
	public void ReviewShowsTheSavedReviewOfTheLanguageOrItsPlaceholder(string idioma, string espanol, string ingles, string visto)
	{
		SettingsManager.SetIdioma(idioma);
		SettingsManager.SetDatosAcordeonES(espanol, 1);
		SettingsManager.SetDatosAcordeonEN(ingles, 1);
		Host.Load("Acordeon");
		CargaAcordeon repaso = (CargaAcordeon)Objeto("Acordeon").AddComponent(typeof(CargaAcordeon));
		repaso.texto = Texto("Texto");
		repaso.activaDrag = Objeto("Drag");
		repaso.texto1 = Objeto("SinRepaso");
		repaso.texto1.SetActive(false);
		Host.Frame();
		Assert.Equal(visto ?? "", repaso.texto.text);
		Assert.Equal(visto != null, repaso.activaDrag.activeSelf);
		Assert.Equal(visto == null, repaso.texto1.activeSelf);
	}

	[Fact]
	public void DraggedHandleFollowsThePointerWithinItsRangeAndMovesTheTextTheOtherWay()
	{
		Host.Load("Acordeon");
		Camara();
		GameObject asa = Objeto("Asa", 340, 0);
		((BoxCollider)asa.AddComponent(typeof(BoxCollider))).size = new Vector3(40, 40, 1);
		Dragtexto drag = (Dragtexto)asa.AddComponent(typeof(Dragtexto));
		drag.texto = asa;
		drag.texto2 = Objeto("Texto");
		drag.PosInicial = 100;
		// The screen centre is 512, 384, so this presses the handle at world 340, 0.
		Host.Press(852, 384);
		Input.mousePosition = new Vector3(852, 434, 0);
		Host.Frame();
		Assert.Equal(50, asa.transform.position.y);
		// With the handle at y 50, the text goes to 100 - 2.1 × (50 + 72 - 100) = 53.8, so it
		// falls as the handle rises.
		Assert.Equal(100 - 2.1f * (50 + 72 - 100), drag.texto2.transform.position.y, 3);
		Input.mousePosition = new Vector3(852, 684, 0);
		Host.Frame();
		Assert.Equal(170, asa.transform.position.y);
		Input.mousePosition = new Vector3(852, 84, 0);
		Host.Frame();
		Assert.Equal(-154, asa.transform.position.y);
		// After release, moving the pointer back to the centre must leave the handle where it was.
		Host.Release(852, 230);
		Input.mousePosition = new Vector3(852, 384, 0);
		Host.Frame();
		Assert.Equal(-154, asa.transform.position.y);
	}
}
