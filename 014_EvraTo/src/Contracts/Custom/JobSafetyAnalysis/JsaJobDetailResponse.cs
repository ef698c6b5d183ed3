/*
 * The full record of one job: name, reference number, status as text and identifier, type, detail
 * text, estimated start and end dates, and who made the last update and at which site. It nests
 * two lists, JsaPermitList of JSAAttributeDetail items and LinkedEPermits from the e-permit model
 * namespace.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.VesselEPermit;

namespace EvraTo.Contracts.Custom.JobSafetyAnalysis
{
    /// <summary>
    /// The jsa job detail response returned by GetJsaJobById.
    /// </summary>
    public class JsaJobDetailResponse
    {
        public string JobId { get; set; }
        public string JobName { get; set; }
        /// <summary>
        /// A plain int, so an unset reference number reads as 0 rather than null.
        /// </summary>
        public int RefNumber { get; set; }
        public string Status { get; set; }
        public string StatusId { get; set; }
        public string JobType { get; set; }
        public string JobDetail { get; set; }
        public DateTime? EstimatedStartDate { get; set; }
        public DateTime? EstimatedEndDate { get; set; }
        public string FullName { get; set; }
        public string UpdatedSite { get; set; }
        public List<JSAAttributeDetail> JsaPermitList { get; set; }
        public List<LinkedEPermitDetailResponse> LinkedEPermits { get; set; }
    }
}
