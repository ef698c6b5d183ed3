/*
 * Root of the reporting XML: XmlSerializer reads the four root attributes and collects each
 * dataset child element into Events.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs
{
    [XmlRoot(Namespace = "", IsNullable = true, ElementName = "reporting")]
    [XmlType(AnonymousType = true)]
    public class ExternalData 
    {
        [XmlAttribute("version")]
        public string Version { get; set; }

        [XmlAttribute("type")]
        public string Type { get; set; }

        [XmlAttribute("sdbNetId")]
        public string SDBNetId { get; set; }

        [XmlAttribute("vessel")]
        public string Vessel { get; set; }

        [XmlElement("dataset")]
        public List<ExternalEvent> Events { get; set; }

        /// <summary>
        /// ErrorMessage has no Xml attribute, so XmlSerializer treats it as a child element named
        /// ErrorMessage.
        /// </summary>
        public string ErrorMessage{get;set;}
    }
}
