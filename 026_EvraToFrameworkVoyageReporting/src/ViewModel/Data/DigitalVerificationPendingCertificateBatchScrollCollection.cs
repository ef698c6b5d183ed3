/*
 * Loads pages of pending certificate batches for the current request, 500 records at a time, and
 * wraps each record in a row view model that carries the caller's refresh callback. After a page
 * is loaded, GetPendingCertificatesDetails fills in vessel, submitter and role names on the loaded
 * rows with three lookups that run in parallel. The selected row drives two commands: one adds an
 * attachment and one opens the events dialog. The caller must supply a request through
 * RefreshCollection before anything loads; until then every page request returns an empty result.
 */
#region Namespaces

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
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

#endregion Namespaces

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    /// <summary>
    /// Paged list of certificate batches; the base class calls GetItems whenever a page is needed
    /// and exposes the loaded rows as Items.
    /// </summary>
    public class DigitalVerificationPendingCertificateBatchScrollCollection : BaseScrollCollection<DigitalVerificationPendingCertificateResViewModel>
    {
        /// <summary>
        /// This action has for purpose to refresh method in where is subscribed
        /// </summary>        
        private Action _refreshAction;

        /// <summary>
        /// Search criteria from the last RefreshCollection call; its paging fields are overwritten
        /// on each GetItems call.
        /// </summary>
        private DigitalVerificationPendingCertificateReq _request;

        private RelayCommand _addAttachmentsCommand;

        private RelayCommand _viewEventsCommand;

        /// <summary>
        /// Created on first access and cached, so later CanExecute refreshes reach the same
        /// instance the view is bound to.
        /// </summary>
        public RelayCommand AddAttachmentsCommand
        {
            get
            {
                return _addAttachmentsCommand
                    ?? (_addAttachmentsCommand = new RelayCommand(() => AddAttachments(), () => CanAddAttachments()));
            }
        }

        public RelayCommand ViewEventsCommand
        {
            get
            {
                return _viewEventsCommand
                    ?? (_viewEventsCommand = new RelayCommand(() => ViewEvents(), () => CanViewEvents()));
            }
        }


        public DigitalVerificationPendingCertificateBatchScrollCollection(INavigationContext navigationContext, Action refreshAction) :
            base(navigationContext, false)
        {
            // Lets the base class fetch more pages on its own; the refresh callback is passed on
            // to each row built in GetItems.
            AutoPage = true;
            _refreshAction = refreshAction;
        }

        /// <summary>
        /// Returns an empty result until RefreshCollection has stored a request, so a collection
        /// created without criteria shows nothing.
        /// </summary>
        protected override async Task<ScrollResult<List<DigitalVerificationPendingCertificateResViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (_request != null)
            {
                // The page size is fixed at 500 whatever the base asks for, while the page number
                // follows the base, so page 2 asks for records 501 to 1000.
                _request.pageSize = 500;
                _request.pageNumber = request.PageNumber;
                // Starts as an empty response so that a cancelled call falls through to the checks
                // below instead of leaving a null.
                NodePagedResponse<List<DigitalVerificationPendingCertificateRes>> response = new NodePagedResponse<List<DigitalVerificationPendingCertificateRes>>();
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VVoyageAPI.GetDigitalVerificationPendingCertificateBatches(_request, token);
                }
                catch (OperationCanceledException)
                {
                    //do nothing
                }
                finally
                {
                    RemoveIsBusy();
                }


                // A cancelled call, or a page with no records, ends in the empty result below
                // rather than an error.
                if (response != null && response.Result != null && response.Result.Any())
                {
                    // Each row gets the shared refresh callback so it can ask the owner to reload
                    // after it changes its own data.
                    var data = response.Result.Select(x => new DigitalVerificationPendingCertificateResViewModel(x, NavigationContext) { RefreshAction = _refreshAction }).ToList<DigitalVerificationPendingCertificateResViewModel>();
                    // The paging totals come from the server response, not from the request, so
                    // the base pages by what the server reports.
                    return new ScrollResult<List<DigitalVerificationPendingCertificateResViewModel>>(data, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);

                }
            }
            return ScrollResult<List<DigitalVerificationPendingCertificateResViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            // CanExecute is raised before the base handler runs, so bound buttons enable or
            // disable as soon as the selection changes.
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// A null request is ignored and keeps the previous criteria; otherwise the list reloads
        /// from its first page through the base Refresh.
        /// </summary>
        public void RefreshCollection(DigitalVerificationPendingCertificateReq request)
        {
            if (request != null)
            {
                _request = request;
                Refresh();
            }
        }

        /// <summary>
        /// Call after Items has loaded; if no row has a vessel id, no lookup is made at all.
        /// </summary>
        public async Task GetPendingCertificatesDetails()
        {
            if (Items != null && Items.Any(x => !string.IsNullOrWhiteSpace(x.VesId)))
            {
                await GetPendingCertificatesDetailsAsync();
            }
        }

        private async Task GetPendingCertificatesDetailsAsync()
        {
            AddIsBusy();

            try
            {
                // The current token is released and a fresh one taken, and all three lookups share
                // it.
                ReleaseCurrentCancelationToken();

                var token = GetCurrentCancellationToken();
                // The three lookups run at the same time and do not conflict, because each one
                // writes different properties: vessel fields, UserName or RoleName.
                await Task.WhenAll(
                    GetVesselTechOfficeAsync(token),
                    GetUserDetailsAsync(token),
                    GetRoleDetailsAsync(token)
                );
            }
            catch (OperationCanceledException)
            {
                //do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Fills the vessel name, company id and technical office on each row whose vessel id
        /// appears in the response; rows with no match keep their values.
        /// </summary>
        private async Task GetVesselTechOfficeAsync(CancellationToken token)
        {
            // Duplicate ids are sent once: rows with vessel ids A, A and B produce a request for A
            // and B.
            var request = new VesselTechnicalOfficeRequest() { vesselIds = new List<string>(Items.Select(x => x.VesId).Distinct()) };
            List<VesselTechnicalOfficeResponse> response = null;

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetVesselTechnicalOffice(request, token);
            }
            catch (OperationCanceledException)
            {
                //do nothing
            }

            // A cancelled or empty lookup leaves every row unchanged.
            if (response != null && response.Any())
            {
                Items.ForEach(x =>
                {
                    // Only the first response entry for a vessel id is used.
                    var vesselTechOffice = response.FirstOrDefault(r => r.vesselId == x.VesId);

                    if (vesselTechOffice != null)
                    {
                        x.VesselName = vesselTechOffice.vesselName;
                        x.CmpId = vesselTechOffice.cmpIdTechnicalOffice;
                        x.TechnicalOffice = vesselTechOffice.TechnicalOfficeCompanyName;
                    }
                });
            }
        }

        private async Task GetUserDetailsAsync(CancellationToken token)
        {
            // Same pattern as the vessel lookup, keyed by the submitting user id, and it sets only
            // UserName.
            var request = new UserDetailRequest() { userIds = new List<string>(Items.Select(x => x.UsrIdSubmittedBy).Distinct()) };
            List<UserDetailResponse> response = null;

            try
            {
                response = await VMService.DataService.SSSharedAPI.GetUserDetails(request, token);
            }
            catch (OperationCanceledException)
            {
                //do nothing
            }

            if (response != null && response.Any())
            {
                Items.ForEach(x =>
                {
                    var userDetail = response.Where(r => r.userId == x.UsrIdSubmittedBy).FirstOrDefault();

                    if (userDetail != null)
                    {
                        x.UserName = userDetail.userName;
                    }
                });
            }
        }

        private async Task GetRoleDetailsAsync(CancellationToken token)
        {
            // Same pattern, keyed by the submitting role identifier, and it sets only RoleName.
            var request = new RoleDetailRequest() { roleIdentifiers = new List<string>(Items.Select(x => x.RoleIdSubmittedBy).Distinct()) };
            List<RoleDetailResponse> response = null;

            try
            {
                response = await VMService.DataService.SSSharedAPI.GetRoleDetails(request, token);
            }
            catch (OperationCanceledException)
            {
                //do nothing
            }

            if (response != null && response.Any())
            {
                Items.ForEach(x =>
                {
                    var roleDetail = response.Where(r => r.roleIdentifier == x.RoleIdSubmittedBy).FirstOrDefault();

                    if (roleDetail != null)
                    {
                        x.RoleName = roleDetail.roleName;
                    }
                });
            }
        }

        /// <summary>
        /// The null checks skip commands the view has not requested yet.
        /// </summary>
        private void RaiseCommandChanges()
        {
            _addAttachmentsCommand?.RaiseCanExecuteChanged();
            _viewEventsCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Needs both a selected row and the VoyageReporting permission for this security key.
        /// </summary>
        private bool CanAddAttachments()
        {
            return SelectedItem != null 
                && VMService.ModuleService.GetSecurityKey("VoyageReporting", "04669F0D-BC38-444A-B894-1EAA05DA146E").Permission;
        }

        /// <summary>
        /// The check repeats the CanExecute guard in case the command runs without it.
        /// </summary>
        private void AddAttachments()
        {
            if (SelectedItem != null)
            {
                SelectedItem.AddAttachment();
            }
        }

        private bool CanViewEvents()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Opens the events dialog with the selected row's underlying entity passed as the shared
        /// object.
        /// </summary>
        private void ViewEvents()
        {
            if (SelectedItem != null)
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateToVerificationCertificateViewEventsDialogView(
                    NavigationContext,
                    new VoyageListParameter()
                    {
                        SharedObject = SelectedItem.Entity
                    }
                );
            }
        }

        /// <summary>
        /// Drops the callback, the request and the cached commands so that the rows and views they
        /// refer to can be released, then lets the base clean up.
        /// </summary>
        public override void Cleanup()
        {
            _refreshAction = null;

            if (_request != null)
            {
                _request = null;
            }

            if (_addAttachmentsCommand != null)
            {
                _addAttachmentsCommand = null;
            }

            if (_viewEventsCommand != null)
            {
                _viewEventsCommand = null;
            }

            base.Cleanup();
        }
    }
}
