namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Names a vessel, a PtrId and a PgrId, all plain strings.
    /// </summary>
    public class LinkedBreakInPassageWithComponentRequest
    {
        public string VesselId { get; set; }
        public string PtrId { get; set; }
        public string PgrId { get; set; }
        
    }
}
