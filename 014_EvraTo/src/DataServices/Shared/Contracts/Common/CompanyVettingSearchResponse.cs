/*
 * One row of a company vetting search result: the request's id and type, who created it and when,
 * and its current vetting status by id, short code and name.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class CompanyVettingSearchResponse
    {
        public DateTime? CreatedOn { get; set; }
        public string VR_ID { get; set; }
        public string VettingStatusShortCode { get; set; }
        public string VettingStatusName { get; set; }
        public string RequestType { get; set; }
        public string CreatedBy { get; set; }
        public string VettingCurrStatusId { get; set; }
    }
}
