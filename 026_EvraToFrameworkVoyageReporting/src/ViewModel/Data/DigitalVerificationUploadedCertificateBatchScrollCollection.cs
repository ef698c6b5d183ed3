/*
 * Shows uploaded digital verification certificate batches as a paged, scrollable list, filtered by
 * date range and port, and fills in display details from other services once each load finishes.
 * RefreshCollection stores the request that every page fetch reuses: GetItems copies the page
 * number and the date filters into it before calling the voyage API. When a refresh completes,
 * three lookups run in parallel and write vessel and technical office, user names and role names
 * onto the loaded rows. Filter properties, the selection and the port lookup all re-evaluate the
 * command states through RaiseCommandChanges.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    /// <summary>
    /// Rows are DigitalVerificationUploadedCertificateBatchResViewModel items; no page is fetched
    /// until RefreshCollection has supplied a request.
    /// </summary>
    public class DigitalVerificationUploadedCertificateBatchScrollCollection : BaseScrollCollection<DigitalVerificationUploadedCertificateBatchResViewModel>
    {
        #region Fields

        /// <summary>
        /// Handed to every row view model so a row can ask the owner to reload; cleared in Cleanup.
        /// </summary>
        private Action _refreshAction;
        /// <summary>
        /// Shared request template, mutated in place by GetItems, the port callback and
        /// ClearFilter; while it is null GetItems returns an empty result.
        /// </summary>
        private DigitalVerificationUploadedCertificateBatchReq _request = null;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private PortLookupControlViewModel _portLocationLookupControl;
        /// <summary>
        /// Set by rows through IsViewCertificate while a certificate is being viewed.
        /// </summary>
        private bool _isViewingCertificate;

        #endregion Fields

        #region Properties
        /// <summary>
        /// Set returns true only when the value actually changes, so the commands are re-evaluated
        /// only on a real change.
        /// </summary>
        public DateTime? FromDate
        {
            get => _fromDate;
            set
            {
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    RaiseCommandChanges();
                }
            }
        }



        public DateTime? ToDate
        {
            get => _toDate;
            set
            {
                if (Set(() => ToDate, ref _toDate, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Created lazily by SetPortLocationLookup on the first RefreshCollection, not in the
        /// constructor.
        /// </summary>
        public PortLookupControlViewModel PortLocationLookupControl
        {
            get => _portLocationLookupControl;
            set => Set(() => PortLocationLookupControl, ref _portLocationLookupControl, value);
        }
        public bool IsViewingCertificate
        {
            get => _isViewingCertificate;
            set => Set(() => IsViewingCertificate, ref _isViewingCertificate, value);
        }
        #endregion Properties

        #region Commands

        private RelayCommand _deleteDocCommand;
        /// <summary>
        /// Commands are built on first access, so RaiseCommandChanges and Cleanup skip any backing
        /// field that is still null.
        /// </summary>
        public RelayCommand DeleteDocCommand { get { return _deleteDocCommand ?? (_deleteDocCommand = new RelayCommand(DeleteDoc, CanDeleteDoc)); } }
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;
        public RelayCommand ClearCommand { get { return _clearCommand ?? (_clearCommand = new RelayCommand(ClearFilter, CanClearFilter)); } }
        private RelayCommand _viewEventsCommand;
        public RelayCommand ViewEventsCommand { get { return _viewEventsCommand ?? (_viewEventsCommand = new RelayCommand(ViewEvents, CanViewEvents)); } }

        #endregion Commands

        #region Constructor

        /// <summary>
        /// The date filters are set to the last month here, before any request exists, so the first
        /// fetch already carries a date range.
        /// </summary>
        public DigitalVerificationUploadedCertificateBatchScrollCollection(INavigationContext navigationContext, Action refreshAction) : base(navigationContext, false)
        {
            AutoPage = true;
            // After every refresh the enrichment lookups run against the freshly loaded Items.
            OnRefreshComplete += GetPendingCertificatesDetails;
            InitialiseDateFilters();
            _refreshAction = refreshAction;
        }
        #endregion Constructor

        #region Base Class Overrides
        /// <summary>
        /// Ignores the page size from the base request and always asks for 500 rows. If the call is
        /// cancelled, the response stays an empty object with a null Result, so an empty result is
        /// returned.
        /// </summary>
        protected override async Task<ScrollResult<List<DigitalVerificationUploadedCertificateBatchResViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (_request != null)
            {
                _request.pageSize = 500;
                _request.pageNumber = request.PageNumber;
                // Dates are copied on every page so filter edits take effect on the next fetch.
                SetRequest();

                NodePagedResponse<List<DigitalVerificationUploadedCertificateBatchRes>> response = new NodePagedResponse<List<DigitalVerificationUploadedCertificateBatchRes>>();

                // AddIsBusy is paired with RemoveIsBusy in finally, so the busy count is restored
                // even when the call throws.
                AddIsBusy();

                try
                {
                    response = await VMService.DataService.VVoyageAPI.GetDigitalVerificationUploadedCertificateBatches(_request, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                var attributeDetails = new List<VoyageEventAttributeDetailsResponse>();

                if (response != null && response.Result != null && response.Result.Any())
                {
                    // Each row gets the owner's refresh callback and the viewing callback, so rows
                    // can reload the list and toggle IsViewingCertificate.
                    var data = response.Result.Select(x => new DigitalVerificationUploadedCertificateBatchResViewModel(x, NavigationContext)
                    {
                        RefreshAction = _refreshAction,
                        IsViewCertificateAction = IsViewCertificate
                    }).ToList();

                    return new ScrollResult<List<DigitalVerificationUploadedCertificateBatchResViewModel>>(data, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                }
            }
            return ScrollResult<List<DigitalVerificationUploadedCertificateBatchResViewModel>>.EmptyResult();
        }
        private void IsViewCertificate(bool isCertificateBusy)
        {
            IsViewingCertificate = isCertificateBusy;
        }
        /// <summary>
        /// Both dates must be set for a date filter; if either is missing, both request dates are
        /// sent as null.
        /// </summary>
        private void SetRequest()
        {
            if (FromDate.HasValue && ToDate.HasValue)
            {
                _request.fromDate = FromDate;
                // Stretches the end date to the last second of its day, so a ToDate of 09:15
                // becomes 23:59:59 on the same day and that whole day's uploads are included.
                _request.toDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day, 23, 59, 59);
            }
            else
            {
                _request.fromDate = null;
                _request.toDate = null;
            }
        }

        /// <summary>
        /// Refreshes command states before the base class handles the change, because delete and
        /// view-events depend on the selection.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }

        #endregion Base Class Overrides

        #region Private Methods

        private void InitialiseDateFilters()
        {
            DateTime now = DateTime.Now;
            // Starts at midnight today, one month back; AddMonths clamps the day, so the 31st
            // becomes the 30th when the earlier month has 30 days.
            FromDate = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0).AddMonths(-1);
            ToDate = new DateTime(now.Year, now.Month, now.Day, 23, 59, 59);
        }
        /// <summary>
        /// A null request is ignored, leaving the previous request and list untouched.
        /// </summary>
        public void RefreshCollection(DigitalVerificationUploadedCertificateBatchReq request)
        {
            if (request != null)
            {
                _request = request;
                Refresh();
                // The port lookup is created after _request is set, so a port selection always has
                // a request to write into.
                SetPortLocationLookup();
            }
        }

        /// <summary>
        /// The lookups run only when at least one row has a vessel id; the returned task is not
        /// awaited.
        /// </summary>
        private void GetPendingCertificatesDetails()
        {
            if (Items != null && Items.Any(x => !string.IsNullOrWhiteSpace(x.VesId)))
            {
                var task = GetPendingCertificatesDetailsAsync();
            }
        }
        private async Task GetPendingCertificatesDetailsAsync()
        {
            AddIsBusy();

            try
            {
                // Swaps in a fresh cancellation token that all three lookups share, so one cancel
                // stops them together.
                ReleaseCurrentCancelationToken();
                CancellationToken token = GetCurrentCancellationToken();

                // The three lookups run concurrently and each writes different properties, so
                // their order does not matter.
                await Task.WhenAll(GetVesselTechOfficeAsync(token), GetUserDetailsAsync(token), GetRoleDetailsAsync(token));
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetVesselTechOfficeAsync(CancellationToken token)
        {

            // Distinct vessel ids keep the request to one entry per vessel, even when many batches
            // share a vessel.
            VesselTechnicalOfficeRequest request = new VesselTechnicalOfficeRequest()
            {
                vesselIds = new List<string>(Items.Select(x => x.VesId).Distinct())
            };

            List<VesselTechnicalOfficeResponse> response = null;

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetVesselTechnicalOffice(request, token);
            }
            catch (OperationCanceledException)
            {

            }

            // A cancelled or empty response leaves the rows unchanged; rows without a matching
            // vessel keep their existing values.
            if (response != null && response.Any())
            {
                Items.ForEach(x =>
                {
                    var detail = response.FirstOrDefault(r => r.vesselId == x.VesId);
                    if (detail != null)
                    {
                        x.VesselName = detail.vesselName;
                        x.CmpId = detail.cmpIdTechnicalOffice;
                        x.TechnicalOffice = detail.TechnicalOfficeCompanyName;
                    }
                });
            }
        }

        private async Task GetUserDetailsAsync(CancellationToken token)
        {

            UserDetailRequest request = new UserDetailRequest()
            {
                userIds = new List<string>(Items.Select(x => x.UsrIdSubmittedBy).Distinct())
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
                Items.ForEach(x =>
                {
                    // The first user with the submitter's id wins if the response holds
                    // duplicates.
                    var user = response.Where(r => r.userId == x.UsrIdSubmittedBy).FirstOrDefault();

                    if (user != null)
                    {
                        x.UserName = user.userName;
                    }
                });
            }
        }
        private async Task GetRoleDetailsAsync(CancellationToken token)
        {

            RoleDetailRequest request = new RoleDetailRequest()
            {
                roleIdentifiers = new List<string>(Items.Select(x => x.RoleIdSubmittedBy).Distinct())
            };
            List<RoleDetailResponse> response = null;

            try
            {
                response = await VMService.DataService.SSSharedAPI.GetRoleDetails(request, token);
            }
            catch (OperationCanceledException)
            {

            }


            if (response != null && response.Any())
            {
                Items.ForEach(x =>
                {
                    // Matched on the submitter's role identifier; rows with no match keep their
                    // previous RoleName.
                    var roles = response.Where(r => r.roleIdentifier == x.RoleIdSubmittedBy).FirstOrDefault();
                    if (roles != null)
                    {
                        x.RoleName = roles.roleName;
                    }
                });
            }
        }
        /// <summary>
        /// Called from the date setters, the selection change and the port callback to re-query
        /// CanExecute.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_deleteDocCommand != null)
            {
                _deleteDocCommand.RaiseCanExecuteChanged();
            }
            if (_searchCommand != null)
            {
                _searchCommand.RaiseCanExecuteChanged();
            }
            if (_clearCommand != null)
            {
                _clearCommand.RaiseCanExecuteChanged();
            }
            if (_viewEventsCommand != null)
            {
                _viewEventsCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Deleting needs a selected row that has a certificate, plus the VoyageReporting
        /// permission for the given key.
        /// </summary>
        private bool CanDeleteDoc()
        {
            return SelectedItem != null && SelectedItem.Certificate != null && VMService.ModuleService.GetSecurityKey("VoyageReporting", "825C66C8-159C-473D-ACE2-428A4EAE9F1D").Permission;
        }

        private void DeleteDoc()
        {
            if (SelectedItem != null && SelectedItem.Certificate != null)
            {
                // The delete runs only when the dialog returns a value of true; a cancelled or
                // null answer does nothing.
                VMService.DialogService.Confirm("Do you want to delete the certificate?", (obj) =>
                {
                    if (obj.HasValue && obj.Value)
                    {
                        SelectedItem.DeleteDocAttachment();
                    }
                });
            }
        }
        private void SetPortLocationLookup()
        {
            if (PortLocationLookupControl == null)
            {
                // The lookup starts with no selection and reports changes through
                // PortLocationLookupSelectedItemChanged.
                PortLocationLookupControl = new PortLookupControlViewModel(NavigationContext, (PortLookupWrapper)null, (string)null, PortLocationLookupSelectedItemChanged);
            }
        }
        private void PortLocationLookupSelectedItemChanged(PortLookupWrapper selectedPort)
        {
            if (_request != null && selectedPort != null)
            {
                // A selected wrapper without an entity clears the port filter instead of keeping
                // the old id.
                _request.portId = selectedPort.Entity != null ? selectedPort.Entity.PortIdentifier : null;
            }
            else
            {
                _request.portId = null;
            }
            // The port choice is written into the request only; the list is not reloaded here.
            RaiseCommandChanges();
        }
        private bool CanSearch()
        {
            return FromDate.HasValue && ToDate.HasValue;
        }
        private bool CanClearFilter()
        {
            // && binds tighter than ||, so clearing is allowed when either date is set, or when
            // the lookup exists and has a selection.
            return FromDate.HasValue || ToDate.HasValue || PortLocationLookupControl != null && PortLocationLookupControl.SelectedItem != null;
        }
        private void ClearFilter()
        {
            // _request is only set by RefreshCollection, which also creates the port lookup, so
            // the lookup exists whenever this branch runs.
            if (_request != null)
            {
                PortLocationLookupControl.SelectedItem = null;
                _request.portId = null;
                FromDate = null;
                ToDate = null;
                // With both dates null, SetRequest sends no date range, so the reload is filtered
                // by neither date nor port.
                Refresh();
            }
        }
        private bool CanViewEvents()
        {
            return SelectedItem != null;
        }
        private void ViewEvents()
        {
            if (SelectedItem != null)
            {
                // Passes the selected row's entity as the shared object for the events dialog.
                VMService.ModuleNavigationService.VoyageReporting.NavigateToVerificationCertificateViewEventsDialogView(
                    NavigationContext, new VoyageListParameter() { SharedObject = SelectedItem.Entity});
            }
        }
        public override void Cleanup()
        {
            // Unsubscribes first so a refresh that completes during teardown no longer starts the
            // lookups.
            OnRefreshComplete -= GetPendingCertificatesDetails;
            _refreshAction = null;
            if (_request != null)
            {
                _request = null; 
            }
            if (_portLocationLookupControl != null)
            {
                // The port lookup is owned by this collection, so it is cleaned up here before the
                // reference is dropped.
                _portLocationLookupControl.Cleanup();
                _portLocationLookupControl = null;
            }
            if (_deleteDocCommand != null)
            {
                _deleteDocCommand = null;
            }
            if (_searchCommand != null)
            {
                _searchCommand = null;
            }
            if (_clearCommand != null)
            {
                _clearCommand = null;
            }
            if (_viewEventsCommand != null)
            {
                _viewEventsCommand = null;
            }
            // Base cleanup runs last, after this collection's own references are released.
            base.Cleanup();
        }


        #endregion Private Methods
    }
}
