using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Describes one crew service record with its crew and status ids, an optional start and end
    /// date, an active flag and a count of planned records.
    /// </summary>
    public class CrewServiceDetail
    {
        public string SetId { get; set; }
        public string CrwId { get; set; }
        public string StsId { get; set; }
        public DateTime? SetStartDate { get; set; }
        public DateTime? SetEndDate { get; set; }
        public Boolean SetActiveStatus { get; set; }
        /// <summary>
        /// SasId is a plain int, unlike the string ids around it, so an unset value reads 0.
        /// </summary>
        public int SasId { get; set; }
        public string CsaId { get; set; }
        /// <summary>
        /// This is a plain int, so it reads 0 when not supplied.
        /// </summary>
        public int NumberOfRecordsPlanned { get; set; }
    }
}
