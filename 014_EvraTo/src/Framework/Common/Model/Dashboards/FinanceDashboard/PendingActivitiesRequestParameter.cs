namespace EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard
{
    /// <summary>
    /// The filter behind the period-end pending activity counts: who asks, the selected menu
    /// item and company, and which activity (and sub-activity or asset type) to count.
    /// </summary>
    public class PendingActivitiesRequestParameter
    {
        public string UserIdentifier { get; set; }

        public string Identifier { get; set; }

        public string MenuItemType { get; set; }

        public string CoyId { get; set; }

        public string PendingActivityType { get; set; }

        public string PendingActivitySubType { get; set; }

        public int TypeId { get; set; }
    }
}
