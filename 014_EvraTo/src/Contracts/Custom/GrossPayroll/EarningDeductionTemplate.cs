using System.Xml.Serialization;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Class serializes into xml and holds all excel locator tags coordinates 
    /// </summary>
    public class EarningDeductionTemplate
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>
        /// The version.
        /// </value>
        [XmlElement("Version")]
        public ExcelPostionElement<int> Version { get; set; }

        /// <summary>
        /// Gets or sets the period identifier.
        /// </summary>
        /// <value>
        /// The period identifier.
        /// </value>
        [XmlElement("PeriodId")]
        public ExcelPostionElement<int> PeriodId { get; set; }

        /// <summary>
        /// Gets or sets the client identifier.
        /// </summary>
        /// <value>
        /// The client identifier.
        /// </value>
        [XmlElement("ClientId")]
        public ExcelPostionElement<int> ClientId { get; set; }

        /// <summary>
        /// Gets or sets the vessel identifier.
        /// </summary>
        /// <value>
        /// The vessel identifier.
        /// </value>
        [XmlElement("VesselId")]
        public ExcelPostionElement<int> VesselId { get; set; }

        /// <summary>
        /// Gets or sets the header group.
        /// </summary>
        /// <value>
        /// The header group.
        /// </value>
        [XmlElement("HeaderGroup")]
        public ExcelPostionElement<int> HeaderGroup { get; set; }

        /// <summary>
        /// Gets or sets the column header.
        /// </summary>
        /// <value>
        /// The column header.
        /// </value>
        [XmlElement("ColumnHeader")]
        public ExcelPostionElement<int> ColumnHeader { get; set; }

        /// <summary>
        /// Gets or sets the dynamic columns.
        /// </summary>
        /// <value>
        /// The dynamic columns.
        /// </value>
        [XmlElement("DynamicColumns")]
        public ExcelPostionElement<int> DynamicColumns { get; set; }

        #endregion
    }

    /// <summary>
    /// Class serializes into xml and holds x and y coordinate inside excel
    /// </summary>
    public class ExcelPostionElement<T>
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the row.
        /// </summary>
        /// <value>
        /// The row.
        /// </value>
        [XmlAttribute]
        public T row { get; set; }

        /// <summary>
        /// Gets or sets the column.
        /// </summary>
        /// <value>
        /// The column.
        /// </value>
        [XmlAttribute]
        public T column { get; set; }

        #endregion
    }
}
