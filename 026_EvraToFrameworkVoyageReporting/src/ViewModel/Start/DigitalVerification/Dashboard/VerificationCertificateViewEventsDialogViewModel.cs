/*
 * Backs the View Events dialog for one submitted digital verification batch. RefreshAsync first
 * turns the parameter's SharedObject into SelectedBatch. It then runs three loads together: the
 * batch's event details into EventsList, the vessel header for the batch's vessel, and the
 * submitting user's name into UserName. All three loads read SelectedBatch, so ExtractParameters
 * has to finish before they start. Cleanup releases the event list, the header and the batch view
 * model before the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.Dashboard
{
    public class VerificationCertificateViewEventsDialogViewModel : BaseNavigationViewModel
    {
        private SpecialisedObservableCollection<DigitalVerificationBatchEventDetailViewModel> _eventsList;
        public SpecialisedObservableCollection<DigitalVerificationBatchEventDetailViewModel> EventsList
        {
            get { return _eventsList; }
            set { Set(() => EventsList, ref _eventsList, value); }
        }

        /// <summary>
        /// Set only when the user lookup returns an entry whose userId matches. Otherwise the
        /// earlier name stays.
        /// </summary>
        private string _userName;
        public string UserName
        {
            get { return _userName; }
            set { Set(() => UserName, ref _userName, value); }
        }

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        /// <summary>
        /// Built in ExtractParameters from either of two response types. It keeps its previous
        /// value when SharedObject is neither type.
        /// </summary>
        private DigitalVerificationPendingCertificateResViewModel _selectedBatch;
        public DigitalVerificationPendingCertificateResViewModel SelectedBatch
        {
            get { return _selectedBatch; }
            set { Set(() => SelectedBatch, ref _selectedBatch, value); }
        }

        public VerificationCertificateViewEventsDialogViewModel() : base("View Events", "View Events")
        {

        }

        /// <summary>
        /// A null parameter does nothing. The busy count covers all three concurrent loads and is
        /// lowered in finally once they finish or one throws.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                ExtractParameters(parameter as VoyageListParameter);
                this.AddIsBusy();
                try
                {
                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();
                    // Task.WhenAll waits for all three loads. Each API call's own cancellation is
                    // caught inside its method, and the header load is not given the token at all.
                    await Task.WhenAll(GetDigitalVerificationBatchEventDetailsAsync(token), GetVesselHeaderDetail(), GetUserDetailsAsync(token));
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        private void ExtractParameters(VoyageListParameter parameter)
        {
            if (parameter != null)
            {
                // An uploaded-batch response is copied field by field into a pending-certificate
                // response, so both sources end up in one view model type. Only the listed fields
                // are carried over; the rest keep whatever the new object starts with.
                if (parameter.SharedObject != null && parameter.SharedObject is DigitalVerificationUploadedCertificateBatchRes)
                {
                    var obj = parameter.SharedObject as DigitalVerificationUploadedCertificateBatchRes;
                    if (obj != null)
                    {
                        SelectedBatch = new DigitalVerificationPendingCertificateResViewModel(new DigitalVerificationPendingCertificateRes()
                        {
                            fromDate = obj.fromDate,
                            fromPortAlertAdded = obj.fromPortAlertAdded,
                            fromPortName = obj.fromPortName,
                            toDate = obj.toDate,
                            toPortAlertAdded = obj.toPortAlertAdded,
                            toPortName = obj.toPortName,
                            submittedOn = obj.submittedOn,
                            dvbId = obj.dvbId,
                            vesId = obj.vesId,
                            usrIdSubmittedBy = obj.usrIdSubmittedBy,
                        }, NavigationContext);
                    }
                }
                else if (parameter.SharedObject != null && parameter.SharedObject is DigitalVerificationPendingCertificateRes)
                {
                    // A pending-certificate response is wrapped as it is, without copying.
                    var obj = parameter.SharedObject as DigitalVerificationPendingCertificateRes;
                    if (obj != null)
                    {
                        SelectedBatch = new DigitalVerificationPendingCertificateResViewModel(obj, NavigationContext);
                    }
                }
            }

        }

        private async Task GetDigitalVerificationBatchEventDetailsAsync(System.Threading.CancellationToken token)
        {
            // Requires a non-blank DvbId. Otherwise no request is made and EventsList is
            // unchanged.
            if (SelectedBatch != null && !string.IsNullOrWhiteSpace(SelectedBatch.DvbId))
            {
                List<DigitalVerificationBatchEventDetail> response = null;
                try
                {
                    response = await VMService.DataService.VVoyageAPI.GetDigitalVerificationBatchEventDetails(SelectedBatch.DvbId, token);
                }
                catch (OperationCanceledException)
                {

                }
                // A null, empty or cancelled result leaves the previous EventsList in place.
                if (response != null && response.Any())
                {
                    EventsList = new SpecialisedObservableCollection<DigitalVerificationBatchEventDetailViewModel>(response.Select(x => new DigitalVerificationBatchEventDetailViewModel(x, NavigationContext)));
                }
            }
        }

        private async Task GetVesselHeaderDetail()
        {
            // Any earlier header view model is cleaned up before it is replaced, so each refresh
            // releases the previous one.
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }
            VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            // With no SelectedBatch the vessel id is null, but the header is still created and
            // refreshed.
            VesselHeaderDetail.VesselId = SelectedBatch?.VesId;
            await VesselHeaderDetail.RefreshDetail();
        }

        private async Task GetUserDetailsAsync(System.Threading.CancellationToken token)
        {
            // Skipped when there is no batch or its submitter id is blank.
            if (SelectedBatch != null && !string.IsNullOrWhiteSpace(SelectedBatch.UsrIdSubmittedBy))
            {
                UserDetailRequest request = new UserDetailRequest
                {
                    userIds = new List<string> { SelectedBatch.UsrIdSubmittedBy }
                };
                List<UserDetailResponse> response = null;
                try
                {
                    response = await VMService.DataService.SSSharedAPI.GetUserDetails(request, token);
                }
                catch (OperationCanceledException)
                {

                }
                if (response != null && response.Any())
                {
                    // The request names a single user, but the response is still filtered by
                    // userId and the first match is taken. No match leaves UserName as it was.
                    var sortedResponse = response.Where(r => r.userId == SelectedBatch.UsrIdSubmittedBy).FirstOrDefault();
                    if (sortedResponse != null)
                    {
                        this.UserName = sortedResponse.userName;
                    }
                }
            }
        }

        /// <summary>
        /// UserName is not cleared here. Only the three view model members are cleaned up and
        /// dropped before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_eventsList != null)
            {
                _eventsList.Cleanup();
                _eventsList = null;
            }

            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if(_selectedBatch != null)
            {
                _selectedBatch.Cleanup();
                _selectedBatch = null;
            }
            base.Cleanup();
        }
    }
}
