/*
 * Loads the full detail of the office change selected in the list for the summary tab. Refresh
 * starts the load without awaiting it, passing only the row's ModId. The load fetches the detail
 * under a new cancellation token, replaces the detail view model, creates the status tracker on
 * first use, and then sends the loaded detail as a selection message scoped to this navigation
 * context's ID. Cleanup releases both child view models.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Summary
{
    /// <summary>
    /// The "SUMMARY" tab of an office change: the change's details and its status tracker, which
    /// takes the loaded change through a selection message on this navigation context.
    /// </summary>
    public class OfficeSummaryTabViewModel : TabItemViewModel<OfficeManagementOfChangeDetailResponseViewModel>
    {
        private OfficeManagementOfChangeDetailViewModel _managementOfChangeDetail;
        private OfficeMOCStatusTrackerDetailsViewModel _mocStatusTrackerDetails;

        public OfficeManagementOfChangeDetailViewModel ManagementOfChangeDetail
        {
            get { return _managementOfChangeDetail; }
            set { Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value); }
        }

        public OfficeMOCStatusTrackerDetailsViewModel MocStatusTrackerDetails
        {
            get { return _mocStatusTrackerDetails; }
            set { Set(() => MocStatusTrackerDetails, ref _mocStatusTrackerDetails, value); }
        }

        public OfficeSummaryTabViewModel(INavigationContext context) : base(context, "SUMMARY")
        {
        }

        public OfficeSummaryTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "SUMMARY")
        {
        }

        public override void Refresh(OfficeManagementOfChangeDetailResponseViewModel parameter)
        {
            if (parameter != null)
            {
                // The returned task is discarded, so Refresh returns before the load ends; a null
                // row leaves the current detail unchanged.
                _ = RefreshAsync(parameter.ModId);
            }
        }

        private async Task RefreshAsync(string modId)
        {
            OfficeManagementOfChangeDetail response = null;
            AddIsBusy();
            try
            {
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                // A blank ModId makes no call, so the tab falls through to an empty detail view
                // model.
                if (!string.IsNullOrWhiteSpace(modId))
                {
                    response = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocDetail(modId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The old detail is cleaned up on every path, including cancellation, where it is
            // replaced by an empty detail because the response stays null.
            ManagementOfChangeDetail?.Cleanup();
            ManagementOfChangeDetail = response != null ? new OfficeManagementOfChangeDetailViewModel(response, NavigationContext, false) : new OfficeManagementOfChangeDetailViewModel(NavigationContext, false);
            // The tracker is created once and kept across refreshes; it receives each new detail
            // through the message below.
            if (MocStatusTrackerDetails == null)
            {
                MocStatusTrackerDetails = new OfficeMOCStatusTrackerDetailsViewModel(NavigationContext, true);
            }
            // An empty detail sends no message, so the tracker keeps whatever it last received.
            if (ManagementOfChangeDetail.Entity != null)
            {
                Messenger.Default.Send(new SelectionMessage<OfficeManagementOfChangeDetailViewModel>(ManagementOfChangeDetail, NavigationContext?.ID));
            }
        }

        /// <summary>
        /// Both children are cleaned up and released before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (MocStatusTrackerDetails != null)
            {
                MocStatusTrackerDetails.Cleanup();
                MocStatusTrackerDetails = null;
            }
            if (ManagementOfChangeDetail != null)
            {
                ManagementOfChangeDetail.Cleanup();
                ManagementOfChangeDetail = null;
            }
            base.Cleanup();
        }
    }
}
