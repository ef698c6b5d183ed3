namespace EvraTo.Framework.Common.Model.Dashboards.Superintendent
{
    /// <summary>
    /// The JSON body of the superintendent dashboard's pending-approval defects call.
    /// </summary>
    public class PendingApprovalDefectsRequest
    {
        public int TypeId { get; set; }
        public bool IsEnteringMgmt { get; set; }
        public bool IsLeftMgmt { get; set; }
        public bool IsLeavingMgmt { get; set; }
        public int DefectType { get; set; }
        public string Identifier { get; set; }
    }
}
