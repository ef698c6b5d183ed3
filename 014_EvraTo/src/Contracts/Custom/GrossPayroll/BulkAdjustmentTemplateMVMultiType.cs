using System.Xml.Serialization;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Has the same five ExcelPostionElement&lt;int&gt; properties and element names as
    /// BulkAdjustmentTemplateMV. XmlSerializer binds each one to the element its XmlElement
    /// attribute names, not to the property name.
    /// </summary>
    public class BulkAdjustmentTemplateMVMultiType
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
