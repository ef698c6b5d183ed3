/*
 * Shows a drill or campaign's header details above a scrolling audit log. RefreshAsync takes the
 * vessel and drill campaign ids from the navigation parameter and does nothing unless both are
 * non-blank. It first awaits the header load, then makes sure the log collection exists and
 * restarts it with the new ids. The two ids are kept in fields so the log request uses the same
 * values as the header. Cleanup releases both child view models.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start
{
    public class ViewDrillCampaignAuditLogNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Both ids are overwritten on every refresh that receives a DrillsAndCampaignsParameter,
        /// even when the load is then skipped for blank values.
        /// </summary>
        private string _vesselId;
        private string _vdcId;

        private DrillCampaignAuditLogScrollCollection _drillCampaignAuditLog;
        private DrillCampaignHeaderDetailViewModel _headerDetail;
        #endregion

        #region Public Property
        public DrillCampaignAuditLogScrollCollection DrillCampaignAuditLog
        {
            get { return _drillCampaignAuditLog; }
            set { Set(() => DrillCampaignAuditLog, ref _drillCampaignAuditLog, value); }
        }

        public DrillCampaignHeaderDetailViewModel HeaderDetail
        {
            get { return _headerDetail; }
            set { Set(() => HeaderDetail, ref _headerDetail, value); }
        }
        #endregion

        #region Contructor
        public ViewDrillCampaignAuditLogNavigationViewModel() : base("View Logs", "View Logs")
        {

        }
        #endregion

        #region Function
        public async override Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                var param = parameter as DrillsAndCampaignsParameter;

                if (param != null)
                {
                    this._vesselId = param.VesselId;
                    this._vdcId = param.VdcId;

                    if (!string.IsNullOrWhiteSpace(this._vesselId) && !string.IsNullOrWhiteSpace(this._vdcId))
                    {
                        this.ReleaseCurrentCancelationToken();
                        CancellationToken token = this.CreateCurrentCancelationToken();

                        // The header load finishes before the logs are set up, so the log list
                        // starts only after the header request has returned or been cancelled.
                        await Task.WhenAll(new Task[] {
                            GetHeaderDetail(token)
                        });

                        this.InitialiseLogs();
                        this.RefreshLogs();
                    }
                }
            }
        }

        /// <summary>
        /// On cancellation or a null result the header falls back to a view model built from the
        /// navigation context alone, so HeaderDetail is never left null after a refresh.
        /// </summary>
        private async Task GetHeaderDetail(CancellationToken cancelToken)
        {
            DrillCampaignHeaderDetail detail = null;

            this.AddIsBusy();
            try
            {
                detail = await this.VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignHeaderDetail(this._vdcId, cancelToken);

            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (detail != null)
            {
                this.HeaderDetail = new DrillCampaignHeaderDetailViewModel(detail, this.NavigationContext);
            }
            else
            {
                this.HeaderDetail = new DrillCampaignHeaderDetailViewModel(this.NavigationContext);
            }
        }

        /// <summary>
        /// The collection is created only once and reused by later refreshes.
        /// </summary>
        private void InitialiseLogs()
        {
            if (this.DrillCampaignAuditLog == null)
            {
                this.DrillCampaignAuditLog = new DrillCampaignAuditLogScrollCollection(this.NavigationContext);
            }
        }

        private void RefreshLogs()
        {
            if (this.DrillCampaignAuditLog != null)
            {
                // Old entries are cleared before the new request is set, so logs of an earlier
                // drill campaign do not mix with the new ones.
                this.DrillCampaignAuditLog.Clear();
                this.DrillCampaignAuditLog.SetLogRequest(this._vesselId, this._vdcId);
                this.DrillCampaignAuditLog.Refresh();
            }
        }

        public override void Cleanup()
        {
            // Backing fields are used directly, so no property change notifications are raised
            // while the children are released.
            if (this._drillCampaignAuditLog != null)
            {
                this._drillCampaignAuditLog.Cleanup();
                this._drillCampaignAuditLog = null;
            }

            if (this._headerDetail != null)
            {
                this._headerDetail.Cleanup();
                this._headerDetail = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
