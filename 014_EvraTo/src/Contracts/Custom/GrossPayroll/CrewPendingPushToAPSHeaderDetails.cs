/*
 * Heads the pending APS list with client id, name and currency, and two APS flags that read false
 * unless set.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CrewPendingPushToAPSHeaderDetails
    {
        public string ClientId { get; set; }
        public string ClientName { get; set; }
        public string CurrrencyId { get; set; }

        public bool IsVesselRegisteredWithAPS { get; set; }
        public bool IsImportAllowedOnAPSVessel {get;set; }
    }
}
