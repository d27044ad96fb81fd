using System.Xml.Serialization;
using System.Collections.Generic;

/// <summary>
/// Root element name must match the XML resource files.
/// </summary>
[XmlRoot("Languages")]
/// <summary>
/// Mantiene una lista de todos los idiomas del XML
/// </summary>
public class LanguageList
{
	public const string resourcePath = "Languages";
	
	[XmlElement("language")]
	public List<Language> list = new List<Language>();
	
	/// <summary>
	/// Carga el XML
	/// </summary>
	public static LanguageList LoadList(string recurso)
	{
		// A missing or unreadable resource gives an empty list instead of null, so callers can
		// always read .list.
		LanguageList list = ObjectSerializer.LoadObject<LanguageList>(recurso);
		if(list == null)
		{
			list = new LanguageList();
		}
		return list;
	}
	
	public static void SaveList(LanguageList languageList)
	{
		// Always saves under "Languages", whatever resource the list was loaded from.
		ObjectSerializer.SaveObject(languageList, resourcePath);
	}
}

/// <summary>
/// Class to keep the data about a Language entry
/// </summary>
public class Language
{
	/// <summary>
	/// Lookup key used by LanguageManager.Find; ES and EN hold the two texts.
	/// </summary>
	public string name = string.Empty;
	public string ES = string.Empty;
	public string EN = string.Empty;
}
