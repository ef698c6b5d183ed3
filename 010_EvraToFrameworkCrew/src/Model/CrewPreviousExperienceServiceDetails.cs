/*
 * Flat record of one previous-experience service entry, holding ids, dates, free-text vessel
 * details and tonnage figures, plus optional linked vessel and rank objects.
 */
using System;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Crew.Model
{
    public class CrewPreviousExperienceServiceDetails
    {
        public string PreId { get; set; }
        public string StsId { get; set; }
        /// <summary>
        /// These dates are plain DateTime, not nullable, so an unset start or end date is
        /// DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime PreStartDate { get; set; }
        public System.DateTime PreEndDate { get; set; }
        public string VesId { get; set; }
        public string PreCompany { get; set; }
        public string VtyId { get; set; }
        public string RnkId { get; set; }
        public string CrwId { get; set; }
        public string PreComments { get; set; }
        public string PreImonumber { get; set; }
        public string PreFlag { get; set; }
        public string PreVesselName { get; set; }
        public Nullable<int> PreDwt { get; set; }
        public Nullable<int> PreGt { get; set; }

        /// <summary>
        /// These object references stay null unless a caller assigns them; the id fields above are
        /// stored independently of them.
        /// </summary>
        public VesselDetailsEntity Vessel { get; set; }

        public CrewRankDetails CrewRank { get; set; }
        public Nullable<int> SasId { get; set; }
    }
}
