using System;
using System.IO;
using System.Xml.Serialization;

namespace welrinix.XML
{
    /// <summary>
    /// Reads an object of type T from an XML file written by XmlSerializer.
    /// </summary>
    public static class ObjectXMLSerializer<T> where T : class
    {
        /// <summary>
        /// Null when the file's content is not a T; a file that can't be opened throws.
        /// </summary>
        public static T Load(string sPath)
        {
            using (StreamReader reader = new StreamReader(sPath))
            {
                try
                {
                    return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
                }
                catch (InvalidOperationException)
                {
                    return null;
                }
            }
        }
    }
}
