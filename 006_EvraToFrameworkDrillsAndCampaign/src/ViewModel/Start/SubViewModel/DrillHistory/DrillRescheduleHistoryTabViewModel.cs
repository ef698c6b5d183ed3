/*
 * Loads the reschedule history of the drill campaign identified by VdcId and exposes it as a
 * collection of DrillRescheduleHistoryDetailViewModel. Unlike the summary and participants tabs,
 * this one keys its request on VdcId rather than VdhId. Refresh checks the parameter, and
 * GetRescheduleHistory swaps the base class token and starts the async load without awaiting it.
 * The async method marks the tab busy, calls the service, and on a non-null result replaces the
 * whole collection. The design-time constructor creates the collection and fills it with three
 * sample entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel.DrillHistory
{
    /// <summary>
    /// Implementation of drill rescehdule history view in drills and campaings history view
    /// </summary>
    public class DrillRescheduleHistoryTabViewModel : TabItemViewModel<DrillsAndCampaignsParameter>
    {
        #region Constructor

        /// <summary>
        /// Parameterised constuctor to pass navigation context
        /// </summary>
        /// <param name="context">Navigation context instance</param>
        public DrillRescheduleHistoryTabViewModel(INavigationContext context) : base(context, "RESCHEDULE HISTORY", false)
        {
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public DrillRescheduleHistoryTabViewModel() : base(NavigationContext.DesignContext(), "RESCHEDULE HISTORY", false)
        {
            // Design-time data is built only when the base class reports design mode, using a
            // design navigation context.
            if (IsInDesignMode)
            {
                RescheduleHistory = new SpecialisedObservableCollection<DrillRescheduleHistoryDetailViewModel>(NavigationContext.DesignContext());
                // The collection must exist before AddDummyHistory runs, because that method calls
                // Add on it directly.
                AddDummyHistory();
            }
        }
        #endregion

        #region Private Varaibel
        /// <summary>
        /// At runtime this stays null until the first load that returns a result. After that, each
        /// load replaces it as a whole rather than editing it.
        /// </summary>
        private SpecialisedObservableCollection<DrillRescheduleHistoryDetailViewModel> _rescheduleHistory;
        #endregion

        #region Public Properties 

        /// <summary>
        /// Public property for property RescheduleHistory
        /// </summary>
        public SpecialisedObservableCollection<DrillRescheduleHistoryDetailViewModel> RescheduleHistory
        {
            get
            {
                return _rescheduleHistory;
            }
            set
            {
                Set(() => RescheduleHistory, ref _rescheduleHistory, value);
            }
        }
        #endregion

        #region Refresh Method From Base Class to initialize
        /// <summary>
        /// Implementation to refresh drill campaigns reschedule history details
        /// </summary>
        /// <param name="parameter">Parameter object to get drill campaign details</param>
        public override void Refresh(DrillsAndCampaignsParameter parameter)
        {
           // A null parameter or a blank VdcId starts no request and keeps the current history.
           if(parameter!=null && !string.IsNullOrWhiteSpace(parameter.VdcId))
            {
                GetRescheduleHistory(parameter.VdcId);
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Method to get reschedule history from service
        /// </summary>
        /// <param name="vdcId">VDC Id to identify vreschedule histories</param>
        private void GetRescheduleHistory(string vdcId)
        {
            // The previous token is released before a new one is created, so each load passes its
            // own token to the service.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // The task is not awaited, so Refresh returns before the history arrives.
            var task = GetRescheduleHistoryAsync(vdcId, token);
        }

        /// <summary>
        /// Method to call sevice to get all the reschedule reasons
        /// </summary>
        /// <param name="vdcId">VDC id to get reschedule history</param>
        /// <param name="token">Cancellation token source</param>
        private async Task GetRescheduleHistoryAsync(string vdcId, CancellationToken token)
        {
            // The busy mark is set before the try, and the finally removes it on success, on
            // cancellation or when the id is blank.
            AddIsBusy();
            List<Contracts.Custom.DrillCampaign.DrillRescheduleHistoryDetail> rescheduleHistory = null;
            try
            {
                // A blank id skips the service call and leaves rescheduleHistory null, so nothing
                // is replaced.
                if (!string.IsNullOrWhiteSpace(vdcId))
                {
                    // The token reaches the service, so a later refresh that releases it can end
                    // this call with an OperationCanceledException.
                    rescheduleHistory = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillRescheduleHistory(vdcId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A null result, from a cancelled call or a blank id, keeps the existing collection. A
            // non-null empty list gives an empty collection.
            if (rescheduleHistory != null)
            {
                // A new collection is assigned through the property setter instead of clearing the
                // old one, so the view rebinds through the change notification. Each service row
                // is wrapped in its own detail view model.
                RescheduleHistory = new SpecialisedObservableCollection<DrillRescheduleHistoryDetailViewModel>(NavigationContext, rescheduleHistory.ToList()
                                    .Select(history => new DrillRescheduleHistoryDetailViewModel(history,NavigationContext)));
               
            }
        }

        /// <summary>
        /// Method to dummy data
        /// </summary>
        private void AddDummyHistory()
        {
            // The sample entries use dates relative to DateTime.Now. The previous due date is
            // twelve days before now, and the requested and new due dates are now.
            RescheduleHistory.Add(new DrillRescheduleHistoryDetailViewModel(new DrillRescheduleHistoryDetail()
            {
                ApproverComment = "Approved",
                ApproverName = "Jordan Avery",
                ApproverRole = "Chief Officer",
                NewDueDate = DateTime.Now,
                PreviousDueDate = DateTime.Now.AddDays(-12),
                RequestedDueDate = DateTime.Now,
                RequesterComment = "Requester reason",
                RequesterName = "Casey Blake",
                RequesterRole = "PPM Administrator",
                StatusDescription = "Approved",
                StatusShortCode = "A"
            }, NavigationContext));

            // This second sample repeats the approved status with short code "A" and different
            // names and roles.
            RescheduleHistory.Add(new DrillRescheduleHistoryDetailViewModel(new DrillRescheduleHistoryDetail()
            {
                ApproverComment = "Approved",
                ApproverName = "Reed, Taylor",
                ApproverRole = "Chief Officer",
                NewDueDate = DateTime.Now,
                PreviousDueDate = DateTime.Now.AddDays(-12),
                RequestedDueDate = DateTime.Now,
                RequesterComment = "Requester reason",
                RequesterName = "Quinn, Morgan",
                RequesterRole = "PPM Administrator",
                StatusDescription = "Approved",
                StatusShortCode = "A"
            }, NavigationContext));

            // The third sample shows the rejected case, with short code "RJ" and a Master as the
            // requester role.
            RescheduleHistory.Add(new DrillRescheduleHistoryDetailViewModel(new DrillRescheduleHistoryDetail()
            {
                ApproverComment = "Rejected",
                ApproverName = "Hale, Jamie",
                ApproverRole = "Chief Officer",
                NewDueDate = DateTime.Now,
                PreviousDueDate = DateTime.Now.AddDays(-12),
                RequestedDueDate = DateTime.Now,
                RequesterComment = "Requester reason",
                RequesterName = "Frost, Riley",
                RequesterRole = "Master",
                StatusDescription = "Rejected",
                StatusShortCode = "RJ"
            }, NavigationContext));
        }
        #endregion Private Methods

        #region Cleanup
        /// <summary>
        /// Override for cleanup methods
        /// </summary>
        public override void Cleanup()
        {
            // The history is cleaned up through its field, so clearing it raises no change
            // notification.
            if (_rescheduleHistory!=null)
            {
                _rescheduleHistory.Cleanup();
                _rescheduleHistory = null;
            }
            // The base cleanup runs after the history collection is released.
            base.Cleanup();
        }
        #endregion
    }
}
