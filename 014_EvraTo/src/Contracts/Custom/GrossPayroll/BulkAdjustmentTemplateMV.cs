/*
 * Maps five ExcelPostionElement<int> properties to XML elements. The XmlElement attributes fix the
 * element names, so renaming a property in code keeps the same element name in serialized XML.
 */
using System.Xml.Serialization;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class BulkAdjustmentTemplateMV
    {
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
