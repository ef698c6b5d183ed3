using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace EvraTo.Framework.Common.Module.ViewModel.Vessel
{
    /// <summary>
    /// Reads the vessel attribute settings that are stored as XML: a root element holding one
    /// element per item.
    /// </summary>
    public static class VesAttributeExtensionMethod
    {
        /// <summary>
        /// The items of the XML under rootNode; none when there is no XML or it cannot be read.
        /// </summary>
        public static List<T> GetObjectFromXML<T>(this string xml, string rootNode = "root")
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return new List<T>();
            }

            try
            {
                var serializer = new XmlSerializer(typeof(List<T>), new XmlRootAttribute(rootNode));
                using (var reader = XmlReader.Create(new StringReader(xml)))
                {
                    return (serializer.Deserialize(reader) as List<T>) ?? new List<T>();
                }
            }
            catch (System.InvalidOperationException)
            {
                return new List<T>();
            }
            catch (XmlException)
            {
                return new List<T>();
            }
        }
    }
}
