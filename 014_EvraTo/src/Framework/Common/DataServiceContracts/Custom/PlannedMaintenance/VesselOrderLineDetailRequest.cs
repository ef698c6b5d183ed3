namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Carries an order number and a CoyId, both plain strings.
    /// </summary>
    public class VesselOrderLineDetailRequest
    {
        public string OrderNo { get; set; }
        public string CoyId { get; set; }
    }
}
