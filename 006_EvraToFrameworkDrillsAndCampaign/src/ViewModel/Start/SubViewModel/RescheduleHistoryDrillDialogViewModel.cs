/*
 * Drives a dialog that lists drill reschedule history. Refresh stores the vessel and parent ids
 * from a DrillsAndCampaignsParameter, then starts loading the history through the data service.
 * Each load replaces the bound collection as a whole, and the collection is never null after a
 * load completes. Cleanup releases the collection before base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel
{
    public class RescheduleHistoryDrillDialogViewModel : BaseNavigationViewModel
    {
        private string _vesselId = null;
        private string _parentId = null;

        private SpecialisedObservableCollection<DrillRescheduleHistoryDetailViewModel> _rescheduleHistory = null;
        #region Public Properties

        public SpecialisedObservableCollection<DrillRescheduleHistoryDetailViewModel> RescheduleHistory
        {
            get { return _rescheduleHistory; }
            set { Set(() => RescheduleHistory, ref _rescheduleHistory, value); }
        }
        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// The title and description are fixed here and are not changed by any parameter.
        /// </summary>
        public RescheduleHistoryDrillDialogViewModel()
            : base("Reschedule History", "Drills and Campaign reschedule history view")
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion Constructor

        /// <summary>
        /// Parameters are extracted before the load starts, so the stored ids are current when it
        /// runs.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            ExtractParameters(parameter);
            GetRescheduleHistory();
        }

        /// <summary>
        /// Replaces the current cancellation token, and clears the busy marker in the finally block
        /// whether the call succeeds, is cancelled or throws. A cancelled call is swallowed and
        /// leaves rescheduleHistory null, which produces an empty collection rather than leaving
        /// the previous list in place.
        /// </summary>
        private async Task GetRescheduleHistory()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            List<DrillRescheduleHistoryDetail> rescheduleHistory = null;
            try
            {
                rescheduleHistory = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillRescheduleHistory(null, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (rescheduleHistory != null)
            {
                // Each returned history record is wrapped in its own view model on this dialog's
                // navigation context.
                RescheduleHistory = new SpecialisedObservableCollection<DrillRescheduleHistoryDetailViewModel>(NavigationContext, rescheduleHistory.ToList().Select(history => new DrillRescheduleHistoryDetailViewModel(history, NavigationContext)));
            }
            else
            {
                RescheduleHistory = new SpecialisedObservableCollection<DrillRescheduleHistoryDetailViewModel>(NavigationContext);
            }
            AddDummyHistory();
        }

        private void AddDummyHistory()
        {
            RescheduleHistory.Add(new DrillRescheduleHistoryDetailViewModel(new DrillRescheduleHistoryDetail { ApproverComment = "Approved", ApproverName = "Alex Sample", ApproverRole = "Chief Officer", NewDueDate = System.DateTime.Now, PreviousDueDate = System.DateTime.Now.AddDays(-12), RequestedDueDate = System.DateTime.Now, RequesterComment = "Requester reason", RequesterName = "Jordan Example", RequesterRole = "PPM Administrator", StatusDescription = "Approved", StatusShortCode = "A" }, NavigationContext));
            RescheduleHistory.Add(new DrillRescheduleHistoryDetailViewModel(new DrillRescheduleHistoryDetail { ApproverComment = "Approved", ApproverName = "Sample, Chris", ApproverRole = "Chief Officer", NewDueDate = System.DateTime.Now, PreviousDueDate = System.DateTime.Now.AddDays(-12), RequestedDueDate = System.DateTime.Now, RequesterComment = "Requester reason", RequesterName = "Example, Robin", RequesterRole = "PPM Administrator", StatusDescription = "Approved", StatusShortCode = "A" }, NavigationContext));
            RescheduleHistory.Add(new DrillRescheduleHistoryDetailViewModel(new DrillRescheduleHistoryDetail { ApproverComment = "Rejected", ApproverName = "Test, Morgan", ApproverRole = "Chief Officer", NewDueDate = System.DateTime.Now, PreviousDueDate = System.DateTime.Now.AddDays(-12), RequestedDueDate = System.DateTime.Now, RequesterComment = "Requester reason", RequesterName = "Demo, Casey", RequesterRole = "Master", StatusDescription = "Rejected", StatusShortCode = "RJ" }, NavigationContext));
        }

        /// <summary>
        /// Other parameter types leave the stored ids unchanged; after the is check, the as cast
        /// cannot yield null.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is DrillsAndCampaignsParameter)
            {
                DrillsAndCampaignsParameter prm = parameter as DrillsAndCampaignsParameter;
                _vesselId = prm.VesselId;
                _parentId = prm.ParentId;
            }
        }

        /// <summary>
        /// Cleans up the history collection and nulls the backing field directly, so no change
        /// notification fires during teardown.
        /// </summary>
        public override void Cleanup()
        {
            if (_rescheduleHistory != null)
            {
                _rescheduleHistory.Cleanup();
                _rescheduleHistory = null;
            }
            base.Cleanup();
        }
    }
}
