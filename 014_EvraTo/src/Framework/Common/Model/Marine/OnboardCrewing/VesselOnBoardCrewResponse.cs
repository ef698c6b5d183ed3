/*
 * Settings for a vessel and accounting company: threshold limits per currency, excluded
 * transaction types as VesselSpecificAttribute entries, and a flag for editing travel days that
 * defaults to false.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class VesselOnBoardCrewResponse
    {
        public string VesselId { get; set; }
        public string AccountingCompanyId { get; set; }
        public List<TransactionThresholdLimit> ThresholdLimits { get; set; }
        public List<VesselSpecificAttribute> AttachmentValidationExcludedTransactionTypes { get; set; }
        public bool IsEditTravelDays { get; set; }
    }
}
