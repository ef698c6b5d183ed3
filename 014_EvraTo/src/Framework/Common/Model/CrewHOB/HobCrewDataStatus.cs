/*
 * Status lookup record with HcsId, HcsName, an active flag and audit fields.
 * SaveHobCrewReportDetails embeds it next to HobCrewDataReportStatus.
 */
using System;

namespace EvraTo.Framework.Common.Model.CrewHOB
{
    public class HobCrewDataStatus
    {

        public string HcsId { get; set; }
        public string HcsName { get; set; }
        public string HcsCreatedBy { get; set; }
        /// <summary>
        /// Non-nullable, so it is false when not supplied.
        /// </summary>
        public bool HcsActive { get; set; }
        public DateTime? HcsCreatedOn { get; set; }
        public string HcsUpdatedBy { get; set; }
        public DateTime? HcsUpdatedOn { get; set; }

    }
}
