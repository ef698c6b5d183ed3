/*
 * Holds a default remark text with the time slot, tab, component group, component and parameter
 * names it is tied to.
 */
namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class EngineLogBookDefaultRemarks
    {
        public string TimeSlotDisplayText { get; set; }
        public string Remarks { get; set; }
        public string TabName { get; set; }
        public string ComponentGroupName { get; set; }
        public string ComponentName { get; set; }
        public string ParameterName { get; set; }
    }
}
