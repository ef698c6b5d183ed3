/*
 * Summarizes one job for a vessel list: name, joining date, crew count, creation, submission and
 * approval details, status and risk factor with display codes, and port.
 */
using System;

namespace EvraTo.Contracts.Custom.OfficeSafetyAnalysis
{
    public class VesselTorvalixSummaryDetails
    {
        public string JobDetailsId { get; set; }        
        public string TorvalixName { get; set; }
        public DateTime? JoiningDate { get; set; }        
        //Vessel Details
        public string VesselId { get; set; }
        public string VesselName { get; set; }        
        //Crew Details
        public int CrewCount { get; set; }
        //Creation Details
        public DateTime TorvalixCreatedDate { get; set; }        
        public DateTime? SubmittedForApprovalOn { get; set; }
        public string SubmittedForApprovalTo { get; set; }
        public DateTime? TorvalixApprovedOn { get; set; }
        public string TorvalixApprovedBy { get; set; }            
        //Status Details   
        public string TorvalixStatusId { get; set; }
        public string TorvalixStatusDescription { get; set; }
        /// <summary>
        /// Status comes with an id, description, short code and color code; the risk factor has an
        /// id, an int count and its own color code.
        /// </summary>
        public string TorvalixStatusShortCode { get; set; }
        public string TorvalixStatusColorCode { get; set; }
        //Risk Factor Details   
        public string RiskFactorId { get; set; }
        public int RiskFactorCount{ get; set; }
        public string RiskFactorColorCode { get; set; }
        //Port Detail
        public string PortName { get; set; }
        public string PortId { get; set; }
        /// <summary>
        /// Kept apart from TorvalixApprovedOn; both are nullable dates and nothing in this type
        /// keeps them equal.
        /// </summary>
        public DateTime? ApprovalDate { get; set; }
    }
}
