/*
 * XmlSerializer maps each property to a child element of the named element, and each one holds an
 * ExcelPostionElement<int> value.
 */
using System.Xml.Serialization;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class UkraineBankFileTemplate
    {
        [XmlElement("VesselName")]
        public ExcelPostionElement<int> VesselName { get; set; }

        [XmlElement("MonthName")]
        public ExcelPostionElement<int> MonthName { get; set; }

        [XmlElement("ColumnHeader")]
        public ExcelPostionElement<int> ColumnHeader { get; set; }
    }
}
