/*
 * Returns one customer group account mapping row in flat form: description texts, the GchId, GcdId
 * and GcmId keys, a short code for each aux dimension with a nullable flag of the same name,
 * indirect customer details and the line currency.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetCustGroupAccMappingResponse
    {
        public string GroupDesc { get; set; }
        public string AccDesc { get; set; }
        public string AccId { get; set; }
        public string InvDesc { get; set; }
        /// <summary>
        /// GchId and GcmId are the keys that GetCustGroupAccMappingRequest takes, so a row can be
        /// fed back as a request; GcdId has no match there.
        /// </summary>
        public string GchId { get; set; }
        public string GcdId { get; set; }
        public string GcmId { get; set; }
        public string PeriodDesc { get; set; }
        /// <summary>
        /// Eleven short codes follow, and each shares a dimension name with one flag from IsVessel
        /// onward; Auo pairs with IsAUO despite the different casing.
        /// </summary>
        public string VesselShortCode { get; set; }
        public string AuxGen1ShortCode { get; set; }
        public string AuxGen2ShortCode { get; set; }
        public string AuxGen3ShortCode { get; set; }
        public string AuxVesselShortCode { get; set; }
        public string SeasonalShortCode { get; set; }
        public string NationalityShortCode { get; set; }
        public string RankShortCode { get; set; }
        public string AuoShortCode { get; set; }
        public string HFMC1ShortCode { get; set; }
        public string HFMC3ShortCode { get; set; }
        /// <summary>
        /// These flags are bool?, so each has three states: true, false, or null when unset.
        /// </summary>
        public bool? IsVessel { get; set; }
        public bool? IsAuxGen1 { get; set; }
        public bool? IsAuxGen2 { get; set; }
        public bool? IsAuxGen3 { get; set; }
        public bool? IsAuxVessel { get; set; }
        public bool? IsSeasonal { get; set; }
        public bool? IsNationality { get; set; }
        public bool? IsRank { get; set; }
        public bool? IsAUO { get; set; }
        public bool? IsHFMC1 { get; set; }
        public bool? IsHFMC3 { get; set; }
        /// <summary>
        /// IsIndirectCustomer is nullable as well, and the three IndirectCust strings stay null
        /// unless they are set, whatever the flag holds.
        /// </summary>
        public bool? IsIndirectCustomer { get; set; }
        public string IndirectCustCmpId { get; set; }
        public string IndirectCustCmpName { get; set; }
        public string IndirectCustCoyId { get; set; }
        /// <summary>
        /// AuxCount is a string, not a number, so callers must parse it before counting with it.
        /// </summary>
        public string AuxCount { get; set; }
        public string LineCurr { get; set; }
        
    }
}
