/*
 * Requests a vessel's open actions, adding vessel, menu and identifier scope plus two due-date
 * flags to the members inherited from BasePagedRequest.
 */
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class DefectOpenActionsRequest : BasePagedRequest
    {
        public string VesselId { get; set; }
        public string MenuType { get; set; }
        public string Identifier { get; set; }
        /// <summary>
        /// Both flags default to false, and this type does not stop both from being true at once.
        /// </summary>
        public bool IsFetchOverdue { get; set; }
        public bool IsFetchDueInThirtyDays { get; set; }
    }
}
