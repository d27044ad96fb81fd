/*
 * Builds the topic index in code and drives it with taps and frames. Five topics appear three per
 * page, and the arrows turn pages. Each slot writes the topic it shows into a static that the
 * tests read, and progress saved through SettingsManager colors one flag per slot. Indice() wires
 * the page and keeps the three lesson buttons in a field, so tests can tap them after a page turn.
 */
using UnityEngine;
using Xunit;

public class IndexTests : Scene
{
	readonly LecturaXml[] lecturas = new LecturaXml[3];

	/// <summary>The "Indice" page: three topic slots, the arrows and each slot's lesson button.</summary>
	SeleccionarTema Indice()
	{
		Host.Load("Indice");
		Camara();
		SeleccionarTema temas = (SeleccionarTema)Objeto("Temas").AddComponent(typeof(SeleccionarTema));
		temas.tema2 = Objeto("Tema2");
		temas.tema3 = Objeto("Tema3");
		temas.texto1 = Texto("Texto1");
		temas.texto2 = Texto("Texto2", temas.tema2);
		temas.texto3 = Texto("Texto3", temas.tema3);
		GameObject[] flechas = Flechas();
		temas.atras = flechas[0];
		temas.adelante = flechas[1];
		temas.atrasOcultar = Objeto("AtrasOculto");
		temas.adelanteOcultar = Objeto("AdelanteOculto");
		// Buttons sit at x = -200, 0 and 200 with slot numbers 1 to 3; on page two, slot 2 stands
		// for topic 5, which the lesson test reads through lecturas[1].
		for (int k = 0; k < 3; k++)
		{
			lecturas[k] = Boton<LecturaXml>(-200 + 200 * k, -100);
			lecturas[k].numeroBoton = k + 1;
		}
		return temas;
	}

	static string[] Textos(SeleccionarTema temas)
	{
		return new[] { temas.texto1.text, temas.texto2.text, temas.texto3.text };
	}

	[Fact]
	public void IndexPagesTopicsThreeAtATimeAndHandsTheSectionsOn()
	{
		SettingsManager.SetIdioma("en");
		SeleccionarTema temas = Indice();
		Host.Frame();
		Assert.Equal(new[] { "Topic 1", "Topic 2", "Topic 3" }, Textos(temas));
		Assert.False(temas.atras.activeSelf);
		Assert.True(temas.adelante.activeSelf);
		Tocar(temas.adelante);
		// Page two shows topics 4 and 5 and hides both the third slot and the forward arrow.
		Assert.Equal(new[] { "Topic 4", "Topic 5" }, new[] { temas.texto1.text, temas.texto2.text });
		Assert.False(temas.tema3.activeSelf);
		Assert.False(temas.adelante.activeSelf);
		Assert.True(temas.atras.activeSelf);
		// Each slot writes its topic to its own static, and the hidden slot 3 still writes 6.
		Assert.Equal(4, LecturaXml.valorSeccion1);
		Assert.Equal(5, LecturaNotaTema.valorSeccion2);
		Assert.Equal(6, ControlAcordeon.numeroAcordeon3);
		Tocar(temas.atras);
		Assert.Equal(new[] { "Topic 1", "Topic 2", "Topic 3" }, Textos(temas));
		Assert.True(temas.tema3.activeSelf);
		Assert.Equal(1, LecturaXml.valorSeccion1);
	}

	static ValidarBandera Bandera(int numero)
	{
		ValidarBandera bandera = (ValidarBandera)Objeto("Bandera" + numero).AddComponent(typeof(ValidarBandera));
		bandera.numeroBandera = numero;
		bandera.banderaRoja = Objeto("Roja");
		bandera.banderaVerde = Objeto("Verde");
		bandera.banderaAzul = Objeto("Azul");
		return bandera;
	}

	static string Vista(ValidarBandera bandera)
	{
		return (bandera.banderaRoja.activeSelf ? "roja" : "") + (bandera.banderaVerde.activeSelf ? "verde" : "") + (bandera.banderaAzul.activeSelf ? "azul" : "");
	}

	[Fact]
	public void FlagsShowEachTopicsProgressInTheLanguageAndAreRecomputedAfterAPageTurn()
	{
		SettingsManager.SetIdioma("es");
		SettingsManager.SetAvanceClaseEsp("111", 1);
		SettingsManager.SetDatosCuestionarioES("111111111110", 1, 1);
		SettingsManager.SetPractica("1", "1");
		SettingsManager.SetAvanceClaseEsp("010", 2);
		SettingsManager.SetDatosCuestionarioEN("100000000000", 1, 1);
		// Progress of all zeros is no work done, and each topic counts only its own score.
		SettingsManager.SetAvanceClaseEsp("000", 3);
		SettingsManager.SetAvanceClaseEn("000", 4);
		SettingsManager.SetDatosCuestionarioEN("100000000000", 5, 1);
		SettingsManager.SetDatosCuestionarioEN("000000000000", 2, 1);
		SettingsManager.SetDatosCuestionarioES("000000000000", 4, 1);
		SeleccionarTema temas = Indice();
		ValidarBandera[] banderas = { Bandera(1), Bandera(2), Bandera(3) };
		Host.Frame();
		// Spanish, page one: topic 1, with "111", eleven right Spanish answers and a SetPractica
		// entry, is azul; topic 2, with "010", is verde; topic 3 is roja. The English answer of
		// topic 1 does not count here.
		Assert.Equal(new[] { "azul", "verde", "roja" }, System.Array.ConvertAll(banderas, Vista));
		SettingsManager.SetIdioma("en");
		Tocar(temas.adelante);
		// English, page two: topic 4 has only zeros, topic 5 has one English answer, and the
		// hidden slot reports roja.
		Assert.Equal(new[] { "roja", "verde", "roja" }, System.Array.ConvertAll(banderas, Vista));
		Tocar(temas.atras);
		// English, page one: topic 1 is verde on its English answer alone, and topic 2's English
		// zeros make it roja.
		Assert.Equal(new[] { "verde", "roja", "roja" }, System.Array.ConvertAll(banderas, Vista));
		SettingsManager.SetIdioma("es");
		Tocar(temas.adelante);
		// Spanish, page two: topic 5's answer is English only, so it falls to roja.
		Assert.Equal(new[] { "roja", "roja", "roja" }, System.Array.ConvertAll(banderas, Vista));
	}

	[Fact]
	public void TopicButtonsOpenTheLessonPanelWithItsProgressAndTheLessonLoadsAfterItsWait()
	{
		SettingsManager.SetAvanceClaseEsp("110", 2);
		SeleccionarTema temas = Indice();
		GameObject panel = Objeto("Panel");
		panel.SetActive(false);
		AvanceClase avance = (AvanceClase)Objeto("Avance", 0, 0, panel).AddComponent(typeof(AvanceClase));
		avance.ClaseEs = Texto("Porcentaje", panel);
		ValorBotones uno = Boton<ValorBotones>(-200, 100);
		uno.valor = 1;
		uno.clase = panel;
		ValorBotones dos = Boton<ValorBotones>(0, 100);
		dos.valor = 2;
		dos.clase = panel;
		Tocar(uno);
		Host.Frame();
		Assert.True(panel.activeSelf);
		Assert.Equal(1, ValorBotones.ValorXml);
		// Topic 1 has nothing saved and reads "0%"; topic 2 has "110", two of three paragraphs,
		// and reads 66, so the share is truncated, not rounded to 67.
		Assert.Equal("0%", avance.ClaseEs.text);
		Tocar(dos);
		Assert.Equal(2, ValorBotones.ValorXml);
		Assert.Equal("66 %", avance.ClaseEs.text);

		Tocar(temas.adelante);
		Tocar(lecturas[1]);
		Assert.Equal("5", LecturaXml.nombreXml);
		// The lesson scene has not loaded after 4.2 of Host.Run but has loaded after 4.4.
		Host.Run(4.2f);
		Assert.Equal("Indice", Application.loadedLevelName);
		Host.Run(0.2f);
		Assert.Equal("Clase", Application.loadedLevelName);
	}

	[Fact]
	public void NotesButtonOpensTheNotebookOfTheTopicInItsSlotAfterOneSecond()
	{
		SeleccionarTema temas = Indice();
		LecturaNotaTema notas = Boton<LecturaNotaTema>(0, 100);
		notas.numeroBoton = 2;
		notas.cargando = Objeto("Cargando");
		notas.cargando.SetActive(false);
		Tocar(temas.adelante);
		// Slot 2 of page two is topic 5; the loading object shows at once, and the notebook loads
		// between 0.9 and 1.1 of Host.Run.
		Tocar(notas);
		Assert.True(notas.cargando.activeSelf);
		Assert.Equal("5", LecturaNotaTema.nombreXml);
		Host.Run(0.9f);
		Assert.Equal("Indice", Application.loadedLevelName);
		Host.Run(0.2f);
		Assert.Equal("LibretaApuntes", Application.loadedLevelName);
	}
}
