using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// Map report form library request model.
    /// </summary>
    public class MapReportFormLibraryRequest
    {
        /// <summary>
        /// Gets or sets the PGR id.
        /// </summary>
        /// <value>The PGR id.</value>
        public string PgrId { get; set; }

        /// <summary>
        /// Gets or sets the report form.
        /// </summary>
        /// <value>The report form.</value>
        public List<ReportFormLibrary> ReportForm { get; set; }
    }
}
