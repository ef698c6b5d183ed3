using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    /// <summary>
    /// Model to fetch authorities like departments required for PPE
    /// </summary>
    public class WorkPlanningAuthorityDetail
    {
        /// <summary>
        /// The attribute members identify the authority. LocationIds stays null unless filled.
        /// </summary>
        public string AttributeId { get; set; }
        public string AttributeName { get; set; }
        public string AttributeDescription { get; set; }
        /// <summary>
        /// Location Ids are used for PPe Filter only. It will give all the empty locations for personnel position "Master"
        /// Don't use Location IDs for any other purpose
        /// </summary>
        public List<string> LocationIds { get; set; }
    }
}
