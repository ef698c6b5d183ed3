/*
 * Pairs LfdId and VesId with a list of LandingFormCompanyDetail, each of which repeats those two
 * ids.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.LandingForm
{
    public class LandingFormCompanyDetailRequest
    {
        public string LfdId { get; set; }
        public string VesId { get; set; }
        public List<LandingFormCompanyDetail> CompanyDetails { get; set; }
    }
}
