/*
 * Paged, auto-scrolling list of voyage codes filtered by a request view model. GetItems fetches
 * each page from the accounts core API, turns null completed and closed values into empty strings
 * and wraps every result. Edit opens the add/edit dialog with RefreshList as callback; RefreshList
 * stores the returned company and voyage code and refreshes, and OnRefreshCompleted then reselects
 * that voyage. Delete asks for two confirmations before calling the delete API, reports the
 * outcome and refreshes. Both commands need a selected item and are re-evaluated whenever the
 * selection changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class VoyageCodeCollectionViewModel
        : BaseScrollCollection<VoyageCodeMaintainerResponseViewModel>
    {
        private string _vesselName;
        /// <summary>
        /// Voyage code to reselect after a refresh; it is set only by RefreshList and stays set for
        /// later refreshes.
        /// </summary>
        private string _voyCode;
        private VoyageCodeMaintainerRequestViewModel _voyageCodeRequest;
        private RelayCommand _editCommand;
        private RelayCommand _deleteCommand;
      
        public string VesselName
        {
            get => _vesselName;
            set => Set(() => VesselName, ref _vesselName, value);
        }

        public VoyageCodeMaintainerRequestViewModel VoyageCodeRequest
        {
            get => _voyageCodeRequest;
            set => Set(() => VoyageCodeRequest, ref _voyageCodeRequest, value);
        }

        /// <summary>
        /// Both commands are created lazily on first access; until then OnSelectedItemChanged has
        /// nothing to notify.
        /// </summary>
        public RelayCommand EditCommand => _editCommand ?? (_editCommand = new RelayCommand(EditVoyageCode, CanEditVoyageCode));

        public RelayCommand DeleteCommand => _deleteCommand ?? (_deleteCommand = new RelayCommand(DeleteVoyageCode, CanDeleteVoyageCode));

        public VoyageCodeCollectionViewModel(INavigationContext context)
            : base(context, false)
        {
            // Starts with an empty request entity, so the first page request already has a filter
            // object to send.
            VoyageCodeRequest = new VoyageCodeMaintainerRequestViewModel(new VoyageCodeMaintainerRequest(), NavigationContext, false);
            //Scroll Behaviour
            AutoPage = true;
            // Subscribed once here, so every completed refresh tries to reselect the remembered
            // voyage.
            OnRefreshComplete += OnRefreshCompleted;
        }

        private void OnRefreshCompleted()
        {
            if (!string.IsNullOrWhiteSpace(_voyCode) && Items != null)
            {
                // Takes the first loaded item whose VoyCodes equals the remembered code; if no
                // loaded item matches, the selection becomes null.
                SelectedItem = Items.Where(x => x.VoyCodes == _voyCode).FirstOrDefault();
            }
        }

        public bool CanEditVoyageCode()
        {
            return SelectedItem != null;
        }

        public void EditVoyageCode()
        {
            // Passes RefreshList as the callback, so the list reloads and reselects the saved
            // voyage once the dialog reports it. When run through the command, CanEditVoyageCode
            // ensures SelectedItem is not null.
            VMService.ModuleNavigationService.AccountMaintenance.AddEditVoyageCodeDialogView(NavigationContext, VoyageCodeRequest.CoyId, VesselName, SelectedItem.VoyCodes, RefreshList);
        }

        public bool CanDeleteVoyageCode()
        {
            return SelectedItem != null;
        }

        public void DeleteVoyageCode()
        {
            bool isDeleted = false;
            VMService.DialogService.Confirm(new DialogParameters
            {
                Content = string.Format("Delete voyage '{0}'?", SelectedItem.VoyCodes),
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = delegate (bool? response)
                {
                    // The second, stronger warning opens only after a Yes; a null response counts
                    // as No, so closing a dialog any other way stops the delete.
                    if (response.HasValue && response.Value)
                    {
                        VMService.DialogService.Confirm(new DialogParameters
                        {
                            Content = "WARNING! This delete operation will permanently remove this voyage from the file. Are you sure you want to continue?",
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Closed = async delegate (bool? response2)
                            {
                                if (response2.HasValue && response2.Value)
                                {
                                    // If the token is cancelled during the delete call, the
                                    // OperationCanceledException is swallowed below, so no message
                                    // is shown and no refresh runs.
                                    ReleaseCurrentCancelationToken();
                                    var token = GetCurrentCancellationToken();

                                    AddIsBusy();
                                    try
                                    {
                                        var objAccService = VMService.DataService.AccountsServiceCoreAPI;
                                        var objRequest = new DeleteDLVoyCodeRequest();
                                        // The delete targets the company id held in the request
                                        // and the code of the voyage selected when the user
                                        // confirmed.
                                        objRequest.CoyId = VoyageCodeRequest.CoyId;
                                        objRequest.VoyCode = SelectedItem.VoyCodes;

                                        isDeleted = await objAccService.DeleteDLVoyCode(objRequest, token);
                                        // A false result is reported as an error, but the list is
                                        // refreshed in both cases.
                                        if (isDeleted)
                                            VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("Successfully deleted the voyage '{0}'", SelectedItem.VoyCodes));
                                        else
                                            VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("Delete voyage '{0}' failed.", SelectedItem.VoyCodes));

                                        Refresh();
                                    }
                                    catch (OperationCanceledException)
                                    {

                                    }
                                    finally
                                    {
                                        // The busy count is lowered on success, failure and
                                        // cancellation.
                                        RemoveIsBusy();
                                    }
                                }
                            }
                        });
                    }
                }
            });
        }

        /// <summary>
        /// To refresh voyage list after add/edit
        /// </summary>
        public void RefreshList(VoyageCodeMain voyageCode)
        {
            // Recreates the request entity if it is missing, so a later GetItems still has a
            // filter to send.
            if (VoyageCodeRequest != null && VoyageCodeRequest.Entity == null)
            {
                VoyageCodeRequest.Entity = new VoyageCodeMaintainerRequest();
            }

            // With a null voyageCode, the filter and the remembered code stay as they were, and
            // the list is still refreshed.
            if (VoyageCodeRequest != null && voyageCode != null)
            {
                VoyageCodeRequest.CoyId = voyageCode.CoyId;
                _voyCode = voyageCode.VoyVoyCode;
            }

            Refresh();
        }

        /// <summary>
        /// Get Voyage Code List
        /// </summary>
        protected override async Task<ScrollResult<List<VoyageCodeMaintainerResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Same guard as in RefreshList, because the request entity is sent as the filter
            // below.
            if (VoyageCodeRequest != null && VoyageCodeRequest.Entity == null)
            {
                VoyageCodeRequest.Entity = new VoyageCodeMaintainerRequest();
            }

            AddIsBusy();            
            var voyageCodes = await VMService.DataService.AccountsServiceCoreAPI.GetVoyageCodeMaintainer(new CorePagedRequest<VoyageCodeMaintainerRequest>(request, VoyageCodeRequest.Entity), token);
            RemoveIsBusy();
            // A null response, a null result or an empty page all give the empty scroll result.
            if (voyageCodes != null && voyageCodes.Result != null && voyageCodes.Result.Any())
            {
                // Null completed and closed values become empty strings before wrapping, so each
                // view model gets a string rather than null.
                voyageCodes.Result.Where(x => x.VoyCompleted == null).ToList().ForEach(voyage => { voyage.VoyCompleted = string.Empty; });
                voyageCodes.Result.Where(x => x.VoyClosed == null).ToList().ForEach(voyage => { voyage.VoyClosed = string.Empty; });

                var voyCodeList = (voyageCodes.Result.Select(x => new VoyageCodeMaintainerResponseViewModel(x, NavigationContext))).ToList();

                // Paging metadata is copied from the service response, so the base collection can
                // load further pages.
                return new ScrollResult<List<VoyageCodeMaintainerResponseViewModel>>(voyCodeList, voyageCodes.TotalPages, voyageCodes.TotalRecords, voyageCodes.PageSize, voyageCodes.PageNumber);
            }
            return ScrollResult<List<VoyageCodeMaintainerResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            // Recomputes both commands' can-execute state, since each depends only on whether an
            // item is selected.
            if (_editCommand != null)
                _editCommand.RaiseCanExecuteChanged();
            if (_deleteCommand != null)
                _deleteCommand.RaiseCanExecuteChanged();
            
            base.OnSelectedItemChanged();
        }

        public override void Cleanup()
        {
            // Drops the lazily created commands; if accessed again they would be rebuilt on
            // demand.
            _editCommand = null;
            _deleteCommand = null;           
            VoyageCodeRequest?.Cleanup();
            base.Cleanup();
        }
    }
}
