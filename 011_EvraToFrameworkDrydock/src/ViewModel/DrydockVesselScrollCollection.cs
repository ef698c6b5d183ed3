/*
 * Pages drydock search results into a scrolling list of row view models and offers commands that
 * act on the selected row. RefreshList stores the search criteria and asks the base class to
 * reload, which then calls GetItems for each page. GetItems copies the paging fields into a typed
 * request carrying those criteria, fetches the page from the drydock service and wraps each
 * result. A selection change re-evaluates every command's enabled state, and the context menu
 * binds four of those commands to labelled icons. Cleanup drops the stored criteria, the vessel
 * and the cached commands before the base class cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json;
using EvraTo.Contracts.Custom.Drydock;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Port;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ModuleNavigation.Drydock;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Drydock.ViewModel
{
    public partial class DrydockVesselScrollCollection :
        BaseScrollCollection<DrydockSearchResponseViewModel>
    {
        #region GlobalVariable

        /// <summary>
        /// Vessel menu item handed in by the constructor; released again in Cleanup.
        /// </summary>
        private UserMenuItem _selectedVessel;

        /// <summary>
        /// Criteria from the most recent RefreshList call, attached to every page request in
        /// GetItems; it stays null until RefreshList has run.
        /// </summary>
        private DrydockSearchRequest _drydockSearchRequest;

        #endregion
        #region PrimitiveProperty
        /// <summary>
        /// Each read builds a new list and new menu items and overwrites the backing field, but the
        /// items reuse the cached command instances, so their enabled state follows the current
        /// selection.
        /// </summary>
        public List<MenuItem> ContextMenu => _contextMenu = InitialiseContextMenu();
        private List<MenuItem> _contextMenu;
        #endregion
        #region Command

        private RelayCommand _editDrydockCommand;

        /// <summary>
        /// Created on first read and cached; Cleanup nulls the field, so a later read builds a
        /// fresh command.
        /// </summary>
        public RelayCommand EditDrydockCommand =>
            _editDrydockCommand ?? (_editDrydockCommand =
                new RelayCommand(EditDrydockDetails, CanEditDrydockDetails));

        private RelayCommand _manageDryDockDetailsCommand;

        public RelayCommand ManageDryDockDetailsCommand => _manageDryDockDetailsCommand ??
                                                           (_manageDryDockDetailsCommand = new RelayCommand(ManageDryDockDetail, CanManageDryDockDetail));

        private RelayCommand _activateDrydockCommand;

        public RelayCommand ActivateDrydockCommand =>
            _activateDrydockCommand ?? (_activateDrydockCommand =
                new RelayCommand(ActivateDrydock, CanActivateDrydock));

        private RelayCommand _completeDrydockCommand;

        public RelayCommand CompleteDrydockCommand =>
            _completeDrydockCommand ?? (_completeDrydockCommand =
                new RelayCommand(CompleteDrydock, CanCompleteDrydock));

        private RelayCommand _refreshCommand;


        private RelayCommand _editShipYardCommand;

        /// <summary>
        /// Not part of the context menu; its enabled state also depends on a security permission,
        /// not just on the selection.
        /// </summary>
        public RelayCommand EditShipYardCommand => _editShipYardCommand ??
                                                   (_editShipYardCommand = new RelayCommand(EditShipYard, CanEditShipYard));

        #endregion

        #region ctor

        public DrydockVesselScrollCollection(
            INavigationContext navigationContext,
            UserMenuItem selectedVessel) : base(navigationContext)
        {
            AutoPage = true;
            _selectedVessel = selectedVessel;
        }

        /// <summary>
        /// Parameterless constructor for the designer, built on the design-time navigation context
        /// so no real vessel or service is needed.
        /// </summary>
        public DrydockVesselScrollCollection() : base(Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                var mockNavigationContext = Framework.Common.Services.Default.NavigationContext.DesignContext();
            }
        }

        #endregion

        #region UIHelper

        protected override async Task<ScrollResult<List<DrydockSearchResponseViewModel>>> GetItems(PagedRequest request,
            CancellationToken token)
        {
            // Paired with RemoveIsBusy in the finally block, so the busy indicator is cleared even
            // when the call throws or is cancelled.
            AddIsBusy();
            PagedResponse<List<DrydockSearchResponse>> response = null;
            try
            {
                // The base request is serialized and read back as the typed request, which copies
                // every property whose JSON name matches; the search criteria are then attached as
                // the request entity.
                var pagedRequest = JsonConvert.DeserializeObject<CorePagedRequest<DrydockSearchRequest>>(
                    JsonConvert.SerializeObject(request));
                pagedRequest.RequestEntity = _drydockSearchRequest;
                // A cancelled token ends up in the catch below, leaving response null; other
                // exceptions propagate after the busy flag is removed.
                response = await VMService.DataService.DrydockServiceAPI.GetDrydockOverviewPaged(pagedRequest, token);

            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null response, as after cancellation, or a null result list gives an empty scroll
            // result instead of an exception.
            if (response != null && response.Result != null)
            {
                var data = response.Result
                    .Select(x => new DrydockSearchResponseViewModel(x, NavigationContext)).ToList();
                // Paging figures pass through from the server unchanged, e.g. 45 records with page
                // size 20 and page number 2 report 3 total pages and 45 total records.
                return new ScrollResult<List<DrydockSearchResponseViewModel>>(data, response.TotalPages,
                    response.TotalRecords, response.PageSize, response.PageNumber);
            }

            return ScrollResult<List<DrydockSearchResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            // Commands re-query CanExecute here, so bound buttons and menu entries enable or
            // disable with the selection.
            RaiseCommandChanges();
        }

        public void RefreshList(DrydockSearchRequest request)
        {
            _drydockSearchRequest = request;
            // The criteria must be stored before Refresh, because the reload reads them in
            // GetItems.
            Refresh();
        }

        private void RaiseCommandChanges()
        {
            EditDrydockCommand?.RaiseCanExecuteChanged();
            ManageDryDockDetailsCommand?.RaiseCanExecuteChanged();
            ActivateDrydockCommand?.RaiseCanExecuteChanged();
            CompleteDrydockCommand?.RaiseCanExecuteChanged();
            // Goes through the field rather than the property, so the shipyard command is not
            // created just to raise this event; the other four go through properties, which create
            // them if needed.
            _editShipYardCommand?.RaiseCanExecuteChanged();
        }

        private List<Framework.Common.ViewModel.Menu.MenuItem> InitialiseContextMenu()
        {
            return new List<Framework.Common.ViewModel.Menu.MenuItem>
            {
                new()
                {
                    Label = "Edit Details",
                    Command = EditDrydockCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                    EllipseSize = 15
                },
                new()
                {
                    Label = "Manage Drydock",
                    Command = ManageDryDockDetailsCommand,
                    Icon = new ResourceIcon("ConfigurationGeometry"),
                    EllipseSize = 15
                },
                new()
                {
                    Label = "Activate Drydock",
                    Command = ActivateDrydockCommand,
                    Icon = new ResourceIcon("ReactivateHazard"),
                    EllipseSize = 17
                },
                new()
                {
                    Label = "Complete Drydock",
                    Command = CompleteDrydockCommand,
                    Icon = new ResourceIcon("CheckGeometry"),
                    EllipseSize = 15
                },
            };
        }
        #endregion

        #region Command Related Methods
        private bool CanEditDrydockDetails()
        {
            return SelectedItem != null;
        }

        private bool CanManageDryDockDetail()
        {
            return SelectedItem != null;
        }

        private void ManageDryDockDetail()
        {
            // The vessel is passed both by id and as a vessel-type menu item whose identifier is
            // the same VesselId; the command's CanExecute ensures SelectedItem is set when this
            // runs through the command.
            DrydockNavigationParameter drydockParameter = new DrydockNavigationParameter
            {
                VesselId = SelectedItem.VesselId,
                DrydockId = SelectedItem.DrydockId,
                SelectedUserMenuItem = new UserMenuItem()
                {
                    Identifier = SelectedItem.VesselId,
                    DisplayText = SelectedItem.VesselName,
                    UserMenuItemType = UserMenuItemType.vessel
                }
            };
            VMService.ModuleNavigationService.DrydockNavigation.NavigateToManageDrydock(drydockParameter);
        }

        private bool CanActivateDrydock()
        {
            return SelectedItem != null;
        }

        private void ActivateDrydock()
        {
        }

        private bool CanCompleteDrydock()
        {
            return SelectedItem != null;
        }

        private void CompleteDrydock()
        {
        }

        private bool CanEditShipYard()
        {
            // Both the permission from the security key and a selected row are required.
            return VMService.ModuleService.GetSecurityKey(null, "72E18A57-8EE6-454B-8F30-E8F0D8705BA5")
                .Permission && SelectedItem != null;
        }
        private void EditShipYard()
        {
            // Guards a direct Execute call, which bypasses CanExecute.
            if (SelectedItem == null)
            {
                return;
            }
            VMService.ModuleNavigationService.Common.NavigateToAddEditYardDetailsDialog(NavigationContext, GetUpdateYardParameter());
        }

        /// <summary>
        /// With a selection, returns an edit-mode parameter identifying the yard by the row's yard
        /// id and port id; with none, a default parameter with no yard mapping.
        /// </summary>
        private MarineMaintenanceParameter GetUpdateYardParameter()
        {
            if (SelectedItem != null)
            {
                return new MarineMaintenanceParameter()
                {
                    IsEdit = true,
                    SelectedCompanyOnPort = new CompanyPortMapResponse()
                    {
                        YrdId = SelectedItem.YardId,
                        PortId = SelectedItem.PortId
                    }
                };
            }
            return new MarineMaintenanceParameter();
        }
        #endregion

        /// <summary>
        /// Nulling the command fields means the lazy properties would build new commands if read
        /// again; base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedVessel != null)
            {
                _selectedVessel = null;
            }

            if (_drydockSearchRequest != null)
            {
                _drydockSearchRequest = null;
            }

            _editDrydockCommand = null;
            _manageDryDockDetailsCommand = null;
            _activateDrydockCommand = null;
            _completeDrydockCommand = null;
            if (_editShipYardCommand != null)
            {
                _editShipYardCommand = null;
            }
            base.Cleanup();
        }
    }
}
