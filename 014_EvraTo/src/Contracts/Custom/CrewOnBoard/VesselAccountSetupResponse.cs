/*
 * One account header row holding OahId, vessel, month, account type by id and by enum, currency,
 * account status by id and by enum, opening balance, and descriptions.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class VesselAccountSetupResponse
    {
        public string OahId { get; set; }
        public string VesselId { get; set; }
        public DateTime TransactionMonth { get; set; }
        public string AccountTypeId { get; set; }
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public OBAccountType AccountType { get; set; }
        public string CurId { get; set; }
        public string AccountStatusId { get; set; }
        /// <summary>
        /// AccountStatus is nullable but AccountType is not, so an unset type serializes as the
        /// enum's zero value while an unset status serializes as null.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public OBAccountStatus? AccountStatus { get; set; }
        public decimal? OpeningBalance { get; set; }
        public string AccountStatusDescription { get; set; }
        public string AccountTypeDescription { get; set; }
    }
}
