/*
 * Status lookup record with HdsId, HdsName, an active flag and created/updated audit fields.
 * SaveHobCrewReportDetails embeds one of these.
 */
using System;

namespace EvraTo.Framework.Common.Model.CrewHOB
{
    public class HobCrewDataReportStatus
    {

        public string HdsId { get; set; }
        public string HdsName { get; set; }
        /// <summary>
        /// Non-nullable, so it is false when not supplied.
        /// </summary>
        public bool HdsActive { get; set; }
        public string HdsCreatedBy { get; set; }
        public DateTime? HdsCreatedOn { get; set; }
        public string HdsUpdatedBy { get; set; }
        public DateTime? HdsUpdatedOn { get; set; }

    }
}
