/*
 * A plain record for one crew member in a change's attendance list, with yes/no answers on
 * meeting, instructions and precautions; it sends no notices.
 */
namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class ManagementOfChangeCrewList
    {
        public ManagementOfChangeCrewList()
        {
        }
        public string Department { get; set; }
        public string Rank { get; set; }
        public string Name { get; set; }
        public bool HasMeetingAttended { get; set; }
        public bool HasWorkInstructionUnderstood { get; set; }
        public bool HasSatisfiedWithPrecaution { get; set; }
    }
}
