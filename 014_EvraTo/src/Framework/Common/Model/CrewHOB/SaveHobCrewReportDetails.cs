/*
 * Full crew row for a report: HrdId and HrpId keys, HcsId and HdsId statuses, vessel, crew and
 * rank ids, personal data and audit fields. It also holds the two status objects and a list of
 * HobCrewDataComment entries. HcsId and HdsId sit beside the embedded HobCrewDataStatus and
 * HobCrewDataReportStatus, so both an id and an object can be set.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewHOB
{
    public class SaveHobCrewReportDetails
    {

        public string HrdId { get; set; }

        public string HrpId { get; set; }

        /// <summary>
        /// The ids here and the ids inside the status objects are separate fields that nothing ties
        /// together, so set them consistently.
        /// </summary>
        public string HcsId { get; set; }

        public string HdsId { get; set; }

        public string VesId { get; set; }

        public string CrwId { get; set; }

        public string CrwPid { get; set; }

        public string RnkId { get; set; }

        public string Rank { get; set; }

        public string CrewLastName { get; set; }

        public string CrewFirstName { get; set; }

        public string CrewMiddleName { get; set; }

        public string Gender { get; set; }

        public DateTime? DOB { get; set; }

        public DateTime? SignOnDate { get; set; }

        public DateTime? DueRelief { get; set; }

        public string HrdCreatedBy { get; set; }

        public DateTime? HrdCreatedOn { get; set; }

        public string HrdUpdatedBy { get; set; }

        public DateTime? HrdUpdatedOn { get; set; }

        public HobCrewDataReportStatus HobCrewDataReportStatus { get; set; }

        public HobCrewDataStatus HobCrewDataStatus { get; set; }

        /// <summary>
        /// Each comment carries its own HrdId, and this type does not check it against HrdId above.
        /// The list stays null if unset.
        /// </summary>
        public List<HobCrewDataComment> HobCrewDataComments { get; set; }
    }

}
