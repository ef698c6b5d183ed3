/*
 * Shows a paged list of daughter craft launch and return log entries for one position, with
 * commands to add, edit, view and delete entries. RefreshCollection stores a request and calls
 * Refresh; the base paging then calls GetItems, which queries the voyage reporting API by PosId
 * and wraps each row with MotherVesId. Selection changes re-query the commands that depend on the
 * selected row. Edit and view open the launch or the return detail view, chosen by the row's
 * TypeId. Delete asks for confirmation first, then calls the API, shows a result alert and
 * refreshes on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using static EvraTo.Framework.Common.Model.Marine.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    /// <summary>
    /// View model to hold daughter craft launch return log items
    /// </summary>
    public class DaughterCraftLaunchReturnLogCollectionViewModel : BaseScrollCollection<DaughterCraftLaunchReturnLogResponseViewModel>
    {
        /// <summary>
        /// Last request passed to RefreshCollection; while it is null, GetItems returns an empty
        /// result without calling the API.
        /// </summary>
        private DaughterCraftLaunchReturnLogRequest _request;
        /// <summary>
        /// Supplies the vessel and position ids for the add commands and the vessel id for edit and
        /// view; null under the design-time constructor.
        /// </summary>
        private VoyageListParameter _parameter;

        #region Commands
        /// <summary>
        /// Each command is created on first access to its getter and dropped again in Cleanup.
        /// </summary>
        private RelayCommand _addLaunchCommand;
        private RelayCommand _addReturnCommand;
        private RelayCommand _editLaunchReturnCommand;
        private RelayCommand _viewLaunchReturnCommand;
        private RelayCommand _deleteLaunchReturnCommand;
        #endregion

        /// <summary>
        /// Copied into every row that GetItems builds; changing it later does not touch rows
        /// already loaded.
        /// </summary>
        private string _motherVesId;

        #region Commands implementation
        public RelayCommand AddLaunchCommand
        {
            get
            {
                return _addLaunchCommand ?? (_addLaunchCommand = new RelayCommand(AddLaunch, CanAddLaunch));
            }
        }
        public RelayCommand AddReturnCommand
        {
            get
            {
                return _addReturnCommand ?? (_addReturnCommand = new RelayCommand(AddReturn, CanAddReturn));
            }
        }

        public RelayCommand EditLaunchReturnCommand
        {
            get
            {
                return _editLaunchReturnCommand ?? (_editLaunchReturnCommand = new RelayCommand(EditLaunchReturn, CanEditLaunchReturn));
            }
        }

        public RelayCommand ViewLaunchReturnCommand
        {
            get
            {
                return _viewLaunchReturnCommand ?? (_viewLaunchReturnCommand = new RelayCommand(ViewLaunchReturn, CanViewLaunchReturn));
            }
        }

        public RelayCommand DeleteLaunchReturnCommand
        {
            get
            {
                return _deleteLaunchReturnCommand ?? (_deleteLaunchReturnCommand = new RelayCommand(DeleteLaunchReturn, CanDeleteLaunchReturn));
            }
        }

        /// <summary>
        /// MvvmLight Set raises PropertyChanged only when the value actually changes.
        /// </summary>
        public string MotherVesId
        {
            get
            {
                return _motherVesId;
            }
            set
            {
                Set(() => MotherVesId, ref _motherVesId, value);
            }
        }
        #endregion

        #region Constructor 
        public DaughterCraftLaunchReturnLogCollectionViewModel(INavigationContext context, VoyageListParameter parameter)
            : base(context, false)
        {
            AutoPage = true;
            _parameter = parameter;
        }
        #endregion

        #region Design time constructors
        /// <summary>
        /// Uses a design context; _parameter stays null, so AddLaunch and AddReturn do nothing
        /// here.
        /// </summary>
        public DaughterCraftLaunchReturnLogCollectionViewModel() :
            base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false)
        {
        }
        #endregion

        #region Overrides
        protected override void OnSelectedItemsChanged(IEnumerable<DaughterCraftLaunchReturnLogResponseViewModel> items)
        {
            // Edit, view and delete can run only when a row is selected, so their CanExecute is
            // re-queried on every selection change.
            RaiseCommandChanges();
            base.OnSelectedItemsChanged(items);
        }
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }
        #region Private helpers

        private void RaiseCommandChanges()
        {
            // The private fields are checked instead of the getters, so a command that was never
            // bound is not created just to raise an event.
            if (_editLaunchReturnCommand != null)
            {
                EditLaunchReturnCommand.RaiseCanExecuteChanged();
            }

            if (_viewLaunchReturnCommand != null)
            {
                ViewLaunchReturnCommand.RaiseCanExecuteChanged();
            }

            if (_deleteLaunchReturnCommand != null)
            {
                DeleteLaunchReturnCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion
        #endregion

        #region Overrides 

        protected override async Task<ScrollResult<List<DaughterCraftLaunchReturnLogResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (_request != null)
            {
                AddIsBusy();
                DataServices.Shared.PagedResponse<List<DaughterCraftLaunchReturnLogResponse>> response = null;

                // Only PosId is taken from the stored request, with a blank value sent as null;
                // the page number comes from the base pager and the page size is always 500.
                var searchRequest = new DaughterCraftLaunchReturnLogRequest
                {
                    PosId = !string.IsNullOrWhiteSpace(_request.PosId) ? _request.PosId : null,
                    PageNumber = request.PageNumber,
                    PageSize = 500,
                };

                // If the call is cancelled, response stays null and the method falls through to an
                // empty result.
                try
                {
                    response = await VMService.DataService.SSMarineVoyageReportingAPI.GetDaughterCraftLaunchReturnLog(searchRequest, token);
                }
                catch (OperationCanceledException ex) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A null response or a null Result also yields EmptyResult.
                if (response != null && response.Result != null)
                {
                    var data = response.Result.Select(x => 
                        new DaughterCraftLaunchReturnLogResponseViewModel(x, NavigationContext, false)
                        {
                            MotherVesId = _motherVesId
                        }).ToList();

                    // The paging totals come from the server response, not from the request that
                    // was sent.
                    return new ScrollResult<List<DaughterCraftLaunchReturnLogResponseViewModel>>(data, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                }
            }

            return ScrollResult<List<DaughterCraftLaunchReturnLogResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// A null request is ignored and the previous request is kept; Refresh reloads the pages
        /// through GetItems.
        /// </summary>
        public void RefreshCollection(DaughterCraftLaunchReturnLogRequest request)
        {
            if (request != null)
            {
                _request = request;
                Refresh();
            }
        }
        #region Private helpers
        /// <summary>
        /// Add launch, add return and edit check the same security key string; view and delete each
        /// use a different key.
        /// </summary>
        private bool CanAddLaunch()
        {
            return VMService.ModuleService.GetSecurityKey("VoyageReporting", 
                "9BD34E9A-0C06-45EC-83D4-B73EE462CB10").Permission;
        }

        private void AddLaunch()
        {
            // Does nothing without _parameter; blank vessel or position ids are passed on as null.
            if (_parameter != null)
            {
                var eventParameter = new VoyageListParameter
                {
                    VesselId = !string.IsNullOrWhiteSpace(_parameter.VesselId) ? _parameter.VesselId : null,
                    PosId = !string.IsNullOrWhiteSpace(_parameter.PosId) ? _parameter.PosId : null
                };

                VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditLaunchDetailView
                    (NavigationContext, eventParameter);
            }
        }

        private bool CanAddReturn()
        {
            return VMService.ModuleService.GetSecurityKey("VoyageReporting",
                "9BD34E9A-0C06-45EC-83D4-B73EE462CB10").Permission;
        }

        private void AddReturn()
        {
            if (_parameter != null)
            {
                var eventParameter = new VoyageListParameter
                {
                    VesselId = !string.IsNullOrWhiteSpace(_parameter.VesselId) ? _parameter.VesselId : null,
                    PosId = !string.IsNullOrWhiteSpace(_parameter.PosId) ? _parameter.PosId : null
                };

                VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditReturnDetailView
                    (NavigationContext, eventParameter);
            }
        }
        /// <summary>
        /// Edit needs a selected row as well as the same permission used for adding.
        /// </summary>
        private bool CanEditLaunchReturn()
        {
            return SelectedItem != null && VMService.ModuleService.GetSecurityKey("VoyageReporting",
                "9BD34E9A-0C06-45EC-83D4-B73EE462CB10").Permission;
        }

        private void EditLaunchReturn()
        {
            if (SelectedItem != null)
            {
                // The vessel id comes from _parameter, and the daughter vessel, position and log
                // ids come from the selected row; blank values become null.
                var eventParameter = new VoyageListParameter
                {
                    VesselId = _parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId) ? _parameter.VesselId : null,
                    DaughterVesselId = !string.IsNullOrWhiteSpace(SelectedItem.DaughterVesId) ? SelectedItem.DaughterVesId : null,
                    PosId = !string.IsNullOrWhiteSpace(SelectedItem.PosId) ? SelectedItem.PosId : null,
                    PdlId = !string.IsNullOrWhiteSpace(SelectedItem.PdlId) ? SelectedItem.PdlId : null,
                    DaughterVesselName = SelectedItem.DaughterName
                };

                // Only a TypeId equal to the Launch key opens the launch view; any other value,
                // blank included, opens the return view.
                if (!string.IsNullOrWhiteSpace(SelectedItem.TypeId) && SelectedItem.TypeId == EnumsHelper.GetKeyValue(DaughterLaunchReturnType.Launch))
                {
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditLaunchDetailView
                    (NavigationContext, eventParameter);
                }
                else
                {
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditReturnDetailView
                        (NavigationContext, eventParameter);
                }
            }
        }

        private bool CanViewLaunchReturn()
        {
            return SelectedItem != null && VMService.ModuleService.GetSecurityKey("VoyageReporting",
                "D46E1427-4944-4E2F-948E-F8BC70F5851B").Permission;
        }

        private void ViewLaunchReturn()
        {
            if (SelectedItem != null)
            {
                // Builds the same parameters as edit, plus IsViewMode, and routes by TypeId in the
                // same way.
                var eventParameter = new VoyageListParameter
                {
                    VesselId = _parameter != null && !string.IsNullOrWhiteSpace(_parameter.VesselId) ? _parameter.VesselId : null,
                    DaughterVesselId = !string.IsNullOrWhiteSpace(SelectedItem.DaughterVesId) ? SelectedItem.DaughterVesId : null,
                    PosId = !string.IsNullOrWhiteSpace(SelectedItem.PosId) ? SelectedItem.PosId : null,
                    PdlId = !string.IsNullOrWhiteSpace(SelectedItem.PdlId) ? SelectedItem.PdlId : null,
                    IsViewMode = true,
                    DaughterVesselName = SelectedItem.DaughterName
                };

                if (!string.IsNullOrWhiteSpace(SelectedItem.TypeId) && SelectedItem.TypeId == EnumsHelper.GetKeyValue(DaughterLaunchReturnType.Launch))
                {
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditLaunchDetailView
                    (NavigationContext, eventParameter);
                }
                else
                {
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditReturnDetailView
                        (NavigationContext, eventParameter);
                }
            }
        }

        private bool CanDeleteLaunchReturn()
        {
            return SelectedItem != null && VMService.ModuleService.GetSecurityKey("VoyageReporting",
                "329ED2B7-E2FF-4D5A-8243-50371195EC87").Permission;
        }

        private void DeleteLaunchReturn()
        {
            // Only opens the confirmation dialog; the deletion itself starts from
            // OnDeleteConfirmationClosed.
            VMService.DialogService.Confirm(new DialogParameters
            {
                Closed = OnDeleteConfirmationClosed,
                Content = "Are you sure you want to delete the selected event?",
                OkButtonContent = "Yes",
                CancelButtonContent = "No"
            });
        }
        private void OnDeleteConfirmationClosed(bool? shouldDelete)
        {
            // Only an explicit Yes (true) deletes; No (false) or null does nothing. The delete
            // task is started but not awaited.
            if (shouldDelete == true)
            {
                DeleteLaunchReturnEventAsync();
            }
        }
        private async Task DeleteLaunchReturnEventAsync()
        {
            AddIsBusy();
            // The current cancellation token is released and replaced with a new one for this
            // delete call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            DataServices.Shared.Contracts.UpdateResponse<bool> result = null;

            try
            {
                // The API is called only when the selected row has an entity and a PdlId;
                // otherwise result stays null and the error alert is shown.
                if (SelectedItem != null && SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(SelectedItem.PdlId))
                {
                    result = await VMService.DataService.SSMarineVoyageReportingAPI.DeleteDaughterLaunchReturnEvent(SelectedItem.PdlId, token);
                }
            }
            catch (OperationCanceledException ex) { }
            finally
            {
                RemoveIsBusy();
            }

            // Success needs a non-null result whose Result is true; the list is then reloaded.
            if (result != null && result.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, 
                    $"Selected {SelectedItem.TypeName} event deleted successfully.");
                Refresh();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, 
                    $"Failed to delete {SelectedItem.TypeName} event.");
            }
        }
      
        #endregion

        /// <summary>
        /// Clears the command references so that a later getter call builds new commands, then runs
        /// the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _addLaunchCommand = null;
            _addReturnCommand = null;
            _editLaunchReturnCommand = null;
            _deleteLaunchReturnCommand = null;
            _viewLaunchReturnCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
