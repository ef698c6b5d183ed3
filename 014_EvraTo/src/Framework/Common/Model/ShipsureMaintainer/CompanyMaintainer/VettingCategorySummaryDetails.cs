/*
 * Holds one vetting category for a summary list: serial number, description and id, templates,
 * sign-off names, services as Lookup items, active flag, and creator with creation date. The
 * templates are VettingTemplateDetails, whose edits only mark anything dirty while their
 * IsMarkDirty is set.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer
{
    public class VettingCategorySummaryDetails
    {
        public int SerialNumber { get; set; }
        public string CategoryDescription { get; set; }
        public List<VettingTemplateDetails> TemplateList { get; set; }
        public List<string> FinalSignOffBy { get; set; }
        public List<Lookup> Services { get; set; }
        public bool IsStatusActive { get; set; }
        public string CategoryCreatedByUserName { get; set; }
        public DateTime? CategoryCreatedDate { get; set; }
        public string CategoryId { get; set; }
    }
}
