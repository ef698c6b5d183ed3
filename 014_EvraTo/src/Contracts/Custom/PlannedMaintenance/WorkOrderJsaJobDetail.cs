/*
 * Describes a job with its type, status, dates and risk fields, plus two permit lists of different
 * element types, JSAAttributeDetail and PPMJobParameterMap.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.JobSafetyAnalysis;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class WorkOrderJsaJobDetail
    {
        public string VesselId { get; set; }

        public string JobId { get; set; }

        public string JobTypeId { get; set; }

        public string JobName { get; set; }

        public string JobType { get; set; }

        public string Status { get; set; }

        public List<JSAAttributeDetail> JsaPermitList { get; set; }
        /// <summary>
        /// RefNo is a non-nullable int and reads 0 when unset, while RiskFactor is nullable.
        /// </summary>
        public int RefNo { get; set; }

        public string UpdatedSite { get; set; }

        /// <summary>
        /// Both permit lists are null until assigned, so check each one before iterating.
        /// </summary>
        public List<PPMJobParameterMap> PermitList { get; set; }
        public DateTime? CrewMeetingDate { get; set; }
        public DateTime? ProposedStartDate { get; set; }
        public DateTime? EstimatedEndDate { get; set; }
        public string StatusId { get; set; }
        public int? RiskFactor { get; set; }
        public string RiskFactorDescription { get; set; }

    }
}
