using System.Xml.Serialization;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Cell positions in the timesheet workbook, read from XML whose element names match each
    /// property's XmlElement name.
    /// </summary>
    public class TimesheetTemplate
    {
        /// <summary>
        /// XML Path - Root/Version
        /// </summary>
        [XmlElement("Version")]
        public ExcelPostionElement<int> Version { get; set; }

        /// <summary>
        /// XML Path - Root/PeriodId
        /// </summary>
        [XmlElement("PeriodId")]
        public ExcelPostionElement<int> PeriodId { get; set; }

        /// <summary>
        /// XML Path - Root/ClientId
        /// </summary>
        [XmlElement("ClientId")]
        public ExcelPostionElement<int> ClientId { get; set; }

        /// <summary>
        /// XML Path - Root/VesselId
        /// </summary>
        [XmlElement("VesselId")]
        public ExcelPostionElement<int> VesselId { get; set; }

        /// <summary>
        /// XML Path - Root/ExportTemplateTrackingId
        /// </summary>
        [XmlElement("ExportTemplateTrackingId")]
        public ExcelPostionElement<int> ExportTemplateTrackingId { get; set; }

        /// <summary>
        /// XML Path - Root/HeaderGroup
        /// </summary>
        [XmlElement("HeaderGroup")]
        public ExcelPostionElement<int> HeaderGroup { get; set; }

        /// <summary>
        /// XML Path - Root/ColumnHeader
        /// </summary>
        [XmlElement("ColumnHeader")]
        public ExcelPostionElement<int> ColumnHeader { get; set; }

        /// <summary>
        /// XML Path - Root/DynamicColumns
        /// </summary>
        [XmlElement("DynamicColumns")]
        public ExcelPostionElement<int> DynamicColumns { get; set; }
    }

    /// <summary>
    /// Row and column are XML attributes, so an element reads as an empty tag carrying row and
    /// column attributes.
    /// </summary>
    public class TimesheetExcelPostionElement<T>
    {
        /// <summary>
        /// Lowercase names must stay as they are, since the attribute names in the XML come from
        /// them.
        /// </summary>
        [XmlAttribute]
        public T row { get; set; }

        [XmlAttribute]
        public T column { get; set; }
    }
}
