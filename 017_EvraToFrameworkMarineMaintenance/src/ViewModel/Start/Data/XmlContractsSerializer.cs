/*
 * Turns an object into a compact XML string with no indentation, no XML declaration, no byte-order
 * mark and no namespace declarations. Null input returns null, and any exception during
 * serialization also returns null.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public static class XmlContractsSerializer<T> where T : class
    {
        public static string GetXmlString(T data)
        {
            string result = null;

            if (data == null) return result;

            try
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = false;
                settings.OmitXmlDeclaration = true;
                // Passing false suppresses the byte-order mark, so the decoded string does not
                // begin with an invisible BOM character.
                settings.Encoding = new UTF8Encoding(false);

                using (MemoryStream ms = new MemoryStream())
                {
                    using (XmlWriter xw = XmlWriter.Create(ms, settings))
                    {
                        var xmlSerializer = new XmlSerializer(typeof(T));
                        // A namespace map holding only the empty qualified name keeps the
                        // serializer from writing its default xsi and xsd declarations.
                        xmlSerializer.Serialize(xw, data, new XmlSerializerNamespaces(new[] { System.Xml.XmlQualifiedName.Empty }));
                    }
                    // The buffer is read only after the writer's using block has disposed it,
                    // which flushes all buffered output into the stream.
                    result = Encoding.UTF8.GetString(ms.ToArray());
                }
            }
            catch { }

            return result;
        }
    }
}
