/*
 * Request pairing a PayId with a list of crew include or exclude entries.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class SavePRLPermanentExcludeCrewListRequest
    {
        public string PayId { get; set; }
        public List<PayrollCrewIncludeExcludeDetail> IncludeExcludeCrewList { get; set; }
    }
}
