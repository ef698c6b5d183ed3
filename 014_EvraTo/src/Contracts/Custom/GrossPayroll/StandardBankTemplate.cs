/*
 * Declares the XML elements VesselName, IMONumber, MonthName and ColumnHeader, each typed
 * ExcelPostionElement<int>.
 */
using System.Xml.Serialization;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class StandardBankTemplate
    {
        /// <summary>
        /// The XmlElement names match the property names, but the serializer uses the attribute
        /// names.
        /// </summary>
        [XmlElement("VesselName")]
        public ExcelPostionElement<int> VesselName { get; set; }

        [XmlElement("IMONumber")]
        public ExcelPostionElement<int> IMONumber { get; set; }

        [XmlElement("MonthName")]
        public ExcelPostionElement<int> MonthName { get; set; }

        [XmlElement("ColumnHeader")]
        public ExcelPostionElement<int> ColumnHeader { get; set; }
    }
}
