/*
 * Summarises one job with its name, approval and critical flags, description and guideline text as
 * strings, and a list of MappedComponentDetail entries that is null until set. Boolean and bool
 * here are the same type.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectJobPreview
    {
        public string HjbId { get; set; }
        public string JobName { get; set; }
        public Boolean IsHODApproverRequired { get; set; }
        public Boolean IsOfficeApproverRequired { get; set; }
        public bool IsCritical { get; set; }
        public string JobDescription { get; set; }
        public string JobGuidelineTemplate { get; set; }
        public List<MappedComponentDetail> MappedComponentDetail { get; set; }
    }
}
