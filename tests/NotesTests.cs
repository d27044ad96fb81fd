/*
 * Builds the notebook list, the note sheet, the note editor and the keyboard in code and checks
 * them with taps and Host.Run steps. Notes are stored through SettingsManager by text, note number
 * and topic, with a separate line count. The list pages a topic's notes three at a time, and the
 * sheet slides in to show and save one note. The editor steps between notes and adds new ones,
 * while the keyboard edits the text and counts its lines.
 */
using UnityEngine;
using Xunit;

public class NotesTests : Scene
{
	TextMesh titulo;

	/// <summary>The "LibretaApuntes" screen of a topic: three note slots, arrows, title and the sheet.</summary>
	SeleccionarNota Libreta(string tema)
	{
		// Set before Host.Load, as the index's notes button sets it, so the screen lists that
		// topic's notes.
		LecturaNotaTema.nombreXml = tema;
		Host.Load("LibretaApuntes");
		Camara();
		titulo = ((TituloApunte)Objeto("Titulo").AddComponent(typeof(TituloApunte))).texto = Texto("TextoTitulo");
		SeleccionarNota notas = (SeleccionarNota)Objeto("Notas").AddComponent(typeof(SeleccionarNota));
		notas.botones = Objeto("Botones");
		notas.sntemas = Objeto("SinNotas");
		AsignacionHoja[] hojas = new AsignacionHoja[3];
		// Each slot's object is its own AsignacionHoja button numbered 1 to 3, so hiding a slot
		// hides the button that opens that note.
		for (int k = 0; k < 3; k++)
		{
			hojas[k] = Boton<AsignacionHoja>(-200 + 200 * k, 0);
			hojas[k].numeroBoton = k + 1;
		}
		notas.tema1 = hojas[0].gameObject;
		notas.tema2 = hojas[1].gameObject;
		notas.tema3 = hojas[2].gameObject;
		notas.textoIndice1 = Texto("Indice1", notas.tema1);
		notas.textoIndice2 = Texto("Indice2", notas.tema2);
		notas.textoIndice3 = Texto("Indice3", notas.tema3);
		GameObject[] flechas = Flechas();
		notas.atras = flechas[0];
		notas.adelante = flechas[1];
		notas.atrasOcultar = Objeto("AtrasOculto");
		notas.adelanteOcultar = Objeto("AdelanteOculto");
		return notas;
	}

	static string[] Textos(SeleccionarNota notas)
	{
		return new[] { notas.textoIndice1.text, notas.textoIndice2.text, notas.textoIndice3.text };
	}

	[Fact]
	public void NotebookListsTheTopicsNotesThreeAPageInTheLanguage()
	{
		SettingsManager.SetIdioma("en");
		// Four notes of topic 2 and one of topic 1 under number 5; only topic 2's appear, and each
		// slot shows "Note: n" by number, not the note's text.
		for (int n = 1; n <= 4; n++) SettingsManager.SetNota("-nota " + n, "" + n, "2");
		SettingsManager.SetNota("-otro tema", "5", "1");
		SeleccionarNota notas = Libreta("2");
		Host.Run(0.1f);
		// The title keeps a trailing space in both languages.
		Assert.Equal("My Notes ", titulo.text);
		Assert.False(notas.sntemas.activeSelf);
		Assert.Equal(new[] { "Note: 1", "Note: 2", "Note: 3" }, Textos(notas));
		Assert.False(notas.atras.activeSelf);
		Tocar(notas.adelante);
		Assert.Equal("Note: 4", notas.textoIndice1.text);
		Assert.False(notas.tema2.activeSelf);
		Assert.False(notas.tema3.activeSelf);
		Assert.False(notas.adelante.activeSelf);
		// Page two holds the fourth note alone, in slot 1, and valorHoja1 takes its number 4.
		Assert.Equal(4, AsignacionHoja.valorHoja1);
	}

	[Fact]
	public void NotebookWithoutNotesShowsItsPlaceholder()
	{
		SettingsManager.SetIdioma("es");
		SeleccionarNota notas = Libreta("3");
		Host.Run(0.1f);
		Assert.Equal("Mis Apuntes ", titulo.text);
		// With no notes for topic 3, the placeholder shows, and the buttons and first slot are
		// hidden.
		Assert.True(notas.sntemas.activeSelf);
		Assert.False(notas.botones.activeSelf);
		Assert.False(notas.tema1.activeSelf);
	}

	[Fact]
	public void SheetSlidesInWithTheChosenNoteTakesTheDateAndSavesOnClose()
	{
		SettingsManager.SetNota("-primera", "1", "2");
		SettingsManager.SetNota("-segunda", "2", "2");
		SeleccionarNota notas = Libreta("2");
		// The sheet waits at x = -1024 and is at 0 within 0.1 of Host.Run once a note is chosen.
		GameObject hoja = Objeto("Hoja", -1024, 0);
		MovimientoApuntes movimiento = (MovimientoApuntes)Objeto("Movimiento").AddComponent(typeof(MovimientoApuntes));
		movimiento.nota = hoja;
		movimiento.speed = 0.25f;
		movimiento.textoMesh = Objeto("TextoHoja");
		movimiento.textoMesh.SetActive(false);
		LectorNotas lector = (LectorNotas)Objeto("Lector").AddComponent(typeof(LectorNotas));
		lector.texto = Texto("Nota");
		lector.textoMesh = movimiento.textoMesh;
		BotonesApuntes fecha = Boton<BotonesApuntes>(-300, 300);
		fecha.numeroBoton = 1;
		BotonesApuntes cerrar = Boton<BotonesApuntes>(300, 300);
		cerrar.numeroBoton = 2;
		Host.Run(0.1f);
		Tocar(notas.tema2);
		Assert.Equal("-segunda", lector.texto.text);
		Host.Run(0.1f);
		Assert.Equal(0, hoja.transform.position.x);
		Assert.True(movimiento.textoMesh.activeSelf);
		// Button 1 appends a line with today's date in MM/dd/yyyy form and a line break, each line
		// starting with "-", and saves at once.
		Tocar(fecha);
		string texto = "-segunda\n-" + System.DateTime.Now.ToString("MM/dd/yyyy\n");
		Assert.Equal(texto, lector.texto.text);
		Assert.Equal(texto, SettingsManager.GetNota("2", "2"));
		// Text edited by hand is saved by button 2, which then hides the text and sends the sheet
		// back to -1024.
		lector.texto.text = texto + "-fin";
		Tocar(cerrar);
		Assert.Equal(texto + "-fin", SettingsManager.GetNota("2", "2"));
		Assert.False(movimiento.textoMesh.activeSelf);
		Host.Run(0.1f);
		Assert.Equal(-1024, hoja.transform.position.x);
	}

	[Fact]
	public void EditorKeepsNotesWithTheirLineCountsAndMovesBetweenThem()
	{
		SettingsManager.SetNota("-uno", "1", "1");
		// Note 1 of topic 1 starts with a stored line count of 3, which the editor copies into
		// contadorEnter.
		SettingsManager.SetSize("3", "1", "1");
		LecturaXml.nombreXml = "2";
		Camara();
		MoverNota mover = Boton<MoverNota>(0, 300);
		mover.nota = Objeto("Panel", -1024, 0);
		mover.speed = 0.25f;
		mover.textoScroll = Objeto("Scroll", 0, 262);
		mover.textoScroll.SetActive(false);
		XMLisExist editor = (XMLisExist)Objeto("Editor").AddComponent(typeof(XMLisExist));
		editor.texto = Texto("Nota");
		editor.textoScroll = mover.textoScroll;
		ControlNota siguiente = Boton<ControlNota>(300, -300);
		siguiente.numeroBoton = 1;
		ControlNota anterior = Boton<ControlNota>(-300, -300);
		anterior.numeroBoton = 2;
		editor.BotonSig = siguiente.gameObject;
		editor.BotonAnt = anterior.gameObject;
		editor.BotonSigOculto = Objeto("SigOculto");
		editor.BotonAntOculto = Objeto("AntOculto");
		BotonesNotas[] botones = new BotonesNotas[3];
		for (int k = 0; k < 3; k++)
		{
			botones[k] = Boton<BotonesNotas>(-100 + 100 * k, 200);
			botones[k].numeroBoton = k + 1;
		}
		TouchDragTexto bajar = Boton<TouchDragTexto>(400, 0), subir = Boton<TouchDragTexto>(400, -100);
		bajar.boton = 1;
		subir.boton = 2;
		bajar.texto = subir.texto = mover.textoScroll;
		bajar.margenError = subir.margenError = 2;
		Host.Frame();
		Assert.Equal("-uno", editor.texto.text);
		Assert.Equal(3, AgregarTextoNota.contadorEnter);
		Assert.False(anterior.gameObject.activeSelf);
		Tocar(mover);
		Host.Run(0.1f);
		Assert.Equal(0, mover.nota.transform.position.x);
		Assert.True(mover.textoScroll.activeSelf);

		// Button 1 adds the date line plus a new "-" line; the two extra line breaks raise the
		// stored count from 3 to 5.
		Tocar(botones[0]);
		string uno = "-uno\n-" + System.DateTime.Now.ToString("MM/dd/yyyy\n") + "-";
		Assert.Equal(uno, editor.texto.text);
		Assert.Equal(uno, SettingsManager.GetNota("1", "1"));
		Assert.Equal("5", SettingsManager.GetSize("1", "1"));
		Tocar(botones[2]);
		// Button 3 makes the next note: it shows "-Nota2" but stores "Nota2" without the dash.
		Assert.Equal("-Nota2", editor.texto.text);
		Assert.Equal("Nota2", SettingsManager.GetNota("2", "1"));
		Assert.True(anterior.gameObject.activeSelf);
		Tocar(anterior);
		Assert.Equal(uno, editor.texto.text);
		Assert.Equal(5, AgregarTextoNota.contadorEnter);
		Tocar(siguiente);
		Assert.Equal("-Nota2", editor.texto.text);
		// No note 3 exists yet, so a second forward step stays on note 2 and swaps the forward
		// button for BotonSigOculto.
		Tocar(siguiente);
		Assert.Equal("-Nota2", editor.texto.text);
		Assert.False(siguiente.gameObject.activeSelf);
		Assert.True(editor.BotonSigOculto.activeSelf);

		// A new note from note 1 passes the occupied note 2, stored as it was, to note 3.
		Tocar(anterior);
		Tocar(botones[2]);
		Host.Frame();
		Assert.Equal("-Nota3", editor.texto.text);
		Assert.Equal("-Nota2", SettingsManager.GetNota("2", "1"));
		// Note 2 keeps its stored line count of 1, and the new note 3 starts the counter at 1.
		Assert.Equal("1", SettingsManager.GetSize("2", "1"));
		Assert.Equal(1, AgregarTextoNota.contadorEnter);

		// Two taps scroll the text before the note is saved and the panel closes.
		Tocar(bajar);
		Tocar(bajar);
		editor.texto.text = "-Nota3\n-tres";
		Tocar(botones[1]);
		Assert.Equal("-Nota3\n-tres", SettingsManager.GetNota("3", "1"));
		Assert.False(mover.textoScroll.activeSelf);
		Host.Run(0.1f);
		Assert.Equal(-1024, mover.nota.transform.position.x);
		// Opened again, the scroll starts over: a tap back cannot leave the text below its start.
		Tocar(mover);
		Host.Run(0.1f);
		Tocar(subir);
		Host.Frame();
		Assert.Equal(262, mover.textoScroll.transform.position.y);
	}

	static AgregarTextoNota Tecla(string nombre, float x)
	{
		AgregarTextoNota tecla = Boton<AgregarTextoNota>(x, -200);
		// The key object's name is what it types, with Space, Delete and Aceptar acting as special
		// keys.
		tecla.gameObject.name = nombre;
		return tecla;
	}

	[Fact]
	public void KeyboardTypesKeyNamesSpacesDeletesAndBreaksLines()
	{
		Camara();
		TextMesh nota = Texto("Nota");
		((SingletonTeclado)Objeto("Teclado").AddComponent(typeof(SingletonTeclado))).textoNota = nota;
		((ContadorCaracter)Objeto("Contador").AddComponent(typeof(ContadorCaracter))).textoNota = nota;
		TouchDragTexto scroll = (TouchDragTexto)Objeto("Desplazar").AddComponent(typeof(TouchDragTexto));
		scroll.texto = Objeto("Scroll", 0, 262);
		scroll.margenError = 2;
		AgregarTextoNota a = Tecla("a", -200), espacio = Tecla("Space", -100), borrar = Tecla("Delete", 0), aceptar = Tecla("Aceptar", 100);
		Host.Frame();
		// An empty note shows a single "-" once a frame has passed.
		Assert.Equal("-", nota.text);
		Tocar(a);
		Tocar(espacio);
		Assert.Equal("-a ", nota.text);
		Tocar(borrar);
		Assert.Equal("-a", nota.text);
		Tocar(aceptar);
		// Aceptar adds "\n-", moves the scroll object's y from 262 to 282, and counts a second
		// line.
		Assert.Equal("-a\n-", nota.text);
		Assert.Equal(282, scroll.texto.transform.position.y);
		Assert.Equal(2, AgregarTextoNota.contadorEnter);
		// Delete right after a break removes the "\n-" pair whole, undoing both the scroll and the
		// count.
		Tocar(borrar);
		Assert.Equal("-a", nota.text);
		Assert.Equal(262, scroll.texto.transform.position.y);
		Assert.Equal(1, AgregarTextoNota.contadorEnter);
		// With one letter typed, 48 more fill the line to 49 letters after the dash; the 50th
		// letter starts a new line "-a" by itself.
		for (int n = 0; n < 48; n++) Tocar(a);
		Tocar(a);
		Assert.Equal("-" + new string('a', 49) + "\n-a", nota.text);
		Assert.Equal(2, AgregarTextoNota.contadorEnter);
	}
}
