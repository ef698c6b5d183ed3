/*
 * Groups a ModId with three lists of checklist items, crew entries and users, each null until
 * assigned.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;

namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    public class MocImplementationDetail
    {
        public string ModId { get; set; }
        public List<MocCheckListDetail> ImplementationCheckList { get; set; }
        public List<MocCrewDetail> MocCrew { get; set; }
        public List<ParticipatingIndividualUserResponse> ImplementationUsers { get; set; }
    }
}
