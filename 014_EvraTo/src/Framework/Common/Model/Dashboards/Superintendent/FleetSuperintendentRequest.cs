namespace EvraTo.Framework.Common.Model.Dashboards.Superintendent
{
    /// <summary>
    /// The JSON body of the superintendent dashboard's pending-approval critical defects call.
    /// </summary>
    public class FleetSuperintendentRequest
    {
        public int TypeId { get; set; }
        public bool IsEnteringMgmt { get; set; }
        public bool IsLeftMgmt { get; set; }
        public bool IsLeavingMgmt { get; set; }
        public string Identifier { get; set; }
        public bool IsCritical { get; set; }
    }
}
