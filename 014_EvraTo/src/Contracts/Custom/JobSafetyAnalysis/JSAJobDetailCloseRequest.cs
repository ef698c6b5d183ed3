/*
 * Carries the values for closing a job detail: job id, status and free-text remark, comment and
 * extension reason, an optional yes/no flag and completion time, and two lists typed by crew and
 * attribute detail classes.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.JobSafetyAnalysis
{
    public class JSAJobDetailCloseRequest
    {
        public string JobId { get; set; }
        public string Status { get; set; }
        public string Remark { get; set; }
        public string Comment { get; set; }
        public bool? IsRaAdquatelyDefined { get; set; }
        public DateTime? CompletionDateTime { get; set; }
        public List<JSACrewDetail> CrewDetail { get; set; }
        public string ReasonForExtension { get; set; }
        public List<JSAAttributeDetail> JsaPermitList { get; set; }
    }
}
