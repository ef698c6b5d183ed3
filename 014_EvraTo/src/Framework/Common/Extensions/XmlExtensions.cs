/*
 * Converts between System.Xml DOM types and LINQ to XML types by handing each source to an
 * XmlConverter, and moves XML text between strings and readers.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace EvraTo.Framework.Common.Extensions
{
    public static class XmlExtensions
    {
        public static XmlDocument ToXmlDocument(this XDocument document)
        {
            return new XmlConverter(document).CreateXmlDocument();
        }

        public static XmlElement ToXmlElement(this XElement element)
        {
            return new XmlConverter(element).CreateXmlElement();
        }

        public static XDocument ToXDocument(this XmlDocument document)
        {
            return new XmlConverter(document).CreateXDocument();
        }

        public static XElement ToXElement(this XmlElement element)
        {
            return new XmlConverter(element).CreateXElement();
        }

        public static string AsString(this XmlReader reader)
        {
            var sb = new StringBuilder();
            // The first Read moves the reader onto the first node and into the Interactive state
            // the loop tests. ReadOuterXml then returns each node's markup and advances past it,
            // so every top-level node lands on its own line.
            reader.Read();
            while (reader.ReadState == ReadState.Interactive)
            {
                // Whitespace between nodes is passed over, so it adds no empty lines.
                if (reader.NodeType == XmlNodeType.Whitespace)
                    reader.Read();
                else
                    sb.AppendLine(reader.ReadOuterXml());
            }
            return sb.ToString();
        }

        public static XmlReader AsXmlReader(this string input)
        {
            // The reader reads from a StringReader over input; disposing it is left to the caller.
            return new XmlTextReader(new StringReader(input));
        }

        public static XmlReader AsXmlReader(this string input, bool isInteractive)
        {
            XmlReader xmlReader = AsXmlReader(input);

            if (isInteractive)
            {
                // MoveToContent skips the declaration, comments and whitespace up to the first
                // content node, such as the root element.
                xmlReader.MoveToContent();
            }

            return xmlReader;
        }
    }
}
