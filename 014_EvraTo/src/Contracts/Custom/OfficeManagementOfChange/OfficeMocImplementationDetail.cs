/*
 * Bundles, for one MOC, its implementation checklist answers and a list of crew detail entries.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    public class OfficeMocImplementationDetail
    {
        public string ModId { get; set; }
        public List<OfficeMocCheckListDetail> ImplementationCheckList { get; set; }
        public List<OfficeMocCrewDetail> MocCrew { get; set; }
    }
}
