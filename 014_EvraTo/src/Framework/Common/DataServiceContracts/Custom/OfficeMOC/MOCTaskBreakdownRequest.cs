/*
 * Pairs a ModId with a list of task breakdown detail entries for that record.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.OfficeMOC
{
    public class MOCTaskBreakdownRequest
    {
        public string ModId { get; set; }

        public List<OfficeMOCTaskBreakDownDetail> TaskBreakDownList { get; set; }
    }
}
