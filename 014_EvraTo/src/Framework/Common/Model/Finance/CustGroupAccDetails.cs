/*
 * One account line inside a customer group mapping, as listed in
 * CustGroupAccMappingRequest.AccDetails: AccId, GcdId, a nullable delete flag, a line currency and
 * eleven short-code strings.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class CustGroupAccDetails
    {
        public string AccId { get; set; }
        public string GcdId { get; set; }
        /// <summary>
        /// Nullable, so readers must handle null as well as true and false.
        /// </summary>
        public bool? IsDeleted { get; set; }
        public string LineCurr { get; set; }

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
    }
}
