/*
 * Carries a planning pool id, a CMP cell id, a pool-change flag and a tab title, with no logic or
 * change notification.
 */
namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data
{
    public class TabRefreshParameter
    {
        #region Public Properties
        public string PlanningPoolId { get; set; }
        public string CMPCellId { get; set; }
        public bool IsPlanningPoolIdChanged { get; set; }
        public string SelectedTabTitle { get; set; }
        #endregion

    }
}
