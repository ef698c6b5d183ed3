/*
 * Declares the XML elements PeriodId, ClientId, TemplateId, HeaderGroup and ColumnHeader, each
 * read into an ExcelPostionElement<int>.
 */
using System.Xml.Serialization;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class SeniorityRateFile
    {
        /// <summary>
        /// XmlElement fixes each element name, so renaming a property does not change the XML it
        /// reads or writes.
        /// </summary>
        [XmlElement("PeriodId")]
        public ExcelPostionElement<int> PeriodId { get; set; }

        [XmlElement("ClientId")]
        public ExcelPostionElement<int> ClientId { get; set; }

        [XmlElement("TemplateId")]
        public ExcelPostionElement<int> TemplateId { get; set; }

        [XmlElement("HeaderGroup")]
        public ExcelPostionElement<int> HeaderGroup { get; set; }

        [XmlElement("ColumnHeader")]
        public ExcelPostionElement<int> ColumnHeader { get; set; }
    }
}
