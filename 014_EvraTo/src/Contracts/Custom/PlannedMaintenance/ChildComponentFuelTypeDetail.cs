
/*
 * Carries one child component's id and name together with its system area and meter mode, each
 * held as a plain string.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ChildComponentFuelTypeDetail
    {
        public string ComponentId { set; get; }
        public string ComponentName { set; get; }
        public string SystemAreaId { set; get; }
        public string SystemArea { set; get; }
        public string MlaIdMeterMode { get; set; }
        public string MeterMode { get; set; }
    }
}
