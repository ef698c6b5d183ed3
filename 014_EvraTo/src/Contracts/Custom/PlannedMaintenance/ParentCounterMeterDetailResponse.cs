/*
 * Gives a component's name, PtrId and PprId together with ParentPprId, which ties each row to its
 * parent by id.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ParentCounterMeterDetailResponse
    {
        public string PtrId { get; set; }

        public string ComponentName { get; set; }

        public string PprId { get; set; }

        public string ParentPprId { get; set; }
    }
}
