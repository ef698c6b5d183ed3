namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Model holding field details for screen
    /// </summary>
    public class CrewScreenFieldColumnDetail
    {
        /// <summary>
        /// Crew screen field ID
        /// </summary>
        public string CsfId { get; set; }

        /// <summary>
        /// Gets or sets the name of the column.
        /// </summary>
        /// <value>The name of the column.</value>
        public string ColumnName { get; set; }
        /// <summary>
        /// Gets or sets the name of the table.
        /// </summary>
        /// <value>The name of the table.</value>
        public string TableName { get; set; }
        /// <summary>
        /// Gets or sets the source id.
        /// </summary>
        /// <value>The source id.</value>
        public string SourceId { get; set; }
    }
}
