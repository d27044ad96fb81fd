/*
 * Builds the quiz screen in the test constructor, which xUnit runs anew for every test. Each test
 * therefore starts from level select, with Spanish set and the quiz and result panels hidden.
 * Tests tap the level button to load question 1, then answer, step, listen and reset. Right
 * answers are stored per language as a string of 0 and 1 places and add a question-and-answer
 * entry to that language's accordion text; the level screen counts the stored answers out of 11.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The "Evaluacion" screen: level select, then the quiz panel, then the result panel.</summary>
public class QuizTests : Scene
{
	readonly GameObject nivel, cuestionario, resultado, repaso;
	readonly GameObject[] aciertos = new GameObject[3], errores = new GameObject[3];
	readonly selecnivel seleccion;
	readonly ReestableceValores reiniciar;
	readonly CargarPreguntas preguntas;
	readonly ValidarRespuesta[] respuestas = new ValidarRespuesta[3];
	readonly ManagerAudioResp[] bocinas = new ManagerAudioResp[4];
	readonly ControladorPreguntas siguientePregunta, preguntaAnterior;
	readonly RetroPregyResp retro;
	readonly AudioSource sonido;
	readonly resultados final;
	readonly RegresaEvaluacion regresar;

	public QuizTests()
	{
		SettingsManager.SetIdioma("es");
		Host.Load("Evaluacion");
		Camara();
		nivel = Objeto("SeleccionarNivel");
		seleccion = Boton<selecnivel>(0, 200, nivel);
		seleccion.gameObject.AddComponent(typeof(AudioSource));
		seleccion.seleccionarNivel = nivel;
		seleccion.avance = Texto("Avance", nivel);
		reiniciar = Boton<ReestableceValores>(200, 200, nivel);

		cuestionario = Objeto("Cuestionario");
		cuestionario.SetActive(false);
		resultado = Objeto("Resultado");
		resultado.SetActive(false);
		seleccion.cuestionario = cuestionario;
		GameObject padre = Objeto("AudioPreguntas", 0, 0, cuestionario);
		sonido = (AudioSource)padre.AddComponent(typeof(AudioSource));
		padre.AddComponent(typeof(PadreManagerAudioResp));
		preguntas = (CargarPreguntas)Objeto("Preguntas", 0, 0, cuestionario).AddComponent(typeof(CargarPreguntas));
		preguntas.resultado = resultado;
		preguntas.pregunta = Texto("Pregunta", cuestionario);
		preguntas.respuesta1 = Texto("Respuesta1", cuestionario);
		preguntas.respuesta2 = Texto("Respuesta2", cuestionario);
		preguntas.respuesta3 = Texto("Respuesta3", cuestionario);
		preguntas.atrasOcultar = Objeto("AtrasOculto", 0, 0, cuestionario);
		preguntas.anterior = Objeto("Anterior", 0, 0, cuestionario);
		preguntas.siguiente = Objeto("Siguiente", 0, 0, cuestionario);
		repaso = Objeto("PregyRep", 0, 0, cuestionario);
		// Marks are shared: every answer button gets all three right and wrong marks and shows the
		// one for its own slot.
		for (int k = 0; k < 3; k++)
		{
			aciertos[k] = Objeto("a" + (k + 1), 0, 0, cuestionario);
			errores[k] = Objeto("e" + (k + 1), 0, 0, cuestionario);
		}
		for (int k = 0; k < 3; k++)
		{
			ValidarRespuesta r = respuestas[k] = Boton<ValidarRespuesta>(-200 + 200 * k, 0, cuestionario);
			// respuestaAsignada is the on-screen slot 1 to 3; the answer number each slot shows
			// sits in valor1 to valor3 after the shuffle.
			r.respuestaAsignada = k + 1;
			r.a1 = aciertos[0];
			r.a2 = aciertos[1];
			r.a3 = aciertos[2];
			r.e1 = errores[0];
			r.e2 = errores[1];
			r.e3 = errores[2];
			r.PregyRep = repaso;
		}
		for (int k = 0; k < 4; k++)
		{
			// Speaker 2 reads the answer in slot 2 and speaker 4 reads the question, as the audio
			// test shows.
			bocinas[k] = Boton<ManagerAudioResp>(-300 + 200 * k, -100, cuestionario);
			bocinas[k].respaudio = k + 1;
		}
		siguientePregunta = Boton<ControladorPreguntas>(300, -200, cuestionario);
		siguientePregunta.Valor = 1;
		preguntaAnterior = Boton<ControladorPreguntas>(-300, -200, cuestionario);
		preguntaAnterior.Valor = 2;
		retro = Boton<RetroPregyResp>(300, 100, cuestionario);
		retro.gameObject.AddComponent(typeof(AudioSource));

		final = (resultados)resultado.AddComponent(typeof(resultados));
		final.cuestionario = cuestionario;
		final.reg = Texto("Regresar", resultado);
		final.sig = Texto("Continuar", resultado);
		final.REGRESAR = final.reg.gameObject;
		final.SIGUIENTE = final.sig.gameObject;
		regresar = Boton<RegresaEvaluacion>(-100, -300, resultado);
		regresar.seleccionarnivel = nivel;
		regresar.resultado = resultado;
	}

	/// <summary>Taps the level select and lets the first question load.</summary>
	void Empezar()
	{
		Tocar(seleccion);
		Host.Frame();
	}

	/// <summary>The answer button that shows R1, the right answer.</summary>
	int Correcta()
	{
		// Answer 1 is the right one, so this returns the slot showing it: with valor1 = 3 and
		// valor2 = 1 it returns 1. Adding 1 mod 3 to the result then gives a wrong slot.
		return CargarPreguntas.valor1 == 1 ? 0 : CargarPreguntas.valor2 == 1 ? 1 : 2;
	}

	[Theory]
	[InlineData("es", "3 de 11")]
	[InlineData("en", "1 of 11")]
	public void LevelSelectCountsTheRightAnswersOfTheLanguageAndStartsTheQuiz(string idioma, string avance)
	{
		SettingsManager.SetIdioma(idioma);
		// Three right Spanish answers and one English answer; only the current language's answers
		// are counted, out of 11.
		SettingsManager.SetDatosCuestionarioES("101100000000", 1, 1);
		SettingsManager.SetDatosCuestionarioEN("000000000010", 1, 1);
		Host.Frame();
		Assert.Equal(avance, seleccion.avance.text);
		Empezar();
		Assert.Equal(1, CargarPreguntas.numNivel);
		Assert.Equal(1, CargarPreguntas.numPregunta);
		Assert.False(nivel.activeSelf);
		Assert.True(cuestionario.activeSelf);
	}

	[Fact]
	public void QuestionShowsItsThreeAnswersOnceInTheShuffledOrder()
	{
		Empezar();
		Assert.Equal("Pregunta 1", preguntas.pregunta.text);
		int[] orden = { CargarPreguntas.valor1, CargarPreguntas.valor2, CargarPreguntas.valor3 };
		// The three slots hold answers 1, 2 and 3 in some order, each once.
		Assert.Equal(new[] { 1, 2, 3 }, orden.Order());
		Assert.Equal("Respuesta " + orden[0] + " de la pregunta 1", preguntas.respuesta1.text);
		Assert.Equal("Respuesta " + orden[1] + " de la pregunta 1", preguntas.respuesta2.text);
		Assert.Equal("Respuesta " + orden[2] + " de la pregunta 1", preguntas.respuesta3.text);
		Assert.False(preguntas.anterior.activeSelf);
	}

	[Fact]
	public void RightAnswerIsStoredAndReviewedOnceAndAWrongOneOnlyMarked()
	{
		Empezar();
		int bien = Correcta(), mal = (bien + 1) % 3;
		Tocar(respuestas[mal]);
		Assert.True(errores[mal].activeSelf);
		// A wrong answer shows its mark but stores nothing, not even zeros.
		Assert.Equal("", SettingsManager.GetDatosCuestionarioES(1, 1));
		Tocar(respuestas[bien]);
		Host.Frame();
		// The right answer sets place 1 of the Spanish string for question 1 and leaves English
		// empty.
		Assert.Equal("100000000000", SettingsManager.GetDatosCuestionarioES(1, 1));
		Assert.Equal("", SettingsManager.GetDatosCuestionarioEN(1, 1));
		// The accordion entry is two line breaks, then P: with the question and R: with the right
		// answer.
		Assert.Equal("\n\nP:  Pregunta 1\nR:  Respuesta 1 de la pregunta 1", SettingsManager.GetDatosAcordeonES(1));
		Assert.True(aciertos[bien].activeSelf);
		Assert.False(aciertos[mal].activeSelf);
		Assert.False(errores[mal].activeSelf);
		Assert.True(repaso.activeSelf);
		// Once answered, the question ignores a wrong tap and adds no second accordion entry.
		Tocar(respuestas[mal]);
		Assert.False(errores[mal].activeSelf);
		Assert.Equal("\n\nP:  Pregunta 1\nR:  Respuesta 1 de la pregunta 1", SettingsManager.GetDatosAcordeonES(1));
	}

	[Fact]
	public void QuestionsStepToTheResultsBackToLevelSelectAndResetKeepsTheQuizWorking()
	{
		SettingsManager.SetIdioma("en");
		Empezar();
		Tocar(respuestas[Correcta()]);
		Tocar(siguientePregunta);
		Assert.Equal("Question 2", preguntas.pregunta.text);
		Assert.True(preguntas.anterior.activeSelf);
		Tocar(respuestas[(Correcta() + 1) % 3]);
		Tocar(siguientePregunta);
		// Stepping either way clears the wrong marks of the question being left.
		Assert.DoesNotContain(errores, e => e.activeSelf);
		Tocar(respuestas[(Correcta() + 1) % 3]);
		Tocar(preguntaAnterior);
		Assert.DoesNotContain(errores, e => e.activeSelf);
		Tocar(preguntaAnterior);
		Assert.Equal("Question 1", preguntas.pregunta.text);
		// Eleven forward steps from question 1 end on the result panel after a frame.
		for (int n = 1; n <= 11; n++) Tocar(siguientePregunta);
		Host.Frame();
		Assert.True(resultado.activeSelf);
		Assert.False(cuestionario.activeSelf);
		Assert.Equal("Try again", final.reg.text);
		Assert.Equal("Continue", final.sig.text);

		Tocar(regresar);
		Assert.True(nivel.activeSelf);
		Assert.False(resultado.activeSelf);
		// Back on level select, the one right English answer from question 1 counts as 1 of 11.
		Assert.Equal("1 of 11", seleccion.avance.text);
		// Reset writes twelve zeros for the current language, empties its accordion text and
		// restarts the count; a new start hides repaso again.
		Tocar(reiniciar);
		Assert.Equal("000000000000", SettingsManager.GetDatosCuestionarioEN(1, 1));
		Assert.Equal("", SettingsManager.GetDatosAcordeonEN(1));
		Assert.Equal("0 of 11", seleccion.avance.text);
		Empezar();
		Assert.Equal("Question 1", preguntas.pregunta.text);
		Assert.False(repaso.activeSelf);
	}

	[Fact]
	public void QuizAudioPlaysAnswersAndQuestionWhileUnansweredThenTheGradeAndStopsOnChange()
	{
		Empezar();
		Host.Frame();
		// Question 1's clip is set after one more frame; clip names end in _es or _en by language,
		// as the last part shows.
		Assert.Equal("Ea1preg1n1fem_es", sonido.clip.name);
		Tocar(bocinas[1]);
		// Speaker 2 plays the answer shown in slot 2, whose number is valor2.
		Assert.Equal("Ea1p1r" + CargarPreguntas.valor2 + "n1fem_es", sonido.clip.name);
		Tocar(bocinas[3]);
		Assert.Equal("Ea1preg1n1fem_es", sonido.clip.name);
		Tocar(respuestas[(Correcta() + 1) % 3]);
		// Once a tap grades the question, its "error" or "acierto" clip plays, and the speakers no
		// longer replace it.
		Assert.Equal("error", sonido.clip.name);
		Tocar(respuestas[Correcta()]);
		Assert.Equal("acierto", sonido.clip.name);
		Tocar(bocinas[0]);
		Assert.Equal("acierto", sonido.clip.name);
		Assert.True(sonido.isPlaying);

		Tocar(siguientePregunta);
		// Stepping stops the sound before the next question's clip is set.
		Assert.False(sonido.isPlaying);
		Host.Frame();
		Assert.Equal("Ea1preg2n1fem_es", sonido.clip.name);
		Tocar(retro);
		// The retro button plays the question on its own source, then 0.1 later the right answer,
		// number 1.
		Assert.Equal("Ea1preg2n1fem_es", retro.audio.clip.name);
		Host.Run(0.1f);
		Assert.Equal("Ea1p2r1n1fem_es", retro.audio.clip.name);
		Assert.True(retro.audio.isPlaying);

		// Answered in Spanish only: in English question 1 still reads its question and answers.
		SettingsManager.SetIdioma("en");
		Tocar(preguntaAnterior);
		Host.Frame();
		Assert.Equal("Ea1preg1n1fem_en", sonido.clip.name);
		Tocar(bocinas[1]);
		Assert.Equal("Ea1p1r" + CargarPreguntas.valor2 + "n1fem_en", sonido.clip.name);
	}
}
