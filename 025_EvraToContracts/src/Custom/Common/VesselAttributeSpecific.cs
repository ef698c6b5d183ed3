/*
 * Holds one named attribute value with its interval, range, percent and month settings, flags and
 * connection details, all as strings, and it can be serialized in two ways. DataContractSerializer
 * writes each member under its property name. XmlSerializer ignores DataMember and writes XML
 * attributes under the names given here, so AttributeValue appears as "value" and IntervalTypeId
 * as "IntervalType".
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace EvraTo.Contracts.Custom.Common
{
    [DataContract]
    public class VesselAttributeSpecific
    {
        [DataMember]
        [XmlAttribute("identifier")]
        public string Identifier { get; set; }

        [DataMember]
        [XmlAttribute("value")]
        public string AttributeValue { get; set; }

        [DataMember]
        [XmlAttribute("IntervalType")]
        public string IntervalTypeId { get; set; }

        /// <summary>
        /// Boolean-like values such as IsCritical, CanReschedule and IsDefault are strings, so the
        /// text passes through as is with no parsing.
        /// </summary>
        [DataMember]
        [XmlAttribute("IsCritical")]
        public string IsCritical { get; set; }

        [DataMember]
        [XmlAttribute("From")]
        public string FromValue { get; set; }

        /// <summary>
        /// XML attribute names are case-sensitive, so "to" here, "From" above and "Percentvalue"
        /// below must match the incoming XML exactly, or the property stays null.
        /// </summary>
        [DataMember]
        [XmlAttribute("to")]
        public string ToValue { get; set; }

        [DataMember]
        [XmlAttribute("Percentvalue")]
        public string PercentValue { get; set; }

        [DataMember]
        [XmlAttribute("MonthValue")]
        public string MonthsValue { get; set; }

        [DataMember]
        [XmlAttribute("CanReschedule")]
        public string CanReschedule { get; set; }

        [DataMember]
        [XmlAttribute("Name")]
        public string Name { get; set; }

        [DataMember]
        [XmlAttribute("Description")]
        public string Description { get; set; }

        [DataMember]
        [XmlAttribute("Default")]
        public string IsDefault { get; set; }

        [DataMember]
        [XmlAttribute("BaseURL")]
        public string BaseUrl { get; set; }

        [DataMember]
        [XmlAttribute("HeaderKey")]
        public string HeaderKey { get; set; }

        [DataMember]
        [XmlAttribute("HeaderValue")]
        public string HeaderValue { get; set; }

        [DataMember]
        [XmlAttribute("UserName")]
        public string UserName { get; set; }

        [DataMember]
        [XmlAttribute("Password")]
        public string Password { get; set; }
    }
}
