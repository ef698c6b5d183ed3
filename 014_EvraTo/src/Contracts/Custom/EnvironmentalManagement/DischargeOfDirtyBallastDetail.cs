/*
 * Bundles a dirty-ballast discharge: the discharge header, an oil record, the tank detail and an
 * auto-approval flag that reads false when omitted.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class DischargeOfDirtyBallastDetail
    {
        public WasteDischargeDetail WasteDischargeDetail { get; set; }       
        public OilRecord OilRecord { get; set; }
        public InternalWasteDischarge DischargeTankDetail { get; set; }
        public bool IsAutoApproved { get; set; }
    }
}
