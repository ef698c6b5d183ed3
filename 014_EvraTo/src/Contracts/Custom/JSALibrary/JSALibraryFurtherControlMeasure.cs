using System;

namespace EvraTo.Contracts.Custom.JSALibrary
{
    /// <summary>
    /// JSA Library Risk Control Measure Object
    /// </summary>
    public class JSALibraryFurtherControlMeasure
    {
        /// <summary>
        /// Mitigation Further Control Measure Flag Id
        /// </summary>
        public string MfcId { get; set; }
        /// <summary>
        /// Main Risk Handling Id
        /// </summary>
        public string MrhId { get; set; }
        /// <summary>
        /// Additional Control RAR Number
        /// </summary>
        public int AdditionalControlRARNumber { get; set; }
        /// <summary>
        /// Further Risk
        /// </summary>
        public string FurtherRisk { get; set; }
        /// <summary>
        /// Action Date
        /// </summary>
        public DateTime ActionDate { get; set; }
        /// <summary>
        /// Review Date
        /// </summary>
        public DateTime ReviewDate { get; set; }
        /// <summary>
        /// Updated By
        /// </summary>
        public string UpdatedBy { get; set; }
        /// <summary>
        /// Is Deleted
        /// </summary>
        public bool IsDeleted { get; set; }
    }
}
