/*
 * Describes a generated bank file with its reference, management start date, vessel group, bank
 * template and number of vessels.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GeneratedBankFileDetailResponse
    {
        public string BankFileId { get; set; }
        public string BankFileReferance { get; set; }
        /// <summary>
        /// Non-nullable date and, below, a plain int count, so unset values read DateTime.MinValue
        /// and 0.
        /// </summary>
        public DateTime MgmtStartDate { get; set; }
        public string VesselGroupId { get; set; }
        public string VesselGroupDescription { get; set; }
        public string BankTemplateId { get; set; }
        public string BankTemplateDescription { get; set; }
        public int NoOfVessels { get; set; }
    }
}
