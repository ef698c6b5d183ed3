/*
 * Shows the audit log of performance appraisal changes for one crew set on a vessel. Refresh takes
 * the set and vessel ids from the navigation parameter and starts GetAuditLogsAsync without
 * awaiting it. That method replaces the cancellation token, queries the onboard crew service
 * against the onboard audit log table, and wraps each row in a view model bound to this navigation
 * context. Cleanup releases the wrapped rows.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    public class ViewPerformanceLogNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Variable
        private string _setId;
        private string _vesselId;
        private SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.PerformanceAppraisalLogDetailResponseViewModel> _auditLogs;
        #endregion

        #region Public Properties    
        public SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.PerformanceAppraisalLogDetailResponseViewModel> AuditLogs
        {
            get { return _auditLogs; }
            set { Set(() => AuditLogs, ref _auditLogs, value); }
        }
        #endregion

        #region Constructor
        public ViewPerformanceLogNavigationViewModel() : base("View Performance Log", "View Performance Log", null)
        {
        }
        #endregion

        #region Protected Methods
        protected override void Refresh(object parameter)
        {
            // A null parameter leaves the previous ids and list untouched.
            if (parameter != null)
            {
                var param = parameter as CrewOnboardParameters;
                _setId = param.SetId;
                _vesselId = param.VesselId;
                // Not awaited: Refresh returns before the logs arrive, and the busy indicator
                // covers the wait.
                var task = GetAuditLogsAsync();
            }
        }
        #endregion

        #region Private Method
        private async Task GetAuditLogsAsync()
        {
            List<PerformanceAppraisalLogDetailResponse> result = null;

            // The current token is replaced on every call, so each refresh runs with its own
            // token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselOnboardCrewService
                                              .GetPerformanceAuditLogDetail(new PerformanceAppraisalLogDetailRequest()
                                              { SetId = _setId, VesselId = _vesselId, SouceTable = CrewOnboardAuditLogTable.VESSEL_CREW_ONBOARD_AUDIT_LOG },token);

            }
            catch (OperationCanceledException)
            {
                // A cancelled load returns without changing AuditLogs.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            // An empty or null result clears the existing list.
            if (result != null && result.Any())
            {
                // Each row is wrapped with the shared navigation context and the whole list is
                // replaced, not merged.
                AuditLogs = new SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.PerformanceAppraisalLogDetailResponseViewModel>(NavigationContext, result.Select(x => new EvraTo.Framework.Common.Module.ViewModelBase.PerformanceAppraisalLogDetailResponseViewModel(x, NavigationContext)));
            }
            else
            {
                AuditLogs = null;
            }
        }
        #endregion
        /// <summary>
        /// Cleans up the row view models before dropping the collection, then lets the base clean
        /// up.
        /// </summary>
        public override void Cleanup()
        {
            if (AuditLogs != null)
            {
                AuditLogs.Cleanup();
                AuditLogs = null;
            }
            base.Cleanup();
        }
    }

}
