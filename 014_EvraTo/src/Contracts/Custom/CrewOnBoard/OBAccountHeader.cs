/*
 * Header for one onboard account in a given month: vessel, account type and status (each as an id
 * and as an enum), currency, opening and closing balances, and voucher number.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBAccountHeader
    {
        public string OahId { get; set; }
        public string VesselId { get; set; }
        /// <summary>
        /// TransactionMonth and both balances are non-nullable, so they default to
        /// DateTime.MinValue and 0 when unset.
        /// </summary>
        public DateTime TransactionMonth { get; set; }
        public string AccountTypeId { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public OBAccountType AccountType { get; set; }
        public string CurId { get; set; }
        public string AccountStatusId { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public OBAccountStatus? AccountStatus { get; set; }
        public decimal OpeningBalance { get; set; }
        public decimal ClosingBalance { get; set; }
        public string VoucherNo { get; set; }
    }
}
