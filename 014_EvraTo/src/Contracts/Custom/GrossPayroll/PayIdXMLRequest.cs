/*
 * Wraps a list of pay ids for XML serialization.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayIdXMLRequest
    {
        /// <summary>
        /// XmlSerializer writes each list entry as its own PayId element inside the PayIds element.
        /// </summary>
        [XmlArrayItem("PayId")]
        public List<string> PayIds { get; set; }
    }
}
