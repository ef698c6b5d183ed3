/*
 * One transaction-to-account mapping row: OtaId, transaction type and chart detail IDs, and
 * account type text, with split and deleted flags that default to false.
 */
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Framework.Common.Model.VesselOnboardCrew
{
    public class VesselCashAccountCodeMappingDetails
    {
        public string OtaId { get; set; }
        public string TransactionTypeId { get; set; }
        public string ChartDetailId { get; set; }        
        public bool IsSplitTransaction { get; set; }
        public bool IsDeleted { get; set; }
        public string AccountType { get; set; }
    }
}
