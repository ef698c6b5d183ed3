using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine.DaughterCraft
{
    /// <summary>
    /// Paged vessel search for craft assignment. The filters are strings that stay null when not
    /// set, and IsQuickSearch reads false.
    /// </summary>
    public  class VesselLookupForCraftRequest : BasePagedRequest
    {
        /// <summary>
        /// Get/Set VesselName
        /// </summary>
        public string VesselName { get; set; }
        
        /// <summary>
        /// Get/Set Responsible Office
        /// </summary>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// Get/Set IsQuickSearch
        /// </summary>
        public bool IsQuickSearch { get; set; }

        /// <summary>
        ///Get/Set AssignmentTypeId
        /// </summary>
        public string AssignmentTypeId { get; set; }
    }
}
