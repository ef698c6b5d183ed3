/*
 * Serializes to XML, writing each id in PswIds as a PswId element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayscaleXMLRequest
    {
        [XmlArrayItem("PswId")]
        public List<string> PswIds { get; set; }
    }
}
