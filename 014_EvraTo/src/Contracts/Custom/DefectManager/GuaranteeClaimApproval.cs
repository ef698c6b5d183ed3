/*
 * Holds one guarantee decision for a DwoId, with a comment, a yard number and two nullable dates.
 */
using System;
using System.Text.Json;

namespace EvraTo.Contracts.Custom.DefectManager
{
    public class GuaranteeClaimApproval
    {
        /// <summary>
        /// Sets nothing, so IsGuaranteeAccepted starts false and every other property starts null.
        /// </summary>
        public GuaranteeClaimApproval()
        {

        }
        public string DwoId { get; set; }
        public string Comment { get; set; }
        public bool IsGuaranteeAccepted { get; set; }
        public string YardGuaranteeNumber { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? ReportDate { get; set; }
    }
}
