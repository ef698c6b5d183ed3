/*
 * One open contract row with product, number, length, supplier, start and end dates, account,
 * currency, ids, and the name of the length period.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class VesLeavingMgmtOpenContractDetailsResponse
    {
        public string Product { get; set; }
        public string ContractNumber { get; set; }
        /// <summary>
        /// ContractLength, StartDate and EndDate are non-nullable, so unset values read 0 and
        /// DateTime.MinValue.
        /// </summary>
        public int ContractLength { get; set; }
        public string SupplierName { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string AccountCode { get; set; }
        public string Currency { get; set; }
        public string VCS_ID { get; set; }
        public string COY_ID { get; set; }
        public string OrderNo { get; set; }
        public string Acc_Desc { get; set; }
        public string ContractLengthPeriodName { get; set; }
    }
}
