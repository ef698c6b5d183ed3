using System;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Filter for contract searches. It does not inherit BasePagedRequest, so it carries no paging.
    /// </summary>
    public class CrewContractRequest
    {
        /// <summary>
        /// Gets or sets the Value of CplID
        /// </summary>
        public string CplId { get; set; }
        /// <summary>
        /// Gets or sets the value of CmpID
        /// </summary>
        public string CmpId { get; set; }
        /// <summary>
        /// Gets or sets the value of VesselID
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// Boolean value to indicate if fetch crew with contract extended
        /// </summary>
        public bool IsFetchExtendedContract { get; set; }
        /// <summary>
        /// Gets or sets the value of Overdue days
        /// </summary>
        public int OverdueDays { get; set; }
    }
}
