/*
 * Each instance holds one XML source and converts it to the other object model. The LINQ to XML
 * constructors fill _xNode and pair with CreateXmlDocument and CreateXmlElement; the XmlDocument
 * and XmlElement constructors fill _xmlNode and pair with CreateXDocument and CreateXElement. Both
 * fields are readonly, so the source chosen at construction never changes.
 */
using System.Xml;
using System.Xml.Linq;

namespace EvraTo.Framework.Common.Extensions
{
    /// <summary>
    /// Converts one document or element between LINQ to XML and XmlDocument by reading it
    /// through an XML reader into the other model.
    /// </summary>
    public class XmlConverter
    {
        /// <summary>
        /// Only one of the two fields is set; the other stays null for the object's lifetime.
        /// </summary>
        private readonly XNode _xNode;
        private readonly XmlNode _xmlNode;

        public XmlConverter(XDocument document)
        {
            _xNode = document;
        }

        public XmlConverter(XElement element)
        {
            _xNode = element;
        }

        public XmlConverter(XmlDocument document)
        {
            _xmlNode = document;
        }

        public XmlConverter(XmlElement element)
        {
            _xmlNode = element;
        }

        public XmlDocument CreateXmlDocument()
        {
            var xmlDocument = new XmlDocument();
            using (var reader = _xNode.CreateReader())
            {
                xmlDocument.Load(reader);
            }
            return xmlDocument;
        }

        public XmlElement CreateXmlElement()
        {
            // The element is the root of a new document built by CreateXmlDocument, so its
            // OwnerDocument is that new document.
            return CreateXmlDocument().DocumentElement;
        }

        public XDocument CreateXDocument()
        {
            // The result is a new tree loaded from _xmlNode, so later edits to one do not show in
            // the other.
            using (var reader = new XmlNodeReader(_xmlNode))
            {
                return XDocument.Load(reader);
            }
        }

        public XElement CreateXElement()
        {
            using (var reader = new XmlNodeReader(_xmlNode))
            {
                return XElement.Load(reader);
            }
        }
    }
}
