/*
 * Tests the screens' language files and the behaviours built on them. Each screen load makes
 * LanguageManager.current read that screen's strings, chosen by the saved language and by static
 * selectors such as ValorBotones.ValorXml, and sets static counts that the pagers use. Other tests
 * cover saving the language list, the summary and glossary pagers, the farewell text and voice,
 * and the background and title music, whose single object must outlive screen loads.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class TextsTests : Scene
{
	static string Texto(string nombre)
	{
		return LanguageManager.current.GetStringSpecific(nombre);
	}

	[Fact]
	public void EachScreenLoadsItsOwnFileAndSetsItsCounts()
	{
		SettingsManager.SetIdioma("es");
		ValorBotones.ValorXml = 2;
		Host.Load("Clase");
		Assert.Equal("Clase 2, párrafo 3", Texto("Clase3"));
		Assert.Equal(3, Clase.sizeXml);
		Host.Load("Resumen");
		Assert.Equal("Resumen 2, página 1", Texto("Clase1"));
		Assert.Equal(3, MoverResumen.sizeXml);
		Host.Load("Glosario");
		Assert.Equal("Glosario 2, entrada 8", Texto("Glosario8"));
		foreach (string pantalla in new[] { "Indice", "LibretaApuntes" })
		{
			// The count is reset before each load so the assertion proves that this screen set it.
			SeleccionarTema.sizeTemas = 0;
			Host.Load(pantalla);
			Assert.Equal("Tema 5", Texto("Tema5"));
			Assert.Equal(5, SeleccionarTema.sizeTemas);
		}
		Host.Load("Evaluacion");
		Assert.Equal("Respuesta 3 de la pregunta 11", Texto("R3P11N1"));
		Assert.Equal(11, CargarPreguntas.PxNivel);
		Assert.Equal(11, selecnivel.ValorAvance);
		foreach (string pantalla in new[] { "MainMenu", "Despedida", "Practica" })
		{
			Host.Load(pantalla);
			Assert.Equal("Hasta pronto", Texto("Despedida"));
		}
		// With an empty language the English text is expected, and a key missing from the last
		// loaded file gives an empty string.
		SettingsManager.SetIdioma("");
		Assert.Equal("See you soon", Texto("Despedida"));
		Assert.Equal("", Texto("Tema1"));
	}

	[Fact]
	public void SavedListIsReadBack()
	{
		string archivo = Application.dataPath + "/Resources/Languages.xml";
		// SaveList overwrites this file, so its text is kept and written back in finally even when
		// an assertion fails.
		string original = File.ReadAllText(archivo);
		try
		{
			LanguageList lista = new LanguageList();
			lista.list.Add(new Language { name = "Saludo", ES = "Hola", EN = "Hello" });
			LanguageList.SaveList(lista);
			Language leido = LanguageList.LoadList("Languages").list[0];
			Assert.Equal("Saludo", leido.name);
			Assert.Equal("Hola", leido.ES);
			Assert.Equal("Hello", leido.EN);
		}
		finally
		{
			File.WriteAllText(archivo, original);
		}
	}

	[Fact]
	public void SummaryPagesWithTheArrowsAndSwitchesLanguage()
	{
		SettingsManager.SetIdioma("es");
		// The summary for ValorXml 1 has three pages: two forward clicks reach page 3, where the
		// forward arrow is hidden.
		ValorBotones.ValorXml = 1;
		Host.Load("Resumen");
		Camara();
		MoverResumen resumen = (MoverResumen)new GameObject("Resumen").AddComponent(typeof(MoverResumen));
		resumen.textoResumen = (TextMesh)new GameObject("Texto").AddComponent(typeof(TextMesh));
		resumen.atras = new GameObject("Atras");
		resumen.atrasInactivo = new GameObject("AtrasInactivo");
		resumen.adelante = new GameObject("Adelante");
		resumen.adelanteInactivo = new GameObject("AdelanteInactivo");
		ControlFlecha atras = Boton<ControlFlecha>(-300, 0);
		atras.flecha = 1;
		ControlFlecha adelante = Boton<ControlFlecha>(300, 0);
		adelante.flecha = 2;
		CambioIdioma ingles = Boton<CambioIdioma>(0, 300);
		ingles.numeroBiografia = 2;
		Host.Frame();
		Assert.Equal("Resumen 1, página 1", resumen.textoResumen.text);
		// On the first page the back arrow is hidden.
		Assert.False(resumen.atras.activeSelf);
		Tocar(adelante);
		Tocar(adelante);
		Assert.Equal("Resumen 1, página 3", resumen.textoResumen.text);
		Assert.True(resumen.atras.activeSelf);
		Assert.False(resumen.adelante.activeSelf);
		Tocar(atras);
		Assert.Equal("Resumen 1, página 2", resumen.textoResumen.text);
		Assert.True(resumen.adelante.activeSelf);
		// The language button switches to English but keeps the current page.
		Tocar(ingles);
		Assert.Equal("Summary 1, page 2", resumen.textoResumen.text);
	}

	[Fact]
	public void GlossaryShowsTheTappedEntryInTheChosenLanguage()
	{
		SettingsManager.SetIdioma("es");
		ValorBotones.ValorXml = 3;
		Host.Load("Glosario");
		Camara();
		MoverGlosario glosario = (MoverGlosario)new GameObject("Glosario").AddComponent(typeof(MoverGlosario));
		glosario.glosari = (TextMesh)new GameObject("Texto").AddComponent(typeof(TextMesh));
		TouchBiografia entrada = Boton<TouchBiografia>(0, 0);
		// The expected texts show that number 5 selects entry 5, 10 switches to English and 9
		// switches back to Spanish, keeping the entry.
		entrada.numeroBiografia = 5;
		TouchBiografia ingles = Boton<TouchBiografia>(100, 0);
		ingles.numeroBiografia = 10;
		TouchBiografia espanol = Boton<TouchBiografia>(200, 0);
		espanol.numeroBiografia = 9;
		Host.Frame();
		Assert.Equal("Glosario 3, entrada 1", glosario.glosari.text);
		Tocar(entrada);
		Assert.Equal("Glosario 3, entrada 5", glosario.glosari.text);
		Tocar(ingles);
		Assert.Equal("Glossary 3, entry 5", glosario.glosari.text);
		Tocar(espanol);
		Assert.Equal("Glosario 3, entrada 5", glosario.glosari.text);
	}

	[Theory]
	[InlineData("1", "en", "Audio Chango en")]
	[InlineData("2", "es", "Audio Changa")]
	public void FarewellShowsItsTextAndPlaysTheGuidesVoice(string avatar, string idioma, string voz)
	{
		SettingsManager.SetAvatar(avatar);
		SettingsManager.SetIdioma(idioma);
		Host.Load("Despedida");
		// Four sources are named as the possible voices, and only the one for this avatar and
		// language should play; for example, avatar 1 in English gives Audio Chango en.
		foreach (string nombre in new[] { "Audio Chango", "Audio Chango en", "Audio Changa", "Audio Changa en" })
		{
			((AudioSource)new GameObject(nombre).AddComponent(typeof(AudioSource))).clip = new AudioClip();
		}
		TextoDespedida despedida = (TextoDespedida)new GameObject("Despedida").AddComponent(typeof(TextoDespedida));
		despedida.dialoges = (TextMesh)new GameObject("Texto").AddComponent(typeof(TextMesh));
		// The text is still empty at 2.2 s and set by 2.4 s.
		Host.Run(2.2f);
		Assert.Equal("", despedida.dialoges.text);
		Host.Run(0.2f);
		Assert.Equal(idioma == "es" ? "Hasta pronto" : "See you soon", despedida.dialoges.text);
		foreach (string nombre in new[] { "Audio Chango", "Audio Chango en", "Audio Changa", "Audio Changa en" })
		{
			Assert.Equal(nombre == voz, GameObject.Find(nombre).audio.isPlaying);
		}
	}

	[Fact]
	public void BackgroundMusicIsOneLoopingObjectThatOutlivesScreensUntilRemoved()
	{
		GameObject prefab = Host.Prefab("Audio");
		prefab.AddComponent(typeof(SoundCamera));
		prefab.audio.clip = new AudioClip();
		Host.Register("MainMenu", () => new GameObject("Menu").AddComponent(typeof(AudioMenuFondo)));
		Host.Register("Indice", () => new GameObject("Indice").AddComponent(typeof(AudioMenuFondo)));
		Host.Register("Despedida", () => new GameObject("Fin").AddComponent(typeof(DestruirAudioFondo)));
		Host.Load("MainMenu");
		Host.Run(0.1f);
		GameObject musica = GameObject.Find("audio");
		Assert.True(musica.audio.loop);
		Assert.True(musica.audio.isPlaying);
		// The static AudioMenuFondo.audioValidation must point at the same playing source.
		Assert.Same(musica.audio, AudioMenuFondo.audioValidation);
		Application.LoadLevel("Indice");
		Host.Run(0.1f);
		// Loading Indice, which also has AudioMenuFondo, keeps the same object instead of making a
		// second one.
		Assert.Same(musica, GameObject.Find("audio"));
		Application.LoadLevel("Despedida");
		Host.Frame();
		// DestruirAudioFondo on Despedida removes the music object.
		Assert.Null(GameObject.Find("audio"));
	}

	[Fact]
	public void MusicPlacedInAScreenStaysOneWhenTheScreenComesBack()
	{
		GameObject copia = null;
		Host.Register("MainMenu", () =>
		{
			copia = new GameObject("audio");
			copia.AddComponent(typeof(SoundCamera));
			copia.audio.clip = new AudioClip();
		});
		Host.Load("MainMenu");
		// The first copy is kept here, since loading MainMenu again reassigns copia to the new
		// one.
		GameObject musica = copia;
		Host.Frame();
		Application.LoadLevel("Indice");
		Host.Frame();
		Application.LoadLevel("MainMenu");
		Host.Run(0.1f);
		Assert.Same(musica, GameObject.Find("audio"));
		Assert.True(musica.audio.isPlaying);
		// Unity's overloaded == reports a destroyed object as null, so this checks that the second
		// copy was destroyed, which Assert.Null would miss.
		Assert.True(copia == null);
	}

	[Fact]
	public void MenuAndTitleClipsPlayAfterTheirDelaysAndTheTitleAgainOnRequest()
	{
		GameObject go = new GameObject("Menu");
		go.AddComponent(typeof(AudioSource));
		((AudioMenu)go.AddComponent(typeof(AudioMenu))).audioEs = new AudioClip { name = "menu" };
		GameObject titulo = new GameObject("Titulo");
		titulo.AddComponent(typeof(AudioSource));
		((AudioTitulo)titulo.AddComponent(typeof(AudioTitulo))).audioTit = new AudioClip { name = "titulo" };
		// The title starts between 1.5 s and one frame later, before the menu clip.
		Host.Run(1.5f);
		Assert.False(titulo.audio.isPlaying);
		Host.Frame();
		Assert.Equal("titulo", titulo.audio.clip.name);
		Assert.True(titulo.audio.isPlaying);
		Assert.False(go.audio.isPlaying);
		// The menu clip plays within a further 0.5 s.
		Host.Run(0.5f);
		Assert.Equal("menu", go.audio.clip.name);
		Assert.True(go.audio.isPlaying);

		titulo.audio.Stop();
		// Setting the static flag replays the title after between 1.4 and 1.6 s.
		AudioTitulo.sonido = true;
		Host.Run(1.4f);
		Assert.False(titulo.audio.isPlaying);
		Host.Run(0.2f);
		Assert.True(titulo.audio.isPlaying);
	}
}
