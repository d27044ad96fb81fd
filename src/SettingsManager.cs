/*
 * Keeps the app's settings and progress in PlayerPrefs as strings, one static Get and Set pair per
 * value. Each Get builds the same key as its Set, so a read returns the last value written under
 * those arguments, and a key never written returns the PlayerPrefs default. Numbers are joined
 * into the key as text; note 4 of topic 2 is stored under Nota4Tema2.
 */
using UnityEngine;

public class SettingsManager : MonoBehaviour
{
	#region Apuntes

	/// <summary>
	/// SeleccionarNota passes LecturaNotaTema.nombreXml as numeroTema, probes notes 1 to 200 here
	/// and counts each one whose text is not empty.
	/// </summary>
	public static string GetNota(string numeroNota, string numeroTema)
	{
		return PlayerPrefs.GetString("Nota"+numeroNota+"Tema"+numeroTema);
	}
	
	public static void SetNota(string texto, string numeroNota, string numeroTema)
	{
		PlayerPrefs.SetString("Nota"+numeroNota+"Tema"+numeroTema, texto);
	}
	
	/// <summary>
	/// A separate prefix pair keeps this value apart from the note text: note 4 of topic 2 goes
	/// under NotaValorp4TemaValorp2, not Nota4Tema2.
	/// </summary>
	public static string GetSize(string numeroNota, string numeroTema)
	{
		return PlayerPrefs.GetString("NotaValorp"+numeroNota+"TemaValorp"+numeroTema);
	}
	
	public static void SetSize(string texto, string numeroNota, string numeroTema)
	{
		PlayerPrefs.SetString("NotaValorp"+numeroNota+"TemaValorp"+numeroTema, texto);
	}
	
	/// <summary>
	/// The int is appended as text, so banner 3 reads AvanceBanner3; GetBanner and SetBanner meet
	/// only when given the same number.
	/// </summary>
	public static string GetBanner(int numeroBanner)
	{
		return PlayerPrefs.GetString("AvanceBanner"+numeroBanner);
	}
	
	public static void SetBanner(string avanceBanner,int numeroBanner)
	{
		PlayerPrefs.SetString("AvanceBanner"+numeroBanner, avanceBanner);
	}
	
	public static string GetPractica(string numeroTema)
	{
		return PlayerPrefs.GetString("avancePractica"+numeroTema);
	}
	
	public static void SetPractica(string avancePractica,string numeroTema)
	{
		PlayerPrefs.SetString("avancePractica"+ numeroTema, avancePractica);
	}
	
	/// <summary>
	/// LanguageManager.GetStringSpecific returns the ES text only when this is exactly "es" and the
	/// EN text for anything else, while SeleccionarNota rewrites its labels only for "es" or "en".
	/// </summary>
	public static string GetIdioma()
	{
		return PlayerPrefs.GetString("Idioma");
	}
	
	public static void SetIdioma(string idioma)
	{
		PlayerPrefs.SetString("Idioma", idioma);
	}

	public static string GetLicencia()
	{
		return PlayerPrefs.GetString("Licencia");
	}
	
	public static void SetLicencia(string licencia)
	{
		PlayerPrefs.SetString("Licencia", licencia);
	}
	
	/// <summary>
	/// Nombre, Escolar, Grado, Grupo, Turno and Sesion likewise hold one value each; GetEscolaridad
	/// reads the key Escolar.
	/// </summary>
	public static string GetNombre()
	{
		return PlayerPrefs.GetString("Nombre");
	}
	
	public static void SetNombre(string nombre)
	{
		PlayerPrefs.SetString("Nombre", nombre);
	}
	
	public static string GetEscolaridad()
	{
		return PlayerPrefs.GetString("Escolar");
	}
	
	public static void SetEscolaridad(string escolar)
	{
		PlayerPrefs.SetString("Escolar", escolar);
	}
	
	public static string GetGrado()
	{
		return PlayerPrefs.GetString("Grado");
	}
	
	public static void SetGrado(string grado)
	{
		PlayerPrefs.SetString("Grado", grado);
	}
	
	public static string GetGrupo()
	{
		return PlayerPrefs.GetString("Grupo");
	}
	
	public static void SetGrupo(string grupo)
	{
		PlayerPrefs.SetString("Grupo", grupo);
	}
	
	public static string GetTurno()
	{
		return PlayerPrefs.GetString("Turno");
	}
	
	public static void SetTurno(string turno)
	{
		PlayerPrefs.SetString("Turno", turno);
	}
	
	public static string GetSesiones()
	{
		return PlayerPrefs.GetString("Sesion");
	}
	
	public static void SetSesiones(string sesion)
	{
		PlayerPrefs.SetString("Sesion", sesion);
	}
	
	public static string GetAvatar()
	{
		return PlayerPrefs.GetString("Avatar");
	}
	
	public static void SetAvatar(string avatar)
	{
		PlayerPrefs.SetString("Avatar", avatar);
	}
	
	public static string GetLogin()
	{
		return PlayerPrefs.GetString("Login");
	}
	
	public static void SetLogin(string login)
	{
		PlayerPrefs.SetString("Login", login);
	}

	/// <summary>
	/// Spanish and English progress use different prefixes, so the same numeroXML keeps one value
	/// per language.
	/// </summary>
	public static string GetAvanceClaseEsp(int numeroXML)
	{
		return PlayerPrefs.GetString("AvanceClaseEsp"+ numeroXML);
	}
	
	public static void SetAvanceClaseEsp(string avanceClaseEsp,int numeroXML)
	{
		PlayerPrefs.SetString("AvanceClaseEsp"+ numeroXML, avanceClaseEsp);
	}

	public static string GetAvanceClaseEn(int numeroXML)
	{
		return PlayerPrefs.GetString("AvanceClaseEn"+ numeroXML);
	}
	
	public static void SetAvanceClaseEn(string avanceClaseEn,int numeroXML)
	{
		PlayerPrefs.SetString("AvanceClaseEn"+ numeroXML, avanceClaseEn);
	}

	/// <summary>
	/// The string prefix comes first, so numeroXML and nivel are appended as text rather than
	/// added: 1 and 2 give ContestadoES12, not ContestadoES3.
	/// </summary>
	public static string GetDatosCuestionarioES(int numeroXML,int nivel)
	{
		return PlayerPrefs.GetString("ContestadoES"+ numeroXML+nivel);
	}
	
	/// <summary>
	/// The empty string between the numbers builds the same key as the getter, so values written
	/// here are found by GetDatosCuestionarioES.
	/// </summary>
	public static void SetDatosCuestionarioES(string DatosCuestionarioES,int numeroXML,int nivel)
	{
		PlayerPrefs.SetString("ContestadoES"+numeroXML+""+nivel, DatosCuestionarioES);
	}

	public static string GetDatosCuestionarioEN(int numeroXML,int nivel)
	{
		return PlayerPrefs.GetString("ContestadoEN"+ numeroXML+nivel);
	}
	
	public static void SetDatosCuestionarioEN(string DatosCuestionarioEN,int numeroXML,int nivel)
	{
		PlayerPrefs.SetString("ContestadoEN"+numeroXML+""+nivel, DatosCuestionarioEN);
	}
	
	/// <summary>
	/// As with class progress, this state has one key per language and per numeroXML, for example
	/// AcordeonEN5.
	/// </summary>
	public static string GetDatosAcordeonEN(int numeroXML)
	{
		return PlayerPrefs.GetString("AcordeonEN"+ numeroXML);
	}
	
	public static void SetDatosAcordeonEN(string DatosAcordeonEN,int numeroXML)
	{
		PlayerPrefs.SetString("AcordeonEN"+ numeroXML, DatosAcordeonEN);
	}
	
	public static string GetDatosAcordeonES(int numeroXML)
	{
		return PlayerPrefs.GetString("AcordeonES"+ numeroXML);
	}
	
	public static void SetDatosAcordeonES(string DatosAcordeonES,int numeroXML)
	{
		PlayerPrefs.SetString("AcordeonES"+ numeroXML, DatosAcordeonES);
	}

	public static string GetMaestro()
	{
		return PlayerPrefs.GetString("Maestro");
	}
	
	public static void SetMaestro(string maestro)
	{
		PlayerPrefs.SetString("Maestro", maestro);
	}

	public static string GetPadre()
	{
		return PlayerPrefs.GetString("Padre");
	}
	
	public static void SetPadre(string padre)
	{
		PlayerPrefs.SetString("Padre", padre);
	}

	public static string GetAplicacion()
	{
		return PlayerPrefs.GetString("Aplicacion");
	}
	
	public static void SetAplicacion(string aplicacion)
	{
		PlayerPrefs.SetString("Aplicacion", aplicacion);
	}

	/// <summary>
	/// These keys take no number, so each Set replaces the one stored value for the whole app.
	/// </summary>
	public static string GetTema()
	{
		return PlayerPrefs.GetString("Tema");
	}
	
	public static void SetTema(string tema)
	{
		PlayerPrefs.SetString("Tema", tema);
	}

	public static string GetEvaluacion()
	{
		return PlayerPrefs.GetString("Evaluacion");
	}
	
	public static void SetEvaluacion(string evaluacion)
	{
		PlayerPrefs.SetString("Evaluacion", evaluacion);
	}

	public static string GetPregunta()
	{
		return PlayerPrefs.GetString("Pregunta");
	}
	
	public static void SetPregunta(string pregunta)
	{
		PlayerPrefs.SetString("Pregunta", pregunta);
	}

	public static string GetRespuesta()
	{
		return PlayerPrefs.GetString("Respuesta");
	}
	
	public static void SetRespuesta(string respuesta)
	{
		PlayerPrefs.SetString("Respuesta", respuesta);
	}

	public static string GetCorrecto()
	{
		return PlayerPrefs.GetString("Correcto");
	}
	
	public static void SetCorrecto(string correcto)
	{
		PlayerPrefs.SetString("Correcto", correcto);
	}



	#endregion
}
