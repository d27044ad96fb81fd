/*
 * Tests the Publicidad screen's banner rotation, its close and reopen buttons, the scene-change
 * button, and the link and quit buttons. Publicidad is registered with Host, so each load of that
 * screen rebuilds it and refreshes the shared fields.
 */
using UnityEngine;
using Xunit;

public class ScreensTests : Scene
{
	GameObject banner, panel;
	CerrarBaner cerrar;
	BannerCambio reabrir;

	/// <summary>The "Publicidad" screen: a panel with the banner quad and its close button, and a button that reopens it.</summary>
	void Publicidad()
	{
		Camara();
		panel = Objeto("Panel");
		banner = Objeto("Banner", 0, 0, panel);
		banner.AddComponent(typeof(MeshRenderer));
		((BoxCollider)banner.AddComponent(typeof(BoxCollider))).size = new Vector3(600, 400, 1);
		Banner imagenes = (Banner)banner.AddComponent(typeof(Banner));
		imagenes.nombreBanner = "Banner";
		imagenes.sizeImg = 3;
		imagenes.img = banner;
		banner.AddComponent(typeof(CambioBanner));
		cerrar = Boton<CerrarBaner>(450, 300, panel);
		cerrar.obj = panel;
		reabrir = Boton<BannerCambio>(-450, -300);
		reabrir.Banner2 = panel;
	}

	string Imagen()
	{
		return banner.renderer.material.mainTexture.name;
	}

	[Fact]
	public void BannersShowEachImageOnceInTurnThenStartAgainKeptAcrossScreens()
	{
		Host.Register("Publicidad", Publicidad);
		Host.Load("Publicidad");
		Host.Frame();
		Assert.Equal("Banner1", Imagen());
		Tocar(banner);
		Assert.Equal("Banner2", Imagen());
		Tocar(banner);
		Assert.Equal("Banner3", Imagen());
		// The third click wraps back to Banner1, which is checked after a frame.
		Tocar(banner);
		Host.Frame();
		Assert.Equal("Banner1", Imagen());
		Tocar(cerrar);
		Assert.False(panel.activeSelf);
		Tocar(reabrir);
		Assert.True(panel.activeSelf);
		Host.Frame();
		Assert.Equal("Banner2", Imagen());
		// Reloading rebuilds every object through Publicidad, yet the next image is Banner3, so
		// the place in the rotation outlives the screen.
		Host.Load("Publicidad");
		Host.Frame();
		Assert.Equal("Banner3", Imagen());
	}

	[Fact]
	public void SceneButtonShowsLoadingAndLoadsItsScreen()
	{
		Camara();
		CambioEscena boton = Boton<CambioEscena>(0, 0);
		boton.nombreScena = "Indice";
		boton.cargando = Objeto("Cargando");
		boton.cargando.SetActive(false);
		Tocar(boton);
		// The new level is expected right after the click, with the loading object shown.
		Assert.Equal("Indice", Application.loadedLevelName);
		Assert.True(boton.cargando.activeSelf);
	}

	[Fact]
	public void LinkOpensItsAddressAndHomeQuits()
	{
		Camara();
		UrlQuarolin enlace = Boton<UrlQuarolin>(-100, 0);
		ExitAplication salir = Boton<ExitAplication>(100, 0);
		Tocar(enlace);
		Assert.Equal("http://www.study-portal.example/", Host.openedURL);
		Assert.False(Host.quitRequested);
		Tocar(salir);
		Assert.True(Host.quitRequested);
	}
}
