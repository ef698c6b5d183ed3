/*
 * Loads and shows the earlier event verification comments for one vessel and DVR in a dialog.
 * RefreshAsync takes a VoyageListParameter and copies its ids and event types into fields. It then
 * loads the vessel header and the comment list at the same time while the busy indicator is held.
 * Each comment row is given the caller's save callback and this dialog's CloseAfterSave action.
 * Cleanup releases the header and the list so that a later refresh rebuilds them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.DigitalVerificationWizards
{
    public class ViewPreviousHistoryDialogViewModel : BaseNavigationViewModel
    {
        private string _dvrId;
        private string _vesselId;
        /// <summary>
        /// Event type keys sent unchanged with the comments request; the first entry also decides
        /// IsVesselCrew.
        /// </summary>
        private List<string> _audtiLogEventType;

        private bool _isVesselCrew;
        public bool IsVesselCrew
        {
            get { return _isVesselCrew; }
            set { Set(() => IsVesselCrew, ref _isVesselCrew, value); }
        }

        private bool _isViewMode;
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        private SpecialisedObservableCollection<EventVerificationPreviousCommentsResponseViewModel> _previousCommentsList;
        public SpecialisedObservableCollection<EventVerificationPreviousCommentsResponseViewModel> PreviousCommentsList
        {
            get { return _previousCommentsList; }
            set { Set(() => PreviousCommentsList, ref _previousCommentsList, value); }
        }



        public ViewPreviousHistoryDialogViewModel() : base("View History", "View History", new ResourceIcon("AccountMaintenanceGeometry"))
        {
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Any other parameter type, or null, does nothing and leaves the current header and
            // comments as they are.
            VoyageListParameter param = parameter as VoyageListParameter;
            if (param != null)
            {
                //First Extract the Passed Parameter
                ExtractParameter(param);

                //GET :: VesselHeaderDetailViewModel, EventVerificationPreviousComments
                AddIsBusy();
                try
                {
                    // Both loads run concurrently; a cancellation from either is swallowed here.
                    // Other exceptions still propagate, but only after the finally block has
                    // released the busy hold.
                    await Task.WhenAll(GetVesselHeaderDetail(), GetEventVerificationPreviousComments(param.SaveCommentAction));
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }


            }

        }
        private void ExtractParameter(VoyageListParameter param)
        {
            _vesselId = param.VesselId;
            _dvrId = param.DvrId;
            _audtiLogEventType = param.AuditLogEventType;
            IsViewMode = param.IsViewMode;
            // An empty list gives a null first entry and therefore false. The flag is true only
            // when the first key equals the EventVerificationUpdated key.
            IsVesselCrew = _audtiLogEventType.FirstOrDefault() != null && _audtiLogEventType.FirstOrDefault() == EnumsHelper.GetKeyValue(POSAuditLogEventType.EventVerificationUpdated);
        }

        private async Task GetVesselHeaderDetail()
        {
            // The header view model is created once and reused on later refreshes; only its
            // VesselId changes.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = _vesselId;
            // Holds a second busy count around the header refresh, nested inside the one
            // RefreshAsync already holds.
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        private async Task GetEventVerificationPreviousComments(Action<string> SaveCommentAction)
        {
            // The current cancellation token is released and replaced by a fresh one, which is
            // passed to the request below.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            List<EventVerificationPreviousCommentsResponse> response = null;
            try
            {
                 var   request = new EventVerificationPreviousCommentsRequest()
                {
                    VesselId = _vesselId,
                    DvrId = _dvrId,
                    AuditLogEventType = _audtiLogEventType
                };

                // If the request is cancelled, response stays null and the existing list is kept.
                response = await VMService.DataService.SSMarineVoyageReportingAPI.GetEventVerificationPreviousComments(request, token);
            }
            catch (OperationCanceledException) { }

            // A null or empty response does not clear the list. For example, a refresh that
            // returns zero comments still shows the rows from the previous refresh.
            if (response != null && response.Any())
            {
                // A new collection is assigned through the property, so the change is raised to
                // the view instead of the old collection being modified.
                PreviousCommentsList = new SpecialisedObservableCollection<EventVerificationPreviousCommentsResponseViewModel>
                    (response.Select(x => new EventVerificationPreviousCommentsResponseViewModel(x, NavigationContext) { _saveCopyCommentAction = SaveCommentAction, _closeAfterSaveAction = this.CloseAfterSave }));
            }
        }

        public override void Cleanup()
        {
            // The child view models are cleaned and nulled before base.Cleanup. After this,
            // GetVesselHeaderDetail creates a new header on the next refresh.
            _audtiLogEventType = null;
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            if (_previousCommentsList != null)
            {
                _previousCommentsList.Cleanup();
                _previousCommentsList = null;
            }
            base.Cleanup();
        }
    }
}
