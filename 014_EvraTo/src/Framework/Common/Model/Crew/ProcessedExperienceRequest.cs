/*
 * Holds a request and response pair for experience totals. The request's Fetch… flags all default
 * to false, and each response total starts at 0 until set.
 */
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Crew
{    
    public class ProcessedExperienceRequest 
    {
        public bool FetchVesselTypeExpr { get; set; } = false;
        public bool FetchCompanyExpr { get; set; } = false;
        public bool FetchVesselClientExpr { get; set; } = false;        
        public bool FetchRankExpr { get; set; } = false;
        public string RankId { get; set; }
        public string VesselId { get; set; }
        public string CrewId { get; set; }
    }

    public class ProcessedExperienceResponse
    {
        public int CompanyExpr { get; set; } = 0;
        public int VesselTypeExpr { get; set; } = 0;
        public int ClientExpr { get; set; } = 0;
        public int RankExpr { get; set; } = 0;
    }
}
