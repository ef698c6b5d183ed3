using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// Change log lookup. DetailsType picks the kind of record, and FkMatchId its primary key.
    /// </summary>
    public class GetChangeLogRequest
    {
        /// <summary>
        /// Type of details related to the change log (e.g., Crew, Document, etc.).
        /// </summary>
        public long DetailsType { get; set; }
        /// <summary>
        /// Primary key of the specific record whose change logs should be fetched.
        /// </summary>
        public long FkMatchId { get; set; }
    }
}
