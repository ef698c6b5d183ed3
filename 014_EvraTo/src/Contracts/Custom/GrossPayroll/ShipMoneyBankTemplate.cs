/*
 * Declares the XML elements Vessel, PayrollPeriod and ColumnHeader, each typed
 * ExcelPostionElement<int>. The attribute names, not the property names, decide the XML.
 */
using System.Xml.Serialization;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class ShipMoneyBankTemplate
    {
        [XmlElement("Vessel")]
        public ExcelPostionElement<int> Vessel { get; set; }

        [XmlElement("PayrollPeriod")]
        public ExcelPostionElement<int> PayrollPeriod { get; set; }

        [XmlElement("ColumnHeader")]
        public ExcelPostionElement<int> ColumnHeader { get; set; }
    }
}
