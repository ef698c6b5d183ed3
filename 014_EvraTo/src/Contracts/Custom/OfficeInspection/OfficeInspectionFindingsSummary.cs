/*
 * Holds summary rows plus a separate total of the same detail type; the list and the total both
 * start null until assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.OfficeInspection
{
    public class OfficeInspectionFindingsSummary
    {       
        public List<OfficeInspectionSummaryDetail> SummaryDetails{ set; get; }
        public OfficeInspectionSummaryDetail Total { set; get; }
    }
}
