/*
 * Backs a lazily loaded, paged list of primary charter details, filtered by the vessel chosen in a
 * vessel lookup. For each page, the base scroll collection calls GetItems, which builds a request
 * from the lookup, calls the maintainer data service and wraps each returned row in an item view
 * model. Search, a bool message sent under this collection's ID, and a successful delete all
 * reload the list through Refresh. Add, edit and delete open the add/edit dialog or a confirmation
 * dialog, and whether they are enabled depends on module security keys and on the selected item.
 * Cleanup must run to remove the messenger registration and release the lookup.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Marine.PrimaryCharterDetail;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class PrimaryCharterScrollCollection : BaseScrollCollection<PrimaryCharterDetailsListResponseViewModel>
    {
        /// <summary>
        /// Its selection supplies the VesId filter. It is created only by the runtime constructor,
        /// so it is null in the designer and after Cleanup, which is why every use checks it first.
        /// </summary>
        private TechnicalVesselLookupControlViewModel _vesselLookup;
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;
        private RelayCommand _addCharterCommand;
        private RelayCommand _editCharterCommand;
        private RelayCommand _deleteCharterCommand;

        public TechnicalVesselLookupControlViewModel VesselLookup
        {
            get
            {
                return _vesselLookup;
            }
            set
            {
                Set(() => VesselLookup, ref _vesselLookup, value);
            }
        }

        public RelayCommand SearchCommand
        {
            get
            {
                // Each command is built on first read and then cached; RaiseCommandChanges
                // refreshes only the ones already built, and a command built later reads its
                // CanExecute fresh anyway.
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search));
            }
        }

        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(ClearSearch));
            }
        }

        public RelayCommand AddCharterCommand
        {
            get
            {
                return _addCharterCommand ?? (_addCharterCommand = new RelayCommand(AddCharter, CanAddCharter));
            }
        }

        public RelayCommand EditCharterCommand
        {
            get
            {
                return _editCharterCommand ?? (_editCharterCommand = new RelayCommand(EditCharter, CanEditCharter));
            }
        }

        public RelayCommand DeleteCharterCommand
        {
            get
            {
                return _deleteCharterCommand ?? (_deleteCharterCommand = new RelayCommand(DeleteCharter, CanDeleteCharter));
            }
        }

        public PrimaryCharterScrollCollection(INavigationContext context) : base(context, false)
        {
            // Any bool message sent with this collection's ID as its token reloads the list;
            // RefreshListing ignores the bool's value. Cleanup removes this registration with the
            // same token and handler.
            Messenger.Default.Register<bool>(this, ID, RefreshListing);
            InitialiseVesselLookup();
        }

        /// <summary>
        /// The designer constructor uses the design navigation context and skips both the messenger
        /// registration and the vessel lookup, so only the sample row is shown.
        /// </summary>
        public PrimaryCharterScrollCollection() : base(NavigationContext.DesignContext(), false)
        {
            if (IsInDesignMode)
                AddDummyData();
        }

        /// <summary>
        /// Use this method to populate the items to be displayed in the list
        /// This method is invoked when user scrolls to the end of the list as part of lazy loading
        /// </summary>
        protected override async Task<ScrollResult<List<PrimaryCharterDetailsListResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // This stays null when the call is cancelled, which makes the method return an empty
            // page.
            PagedResponse<List<PrimaryCharterDetailsListResponse>> result = null;

            var searchRequest = GetSearchRequest();  // Create request object which will be submitted

            // Busy is paired with RemoveIsBusy in finally, so the busy state is released even when
            // the call throws.
            AddIsBusy();

            try
            {
                if (searchRequest != null)
                    result = await VMService.DataService.MaintainerService.GetPrimaryCharterDetailsListPaged(searchRequest, request, token);  // call the API method to get data
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // A null response, a null list or an empty page all give EmptyResult; otherwise the
            // server's paging figures are passed on unchanged to the base collection.
            if (result != null && result.Result != null && result.Result.Any())
            {
                var data = result.Result.Select(x => new PrimaryCharterDetailsListResponseViewModel(x, NavigationContext, true)).ToList();
                return new ScrollResult<List<PrimaryCharterDetailsListResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }

            // If no result was retunred then return empty
            return ScrollResult<List<PrimaryCharterDetailsListResponseViewModel>>.EmptyResult();            
        }

        /// <summary>
        /// A new selection can enable or disable edit and delete, because both require
        /// SelectedItem.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
        }

        private void InitialiseVesselLookup()
        {
            if(_vesselLookup == null)
            {
                // The callback passed in does nothing, so choosing a vessel does not reload the
                // list by itself; the user has to run Search.
                VesselLookup = new TechnicalVesselLookupControlViewModel(NavigationContext, OnSelectedVesseChanged);
            }
        }

        private void OnSelectedVesseChanged(BaseScrollItem<TechnicalVesselListDetailViewModel> selectedVessel)
        {

        }

        /// <summary>
        /// Rows for the designer only; the dates are relative to the current time, so the sample
        /// charter runs from twelve months back to twelve months ahead.
        /// </summary>
        public void AddDummyData()
        {
            Add(new PrimaryCharterDetailsListResponseViewModel(new PrimaryCharterDetailsListResponse()
            {
                ClientName = "Sample Client",
                CommenceDate = DateTime.Now,
                CurrentCharterEndDate = DateTime.Now.AddMonths(12),
                CurrentCharterName = "ES/O/Sea Ar/PS/EvraTo Charterer",
                CurrentCharterStartDate = DateTime.Now.AddMonths(-12),
                EndDate = DateTime.Now.AddMonths(12),
                OfficeDOCName = "EvraTo Office",
                PrimaryCharterName = "EvraTo Primary",
                RemainingMonths = "12",
                TcTypeName = "EvraTo Type",
                VesselName = "Pheonix Beauty"
            }, NavigationContext));
        }

        /// <summary>
        /// Create request Object 
        /// </summary>
        private PrimaryCharterDetailsListRequest GetSearchRequest()
        {
            var request = new PrimaryCharterDetailsListRequest();
            if (_vesselLookup != null)
            {
                // With no lookup, VesId keeps its default value in the request.
                request.VesId = _vesselLookup.GetVesselId();
            }
            return request;
        }

        private void Search()
        {
            // The vessel filter is read again by GetSearchRequest each time GetItems runs after
            // this reload.
            Refresh();
        }

        private void ClearSearch()
        {
            // Clearing the vessel does not reload the list; the next Search or refresh runs
            // without a vessel filter.
            if(_vesselLookup != null)
            {
                _vesselLookup.ClearSelectedItem();
            }
        }

        private void RaiseCommandChanges()
        {
            if (_addCharterCommand != null)
            {
                _addCharterCommand.RaiseCanExecuteChanged();
            }

            if (_editCharterCommand != null)
            {
                _editCharterCommand.RaiseCanExecuteChanged();
            }

            if (_deleteCharterCommand != null)
            {
                _deleteCharterCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanAddCharter()
        {
            // Add needs only the permission and no selection; it checks the same key as edit.
            var securityKey = VMService.ModuleService.GetSecurityKey("MarineMaintenance", "DBC35C37-14B8-4448-AA5E-3A6A0AFBC744");
            return securityKey.Permission;
        }

        private void AddCharter()
        {
            //Navigate
            var parameter = new MarineMaintenanceParameter()
            {
                ParentId = ID
            };

            // With no VpcId or VesselId set, the shared add/edit dialog is opened for a new
            // record.
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditPrimaryCharterDialog(NavigationContext, parameter);
        }

        private bool CanEditCharter()
        {
            var securityKey = VMService.ModuleService.GetSecurityKey("MarineMaintenance", "DBC35C37-14B8-4448-AA5E-3A6A0AFBC744");
            // Edit uses the same key as add, plus a selected row.
            return securityKey.Permission && SelectedItem != null;
        }

        private void EditCharter()
        {
            // This check repeats the CanExecute rule, because Execute can still be invoked
            // directly.
            if (SelectedItem != null)
            {
                //Navigate
                var parameter = new MarineMaintenanceParameter()
                {
                    ParentId = ID,
                    VpcId = SelectedItem.VPC_ID,
                    VesselId = SelectedItem.VesId
                };

                // Passes the selected row's identifiers so the same dialog opens in edit mode for
                // that charter.
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditPrimaryCharterDialog(NavigationContext, parameter);
            }
        }

        private bool CanDeleteCharter()
        {
            // Delete has its own security key, separate from the one used for add and edit.
            var securityKey = VMService.ModuleService.GetSecurityKey("MarineMaintenance", "E4C17168-1FE1-4618-BD02-FA6F2CBB2E66");
            return securityKey.Permission && SelectedItem != null;
        }

        private void DeleteCharter()
        {
            // The confirmation is non-blocking; the answer arrives later through
            // OnDeleteConfirmationClosed.
            VMService.DialogService.Confirm(new DialogParameters
            {
                Closed = OnDeleteConfirmationClosed,
                Content = "Are you sure you want to delete selected item?",
                OkButtonContent = "Yes",
                CancelButtonContent = "No",
            });
        }

        private void OnDeleteConfirmationClosed(bool? delete)
        {
            // Only an explicit true deletes; false and null both leave the list untouched.
            if (delete == true)
            {
                // The task is started and not awaited, so the dialog callback returns at once
                // while the delete runs.
                var deleteTask = DeleteAsync();
            }
        }

        /// <summary>
        /// This method will be called when user confirms the delete
        /// </summary>
        private async Task DeleteAsync()
        {
            AddIsBusy();

            // Swaps the collection's current cancellation token for a new one before the delete
            // call uses it.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            UpdateResponse<bool> result = null;
            try
            {
                if (SelectedItem != null && SelectedItem.Entity != null)
                {
                    // The delete is sent as a request that carries the selected row's VPC_ID with
                    // IsDeleted set to true.
                    var request = new PrimaryCharterDetailsListRequest()
                    {
                        VPC_ID = SelectedItem.VPC_ID,
                        IsDeleted = true
                    };
                    result = await VMService.DataService.MaintainerService.DeletePrimaryCharterDetails(request, token);
                }
            }
            catch(OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // Success means at least one affected record; a null result, from no selection or from
            // cancellation, and a zero count all show the error alert.
            if(result != null && result.RecordsAffected > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Primary charter deleted successfully.");
                // Reloads so the deleted row disappears from the list.
                Refresh();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to delete primary charter.");
            }
        }

        private void RefreshListing(bool obj)
        {
            Refresh();
        }

        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, ID, RefreshListing);
            if (_vesselLookup != null)
            {
                _vesselLookup.Cleanup();
                // Setting this to null makes later GetSearchRequest and ClearSearch calls skip the
                // lookup.
                _vesselLookup = null;
            }
            // Commands are dropped so their delegates no longer hold this instance; reading a
            // command property again would build a new one.
            _addCharterCommand = null;
            _editCharterCommand = null;
            _deleteCharterCommand = null;
            _searchCommand = null;
            _clearCommand = null;
            base.Cleanup();
        }
    }
}
