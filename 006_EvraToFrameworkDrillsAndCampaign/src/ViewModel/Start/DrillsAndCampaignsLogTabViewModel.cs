/*
 * Drives a tab titled LOGS that lists audit-log entries for one vessel. Refresh takes the vessel
 * id from the filter, creates the scrolling log collection once and reloads it, and each later
 * selection of the tab reloads it again with the stored id. Nothing loads until Refresh has
 * supplied a non-blank vessel id, and Cleanup calls the collection's own Cleanup and drops it.
 */
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start
{
    public class DrillsAndCampaignsLogTabViewModel : TabItemViewModel<DrillCampaignVesselDetailFilter>
    {
        #region Members
        private string _vesselId;

        #endregion

        #region Properties

        private DrillCampaignAuditLogScrollCollection _logs;

        public DrillCampaignAuditLogScrollCollection Logs
        {
            get => _logs;
            set => Set(() => Logs, ref _logs, value );
        }
        
        #endregion

        #region Constructors
        public DrillsAndCampaignsLogTabViewModel(INavigationContext context) : base(context, "LOGS", false)
        {
        }

        public DrillsAndCampaignsLogTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "LOGS", false)
        {
        }
#endregion

        #region Memebers
        /// <summary>
        /// A null filter or a blank VesId is ignored, leaving any previous vessel id and logs in
        /// place.
        /// </summary>
        public override void Refresh(DrillCampaignVesselDetailFilter parameter)
        {
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.VesId))
            {
                _vesselId = parameter.VesId;

                InitialiseLogs();

                RefreshLogs();
            }
        }

        /// <summary>
        /// Reloads on selection only once a vessel id is known, so selecting the tab before the
        /// first Refresh does nothing beyond the base handling.
        /// </summary>
        protected override void OnSelected()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                RefreshLogs();
            }

            base.OnSelected();
        }


        private void InitialiseLogs()
        {
            // Created once and reused by later Refresh calls until CleanupLogs sets it back to
            // null.
            if (Logs == null)
            {
                Logs = new DrillCampaignAuditLogScrollCollection(NavigationContext);
            }
        }

        /// <summary>
        /// Clears the existing entries before resetting the request to the stored vessel id, with
        /// null as the second value, and reloading, so old and new entries never mix.
        /// </summary>
        private void RefreshLogs()
        {
            if (Logs != null)
            {
                Logs.Clear();
                Logs.SetLogRequest(_vesselId, null);

                Logs.Refresh();
            }
        }

        private void CleanupLogs()
        {
            if (Logs != null)
            {
                Logs.Cleanup();

                Logs = null;
            }
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// The log collection is released before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            CleanupLogs();

            base.Cleanup();
        }
        #endregion
    }
}
