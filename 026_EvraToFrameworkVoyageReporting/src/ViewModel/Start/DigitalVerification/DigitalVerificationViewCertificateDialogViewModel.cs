/*
 * Loads the certificate batches of a voyage or of one voyage activity, the vessel header, and the
 * event details of whichever batch is selected. RefreshAsync reads the navigation parameter into
 * _vesselId, _voyId or SelectedActivity. It then loads batch details and the vessel header in
 * parallel. Only when batches came back does it look up submitter user and role names in parallel
 * and write them onto each batch. Choosing a batch hands it to LoadEventsList, which reloads
 * EventsList and the summed distance and consumption totals, while busy state is raised and
 * lowered in AddIsBusy/RemoveIsBusy pairs.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
    public class DigitalVerificationViewCertificateDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// _vesselId feeds the vessel header and the voyage-details navigation.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// _voyId is set only from parameters without a VoyageActivityReport, so a refresh with an
        /// activity keeps whatever value it held before and still sends it in the batch request.
        /// </summary>
        private string _voyId;

        private string _voyNumber;
        public string VoyNumber
        {
            get { return _voyNumber; }
            set { Set(() => VoyNumber, ref _voyNumber, value); }
        }

        private VoyageActivityReportViewModel _selectedActivity;
        public VoyageActivityReportViewModel SelectedActivity
        {
            get { return _selectedActivity; }
            set { Set(() => SelectedActivity, ref _selectedActivity, value); }
        }

        /// <summary>
        /// The side panel starts open.
        /// </summary>
        private bool _isSidePanelOpen = true;
        public bool IsSidePanelOpen
        {
            get => _isSidePanelOpen;
            set => Set(() => IsSidePanelOpen, ref _isSidePanelOpen, value);
        }

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get
            {
                return _vesselHeaderDetail;
            }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }

        private SpecialisedObservableCollection<DigitalVerificationUploadedCertificateBatchResViewModel> _verificationCertificateBatchDetailsList;
        public SpecialisedObservableCollection<DigitalVerificationUploadedCertificateBatchResViewModel> VerificationCertificateBatchDetailsList
        {
            get { return _verificationCertificateBatchDetailsList; }
            set { Set(() => VerificationCertificateBatchDetailsList, ref _verificationCertificateBatchDetailsList, value); }
        }

        private List<DigitalVerificationBatchEventDetailViewModel> _eventsList;
        public List<DigitalVerificationBatchEventDetailViewModel> EventsList
        {
            get { return _eventsList; }
            set { Set(() => EventsList, ref _eventsList, value); }
        }

        private decimal? _batchTotalConsumption;
        public decimal? BatchTotalConsumption
        {
            get { return _batchTotalConsumption; }
            set { Set(() => BatchTotalConsumption, ref _batchTotalConsumption, value); }
        }

        private decimal? _batchTotalDistance;
        public decimal? BatchTotalDistance
        {
            get { return _batchTotalDistance; }
            set { Set(() => BatchTotalDistance, ref _batchTotalDistance, value); }
        }

        private RelayCommand _viewVoyageDetailsCommand;
        public RelayCommand ViewVoyageDetailsCommand
        {
            // Created lazily on first get; Cleanup sets it back to null, so a later get builds a
            // new command.
            get { return _viewVoyageDetailsCommand ?? (_viewVoyageDetailsCommand = new RelayCommand(ViewVoyageDetails)); }
        }

        public DigitalVerificationViewCertificateDialogViewModel() : base("View Certificate", "View Certificate") { }

        public override async Task RefreshAsync(object parameter)
        {
            // A null parameter leaves all state as it was; a parameter of another type becomes
            // null through "as", ExtractParameters ignores it, and the loads below still run with
            // the previous ids.
            if (parameter is not null)
            {
                ExtractParameters(parameter as VoyageListParameter);
                AddIsBusy();

                try
                {
                    // The token of any earlier refresh is released before the one shared by all
                    // four loads of this refresh is taken.
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = GetCurrentCancellationToken();

                    // Batch details and vessel header read none of each other's results, so they
                    // load in parallel.
                    await Task.WhenAll(
                        GetBatchDetailsAsync(token),
                        GetVesselHeaderDetail());

                    // The user and role lookups read submitter ids from the batch list, so they
                    // wait for it and are skipped when it is null or empty.
                    if (VerificationCertificateBatchDetailsList is not null && VerificationCertificateBatchDetailsList.Any())
                    {
                        await Task.WhenAll(
                            GetUserDetailsAsync(token),
                            GetRoleDetailsAsync(token));
                    }

                }
                catch (OperationCanceledException) { }
                finally
                {
                    // Runs even when a load throws, so the AddIsBusy above is always matched.
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Does nothing on null. With a VoyageActivityReport as SharedObject it builds a new
        /// SelectedActivity; otherwise it drops the activity and takes the voyage id and code.
        /// </summary>
        private void ExtractParameters(VoyageListParameter param)
        {
            if (param != null)
            {
                _vesselId = param.VesselId;

                if (param.SharedObject != null && param.SharedObject is VoyageActivityReport)
                {
                    VoyageActivityReport activity = param.SharedObject as VoyageActivityReport;

                    if (activity is not null)
                    {
                        SelectedActivity = new VoyageActivityReportViewModel(activity, NavigationContext);
                    }
                }
                else
                {
                    // The old activity is cleaned up before the reference is dropped.
                    SelectedActivity?.Cleanup();
                    SelectedActivity = null;
                    _voyId = param.VoyageId;
                    VoyNumber = param.VoyCode;
                }
            }
        }

        private async Task GetBatchDetailsAsync(CancellationToken token)
        {
            // Does nothing in vessel view, or when there is neither an activity id nor a voyage
            // id.
            if (!IsVesselView)
            {
                if ((SelectedActivity != null && !string.IsNullOrWhiteSpace(SelectedActivity.ActivityId)) || !string.IsNullOrWhiteSpace(_voyId))
                {
                    // posId is null without an activity, so the request then filters by voyId
                    // alone.
                    VerificationCertificateBatchDetailRequest request = new VerificationCertificateBatchDetailRequest
                    {
                        posId = SelectedActivity != null ? SelectedActivity.ActivityId : null,
                        voyId = _voyId,
                    };

                    List<DigitalVerificationUploadedCertificateBatchRes> response = null;
                    try
                    {
                        // On cancellation response stays null and the existing batch list is kept.
                        response = await VMService.DataService.VVoyageAPI.GetVerificationCertificateBatchDetail(request, token);
                    }
                    catch (OperationCanceledException) { }

                    if (response is not null)
                    {
                        // Each batch reports its certificate-viewing busy state through
                        // IsViewCertificate, and the collection calls LoadEventsList when its
                        // selection changes.
                        VerificationCertificateBatchDetailsList = new SpecialisedObservableCollection<DigitalVerificationUploadedCertificateBatchResViewModel>(response.Select(x => new DigitalVerificationUploadedCertificateBatchResViewModel(x, NavigationContext)
                        {
                            IsViewCertificateAction = IsViewCertificate,
                        }))
                        {
                            OnSelectedItemChanged = LoadEventsList,
                        };
                    }

                    if (VerificationCertificateBatchDetailsList is not null && VerificationCertificateBatchDetailsList.Any())
                    {
                        // Selects the first batch after each load; OnSelectedItemChanged, set
                        // above, is the hook that loads a selected batch's events.
                        VerificationCertificateBatchDetailsList.SelectedItem = VerificationCertificateBatchDetailsList.FirstOrDefault();
                    }
                }
            }
        }

        /// <summary>
        /// true raises busy and false lowers it, so a batch must report the two in pairs to leave
        /// busy state balanced.
        /// </summary>
        private void IsViewCertificate(bool isCertificateBusy)
        {
            if (isCertificateBusy)
            {
                AddIsBusy();
            }
            else
            {
                RemoveIsBusy();
            }
        }

        private void LoadEventsList(DigitalVerificationUploadedCertificateBatchResViewModel selectedBatch)
        {
            // In vessel view, or for a batch without DvbId, EventsList and the totals keep the
            // previous batch's values.
            if (!IsVesselView && selectedBatch is not null && !string.IsNullOrWhiteSpace(selectedBatch.DvbId))
            {
                // The task is discarded, so the selection change does not wait for the events to
                // load.
                _ = GetDigitalVerificationBatchEventDetailsAsync(selectedBatch.DvbId);
            }
        }

        /// <summary>
        /// Old events are dropped before the request so the grid does not show the previous batch
        /// while loading. The totals are reset at the same time, so a batch with no events shows
        /// no totals.
        /// </summary>
        private async Task GetDigitalVerificationBatchEventDetailsAsync(string dvbId)
        {
            // Only a non-empty list is cleared; an empty one stays in place until the response
            // replaces it.
            if (EventsList is not null && EventsList.Any())
            {
                EventsList.Clear();
                EventsList = null;
            }

            BatchTotalDistance = null;
            BatchTotalConsumption = null;

            List<DigitalVerificationBatchEventDetail> response = null;
            AddIsBusy();
            try
            {
                // The token is read when the selection changes, so it is the one current at that
                // moment, not the one of the refresh that loaded the batches.
                CancellationToken token = GetCurrentCancellationToken();
                response = await VMService.DataService.VVoyageAPI.GetDigitalVerificationBatchEventDetails(dvbId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // An empty or cancelled response leaves EventsList null and both totals null.
            if (response is not null && response.Any())
            {
                EventsList = new List<DigitalVerificationBatchEventDetailViewModel>(response.Select(x => new DigitalVerificationBatchEventDetailViewModel(x, NavigationContext)));

                if (EventsList is not null && EventsList.Any())
                {
                    // For example, two events with distances 120 and 80 give a BatchTotalDistance
                    // of 200.
                    BatchTotalDistance = EventsList.Sum(x => x.TotalDistance);
                    BatchTotalConsumption = EventsList.Sum(x => x.TotalConsumption);
                }
            }
        }

        /// <summary>
        /// Sends the distinct non-blank submitter ids, so batches submitted by u1, u1 and a blank
        /// id send just u1; each batch whose id matches a returned userId gets its UserName, and
        /// the others keep theirs.
        /// </summary>
        private async Task GetUserDetailsAsync(CancellationToken token)
        {
            UserDetailRequest request = new UserDetailRequest
            {
                userIds = new List<string>(VerificationCertificateBatchDetailsList.Where(x => !string.IsNullOrWhiteSpace(x.UsrIdSubmittedBy)).Select(y => y.UsrIdSubmittedBy).Distinct())
            };

            List<UserDetailResponse> response = null;
            try
            {
                // On cancellation response stays null and no names change.
                response = await VMService.DataService.SSSharedAPI.GetUserDetails(request, token);
            }
            catch (OperationCanceledException) { }

            if (response is not null && response.Any())
            {
                VerificationCertificateBatchDetailsList.ForEach(x =>
                {
                    // If the response repeats a userId, the first entry wins.
                    UserDetailResponse temp = response.Where(r => r.userId == x.UsrIdSubmittedBy).FirstOrDefault();

                    if (temp is not null)
                    {
                        x.UserName = temp.userName;
                    }
                });
            }
        }

        /// <summary>
        /// Same pattern as GetUserDetailsAsync for roles: distinct non-blank role ids are sent, and
        /// each matching batch gets RoleName, with the first matching entry winning.
        /// </summary>
        private async Task GetRoleDetailsAsync(CancellationToken token)
        {
            RoleDetailRequest request = new RoleDetailRequest
            {
                roleIdentifiers = new List<string>(VerificationCertificateBatchDetailsList.Where(x => !string.IsNullOrWhiteSpace(x.RoleIdSubmittedBy)).Select(y => y.RoleIdSubmittedBy).Distinct())
            };

            List<RoleDetailResponse> response = null;
            try
            {
                response = await VMService.DataService.SSSharedAPI.GetRoleDetails(request, token);
            }
            catch (OperationCanceledException) { }

            if (response is not null && response.Any())
            {
                VerificationCertificateBatchDetailsList.ForEach(x =>
                {
                    RoleDetailResponse temp = response.Where(r => r.roleIdentifier == x.RoleIdSubmittedBy).FirstOrDefault();

                    if (temp is not null)
                    {
                        x.RoleName = temp.roleName;
                    }
                });
            }
        }

        /// <summary>
        /// The header is rebuilt on each refresh for the current _vesselId; the old one is cleaned
        /// up first. This load takes no cancellation token.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail is not null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            VesselHeaderDetail.VesselId = _vesselId;

            await VesselHeaderDetail.RefreshDetail();
        }

        /// <summary>
        /// Opens the voyage screen read-only for _voyId and _vesselId, with this dialog's ID as
        /// parent.
        /// </summary>
        private void ViewVoyageDetails()
        {
            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditVoyageCruise
            (
                NavigationContext,
                new VoyageListParameter
                {
                    VoyageId = _voyId,
                    VesselId = _vesselId,
                    ParentId = ID,
                    CanEditView = false,
                }
            );
        }

        /// <summary>
        /// Works on backing fields, so no property-change notifications are raised. The batch
        /// collection and child view models get Cleanup, EventsList is only dropped, and the base
        /// cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedActivity is not null)
            {
                _selectedActivity.Cleanup();
                _selectedActivity = null;
            }

            if (_vesselHeaderDetail is not null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_verificationCertificateBatchDetailsList is not null)
            {
                _verificationCertificateBatchDetailsList.Cleanup();
                _verificationCertificateBatchDetailsList = null;
            }

            if (_eventsList is not null)
            {
                _eventsList = null;
            }

            _viewVoyageDetailsCommand = null;

            base.Cleanup();
        }
    }
}
