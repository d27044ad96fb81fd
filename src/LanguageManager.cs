using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Clase que inicializa el lenguaje con la base de datos Xml que representa el resto de los idiomas
/// </summary>
public class LanguageManager : MonoBehaviour 
{
	private const string languageListPath = "Languages";//Ruta xml
	public List<Language> languages;//Lista de todos los idiomas en la base de dato
	private static LanguageManager _current;
	
	/// <summary>
	/// Lazily built per scene; which XML is loaded depends on the scene name at first access, and
	/// the loaders also set page or topic counts on other classes.
	/// </summary>
	public static LanguageManager current
	{
		get
		{
			if(_current == null)
			{//Si no hay ningun idioma cargado, cargar uno
				// The GameObject is not kept across loads, so a new scene builds it again and
				// reloads its own XML.
				GameObject go = new GameObject(languageListPath);
				
				_current = go.AddComponent(typeof(LanguageManager)) as LanguageManager;
				//Si la aplicación solo ocupa la base de datos de apuntes, cargar solo eso
				if(Application.loadedLevelName.Equals ("MainMenu")||Application.loadedLevelName.Equals ("Despedida")||Application.loadedLevelName.Equals ("Practica"))
				{
					_current.languages = LanguageList.LoadList(languageListPath).list;
				}
				//Si la aplicación solo ocupa la base de datos de la clase, cargar solo eso
				if(Application.loadedLevelName.Equals ("Clase"))
				{
					// Lesson files are picked by the number chosen on an earlier screen, as
					// "Clase" plus that value.
					_current.languages = LanguageList.LoadList("Clase"+ValorBotones.ValorXml).list;
					Clase.sizeXml = _current.languages.Count;//El tamaño total de todos los temas del xml		
				}
				//Si la aplicación solo ocupa la base de datos del resumen, cargar solo eso
				if(Application.loadedLevelName.Equals ("Resumen"))
				{
					_current.languages = LanguageList.LoadList("Resumen"+ValorBotones.ValorXml).list;
					MoverResumen.sizeXml = _current.languages.Count;//El tamaño total de todos los temas del xml		
				}
				//Si la aplicación solo ocupa la base de datos del tema de apuntes, cargar solo eso
				if(Application.loadedLevelName.Equals ("Indice") || Application.loadedLevelName.Equals ("LibretaApuntes"))
				{
					// Both screens read the same topic list and set its count.
					_current.languages = LanguageList.LoadList("Temario").list;
					//Datos de total de temas que existen en el xml
					SeleccionarTema.sizeTemas = _current.languages.Count;//El tamaño total de todos los temas del xml		

				}
				//Si la aplicación solo ocupa la base de datos del cuestionario, cargar solo eso
				if(Application.loadedLevelName.Equals ("Evaluacion"))
				{
					_current.languages = LanguageList.LoadList("Cuestionario1").list;
					// Five levels: each gets an equal share, and a remainder is dropped; 23
					// entries give 4 per level.
					CargarPreguntas.PxNivel = _current.languages.Count/5;
					selecnivel.ValorAvance = _current.languages.Count/5;
				}
				// A scene not listed leaves languages null, and Find would then throw.
				if(Application.loadedLevelName.Equals ("Glosario"))
				{
					_current.languages = LanguageList.LoadList("Glosario"+ValorBotones.ValorXml).list;
				}

			}
			
			return _current;
		}
	}
	
	
	/// <summary>
	/// A missing name returns a blank entry with empty texts, never null; with duplicates the first
	/// wins.
	/// </summary>
	public Language Find(string name)
	{
		Language value = new Language();
		
		foreach (Language l in languages)
		{
			//Si existe el item en el diccionario, se asigna
			if(l.name == name)
			{
				value = l;
				break;
			}
		}
		
		return value;
	}
	/// <summary>
	/// Función apra reemplazar textos ciclados
	/// </summary>
	public string GetStringSpecific(string name)
	{
		Language lang = Find (name);
		// Any setting other than "es", including unset, shows English.
		if(SettingsManager.GetIdioma() == "es")
		{
			return lang.ES;
		}
		else
		{
			return lang.EN;
		}
	}
	
	public void DummyInitialization()
	{
		
	}
}
