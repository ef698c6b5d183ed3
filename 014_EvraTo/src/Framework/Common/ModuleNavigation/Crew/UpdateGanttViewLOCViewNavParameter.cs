/*
 * Carries crew sign-on and due-relief dates plus contract length and unit; SaveAsync takes an
 * instance of this same class, so the receiver can hand back the edited values and await the save.
 */
using System;
using System.Threading.Tasks;

namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
    public class UpdateGanttViewLOCViewNavParameter
    {
        public Func<UpdateGanttViewLOCViewNavParameter, Task> SaveAsync { get; set; }
        public DateTime? CrewSignOn { get; set; }
        public DateTime? CrewDueRelief { get; set; }
        public int? ContractLength { get; set; }
        public string ContractLengthUnit { get; set; }
        public string CrewId { get; set; }
    }
}
