/*
 * Round-trips objects as XML with XmlSerializer: loading reads a Resources text asset, and saving
 * writes that asset's .xml file, so both take the same extensionless path.
 */
using System.IO;
using System.Xml.Serialization;

using UnityEngine;

public class ObjectSerializer
{
    public static T LoadObject<T>(string resourcePath)
    {
        TextAsset file = Resources.Load(resourcePath) as TextAsset;
        // A missing or non-text asset yields default, which is null for reference types.
        if (!file) return default(T);

        TextReader reader = new StringReader(file.text);

        XmlSerializer serializer = new XmlSerializer(typeof(T));
        T otherObject = (T)serializer.Deserialize(reader);

        reader.Close();
        return otherObject;
    }

    public static void SaveObject<T>(T source, string resourcePath)
    {
        XmlSerializer serializer = new XmlSerializer(typeof(T));
        TextWriter writer = new StreamWriter(Application.dataPath + "/Resources/" + resourcePath + ".xml");
        try
        {
            serializer.Serialize(writer, source);
        }
        finally
        {
            // Closing in finally releases the file even if serialization throws.
            writer.Close();
        }
    }
}
