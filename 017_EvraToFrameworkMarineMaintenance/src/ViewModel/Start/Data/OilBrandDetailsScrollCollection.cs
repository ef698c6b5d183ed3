/*
 * Loads oil brand records from the vessel service into a scrolling list of view models, filtered
 * by the status ids held in Request, and offers add, edit, activate, deactivate and log commands
 * that are also shown in a context menu. Each change of selection re-evaluates which commands can
 * run. Add and edit open a dialog that carries this collection's ID as ParentId, and any bool
 * message sent under that same ID reloads the list. Activate and deactivate ask for confirmation
 * first, then call the items API and reload the list if the call succeeds. Cleanup unregisters the
 * message handler and drops the cached commands.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.PMSInventory;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.MarineMaintenance.ViewModel.EntityWrapper.Generated;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class OilBrandDetailsScrollCollection : BaseScrollCollection<OilBrandDetailsListPagedResponseViewModel>
    {
        #region Properties

        private List<MenuItem> _contextMenu;

        /// <summary>
        /// Filter source for loading: only its StatusIds are copied into each outgoing request, and
        /// while it is null GetItems returns null, so nothing is loaded.
        /// </summary>
        public OilBrandPagedRequest Request { get; set; }

        public List<MenuItem> ContextMenu
        {
            get
            {
                return _contextMenu;
            }

            set
            {
                Set(() => ContextMenu, ref _contextMenu, value);
            }
        }
        #endregion

        #region Commands

        private RelayCommand _addCommand;
        private RelayCommand _editCommand;
        private RelayCommand _activateCommand;
        private RelayCommand _deactivateCommand;
        private RelayCommand _logsViewCommand;
        /// <summary>
        /// Each command is created lazily on first read and then cached in its field, so the
        /// context menu built in the constructor and the view share the same instances.
        /// </summary>
        public RelayCommand AddCommand

        {
            get
            {
                return _addCommand ?? (_addCommand = new RelayCommand(Add));
            }
        }

        public RelayCommand EditCommand
        {
            get
            {
                return _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit));
            }
        }

        public RelayCommand ActivateCommand
        {
            get
            {
                return _activateCommand ?? (_activateCommand = new RelayCommand(Activate, CanActivate));
            }
        }

        public RelayCommand DeactivateCommand
        {
            get
            {
                return _deactivateCommand ?? (_deactivateCommand = new RelayCommand(Deactivate, CanDeactivate));
            }
        }

        public RelayCommand LogsViewCommand
        {
            get
            {
                return _logsViewCommand ?? (_logsViewCommand = new RelayCommand(ViewLogs, CanViewLogs));
            }
        }
        #endregion

        /// <summary>
        /// The context menu is built first, which creates the edit, activate, deactivate and log
        /// commands. The messenger registration uses ID as its token, so only bool messages sent
        /// with this collection's ID trigger RefreshList.
        /// </summary>
        public OilBrandDetailsScrollCollection(INavigationContext navigationContext) : base(navigationContext, false)
        {
            InitialiseContextMenu();
            AutoPage = true;
            Messenger.Default.Register<bool>(this, ID, RefreshList);
        }

        /// <summary>
        /// Asks the service for one page of oil brands and wraps each record in a view model. It
        /// returns null when Request is null or when the service returns no rows.
        /// </summary>
        protected override async Task<ScrollResult<List<OilBrandDetailsListPagedResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (Request != null)
            {
                PagedResponse<List<OilBrandDetailsListPagedResponse>> result = new PagedResponse<List<OilBrandDetailsListPagedResponse>>();
                // Whatever size the caller requested, the page size is forced to 1000, and this
                // changes the caller's request object.
                request.PageSize = 1000;
                var pagedRequest = new CorePagedRequest<OilBrandPagedRequest>(request, new OilBrandPagedRequest()
                {
                    StatusIds = Request.StatusIds
                });

                // The busy counter is raised before the call and lowered in finally, so it is
                // balanced whether the call completes, is cancelled or throws.
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.VesselServiceCoreAPI.GetOilBrandDetailsListPaged(pagedRequest, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A result with an empty list is treated the same as no result, so the method
                // returns null rather than an empty ScrollResult.
                if (result != null && result.Result.Any())
                {
                    var data = result.Result.Select(x => new OilBrandDetailsListPagedResponseViewModel(x, NavigationContext, false)).ToList();
                    return new ScrollResult<List<OilBrandDetailsListPagedResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return null;
        }

        /// <summary>
        /// CanExecute is re-raised before the base handler runs, so menu items and buttons track
        /// the newly selected item.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// The bool in the message is ignored; any message sent with this collection's token
        /// reloads the list.
        /// </summary>
        private void RefreshList(bool obj)
        {
            Refresh();
        }

        private void InitialiseContextMenu()
        {
            ContextMenu = new List<MenuItem>
            {
                new MenuItem()
                {
                    Label = "Edit",
                    Command = EditCommand,
                    Icon = new ResourceIcon("EditGeometry")
                },
                new MenuItem()
                {
                    Label = "Activate",
                    Command = ActivateCommand,
                    Icon = new ResourceIcon("ReactivateHazard")
                },
                new MenuItem()
                {
                    Label = "De-Activate",
                    Command = DeactivateCommand,
                    Icon = new ResourceIcon("DeactivateHazard")
                },
                new MenuItem()
                {
                    Label = "Logs",
                    Command = LogsViewCommand,
                    Icon = new ResourceIcon("EnvironmentalLogbookGeometry")
                },
            };
        }

        /// <summary>
        /// Reading each property creates its command if the field is still null, so every command
        /// is notified.
        /// </summary>
        protected void RaiseCommandChanges()
        {
            if (ActivateCommand != null)
            { ActivateCommand.RaiseCanExecuteChanged(); }
            if (DeactivateCommand != null)
            { DeactivateCommand.RaiseCanExecuteChanged(); }
            if (EditCommand != null)
            { EditCommand.RaiseCanExecuteChanged(); }
            if (LogsViewCommand != null)
            { LogsViewCommand.RaiseCanExecuteChanged(); }
        }

        private bool CanViewLogs()
        {
            return SelectedItem != null;
        }
        private void ViewLogs()
        {
            if (CanViewLogs())
            {
                MarineMaintenanceParameter parameter = new MarineMaintenanceParameter()
                {
                    OilBrandId = SelectedItem.BrandId
                };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToOilBrandDetailsLogsDialogView(NavigationContext, parameter);
            }
        }

        private bool CanEdit()
        {
            return SelectedItem != null;
        }
        private void Edit()
        {
            if (CanEdit())
            {
                MarineMaintenanceParameter parameter = new MarineMaintenanceParameter()
                {
                    ParentId = ID,
                    OilBrandId = SelectedItem.BrandId,
                    IsEdit = true
                };

                VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditOilBrandDetailsDialogView(NavigationContext, parameter);
            }
        }

        /// <summary>
        /// Activation is offered only for an item whose status equals the Deactive key, and
        /// deactivation only for one whose status equals the Active key.
        /// </summary>
        private bool CanActivate()
        {
            return SelectedItem != null && SelectedItem.StatusId == EnumsHelper.GetKeyValue(OilBrandStatus.Deactive);
        }
        private void Activate()
        {
            ActivateDeactivateOilBrand(isActivete: true);
        }

        private bool CanDeactivate()
        {
            return SelectedItem != null && SelectedItem.StatusId == EnumsHelper.GetKeyValue(OilBrandStatus.Active);
        }
        private void Deactivate()
        {
            ActivateDeactivateOilBrand(isActivete: false);
        }

        /// <summary>
        /// This only opens a Yes/No dialog; the status change itself happens in the closed
        /// callback, and only when that callback receives true.
        /// </summary>
        private void ActivateDeactivateOilBrand(bool isActivete)
        {
            if (isActivete)
            {
                VMService.DialogService.Confirm(new DialogParameters
                {
                    Closed = OnActivateConfirmationClosed,
                    Content = "Are you sure you want to activate selected oil brand?",
                    OkButtonContent = "Yes",
                    CancelButtonContent = "No"
                });

            }
            else
            {
                VMService.DialogService.Confirm(new DialogParameters
                {
                    Closed = OnDeactivateConfirmationClosed,
                    Content = "Are you sure you want to deactivate selected oil brand?",
                    OkButtonContent = "Yes",
                    CancelButtonContent = "No"
                });

            }
        }

        private void OnDeactivateConfirmationClosed(bool? deactivate)
        {
            if (deactivate == true)
            {
                // The task is discarded on purpose, so the dialog callback returns at once; the
                // outcome is reported by the alerts inside ActivateDeactivateAsync.
                Task _ = ActivateDeactivateAsync(false);
            }
        }

        private void OnActivateConfirmationClosed(bool? activate)
        {
            if (activate == true)
            {
                Task _ = ActivateDeactivateAsync(true);
            }
        }

        /// <summary>
        /// SelectedItem is read here, after the user has confirmed, so the request targets
        /// whichever item is selected at that moment. If there is no current user, UserId and
        /// RoleIdentifier are sent as null.
        /// </summary>
        private async Task ActivateDeactivateAsync(bool isActive)
        {
            bool result = false;
            AddIsBusy();
            User currentUser = await VMService.UserSessionData.GetCurrentUser();
            try
            {
                ActivateDeactivateOilBrandRequest request = new ActivateDeactivateOilBrandRequest()
                {
                    BrandId = SelectedItem.BrandId,
                    StatusId = isActive ? EnumsHelper.GetKeyValue(OilBrandStatus.Active) : EnumsHelper.GetKeyValue(OilBrandStatus.Deactive),
                    UserId = currentUser?.UserId,
                    RoleIdentifier = currentUser?.PrimaryRole?.RoleId
                };

                // If the call is cancelled, result stays false and the failure alert is shown.
                result = await VMService.DataService.ItemsAPI.ActivateDeactivateOilBrand(request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Only a successful call reloads the list, so that the new status and the command
            // availability that depends on it appear.
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, isActive ? "Oil Brand activated successfully." : "Oil Brand de-activated successfully.");
                Refresh();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, isActive ? "Oil Brand activation failed." : "Oil Brand de-activation failed.");
            }
        }

        /// <summary>
        /// No OilBrandId is set and IsEdit is left at its default, so the same dialog that Edit
        /// opens is shown here for creating a new brand.
        /// </summary>
        private void Add()
        {
            MarineMaintenanceParameter parameter = new MarineMaintenanceParameter()
            {
                ParentId = ID
            };
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditOilBrandDetailsDialogView(NavigationContext, parameter);
        }

        /// <summary>
        /// Clears and releases the menu, drops the cached commands, and unregisters with the same
        /// ID token used in the constructor before calling the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (Request != null)
            {
                Request = null;
            }
            if (ContextMenu != null)
            {
                ContextMenu.Clear();
                ContextMenu = null;
            }
            _addCommand = null;
            _activateCommand = null;
            _deactivateCommand = null;
            _editCommand = null;
            _logsViewCommand = null;
            Messenger.Default.Unregister<bool>(this, ID, RefreshList);
            base.Cleanup();
        }
    }
}
