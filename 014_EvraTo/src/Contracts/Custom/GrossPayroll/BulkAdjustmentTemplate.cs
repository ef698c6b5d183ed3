/*
 * Defines two layouts whose shape is given by XmlSerializer attributes, with each property bound
 * through XmlElement to the element of the same name and typed as ExcelPostionElement<int>.
 * BulkAdjustmentTemplate holds PeriodId, ClientId and VesselId, while
 * BulkAdjustmentTemplateMultiType has TemplateId in place of VesselId. Both share HeaderGroup and
 * ColumnHeader.
 */
using System.Xml.Serialization;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class BulkAdjustmentTemplate
    {
        [XmlElement("PeriodId")]
        public ExcelPostionElement<int> PeriodId { get; set; }

        [XmlElement("ClientId")]
        public ExcelPostionElement<int> ClientId { get; set; }

        [XmlElement("VesselId")]
        public ExcelPostionElement<int> VesselId { get; set; }

        [XmlElement("HeaderGroup")]
        public ExcelPostionElement<int> HeaderGroup { get; set; }

        [XmlElement("ColumnHeader")]
        public ExcelPostionElement<int> ColumnHeader { get; set; }
    }

    /// <summary>
    /// Differs from BulkAdjustmentTemplate only in TemplateId. Reading one shape's XML with the
    /// other type leaves VesselId or TemplateId null, because XmlSerializer skips unknown elements
    /// by default.
    /// </summary>
    public class BulkAdjustmentTemplateMultiType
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
