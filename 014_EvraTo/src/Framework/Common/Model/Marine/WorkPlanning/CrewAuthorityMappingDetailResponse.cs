using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class CrewAuthorityMappingDetailResponse
    {
        public string RankId { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        public string DepartmentShortName { get; set; }
        public string DepartmentName { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        /// <summary>
        /// Sign-on and due-relief dates are nullable, so a crew row may have neither.
        /// </summary>
        public DateTime? CrewSignOn { get; set; }
        public DateTime? CrewDueRelief { get; set; }
        public string CrewId { get; set; }
        public string CrewIdTemp { get; set; }
        public string MlaId { get; set; }
        public string CamId { get; set; }
        /// <summary>
        /// IsMapped reads false when omitted. LocationIds stays null unless filled.
        /// </summary>
        public bool IsMapped { get; set; }

        /// <summary>
        /// Location Ids are used for PPe Filter only. It will give all the locations for personnel position "Master"
        /// Don't use Location IDs for any other purpose
        /// </summary>
        public List<string> LocationIds { get; set; }
    }
}
