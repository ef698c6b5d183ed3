namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    ///<summary>
    /// Response class for CrewComplianceSummary.
    ///</summary>
    public class CrewComplianceSummaryResponse
    {
        /// <summary>
        /// Total count of Mandatory Compliant items.
        /// </summary>
        public int MandatoryCompliantCount { get; set; }


        /// <summary>
        /// Total count of Mandatory Partially Compliant items.
        /// </summary>
        public int MandatoryPartialCompliantCount { get; set; }

        /// <summary>
        /// Total count of Mandatory Partially non Compliant items.
        /// </summary>
        public int MandatoryNonCompliantCount { get; set; }
    }
}
