/*
 * Carries a vessel id, a menu type and an identifier, all plain strings.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    public class COWPendingApprovalsRequest
    {
        public string VesselId { get; set; }
        public string MenuType { get; set; }
        public string Identifier { get; set; }
    }
}
