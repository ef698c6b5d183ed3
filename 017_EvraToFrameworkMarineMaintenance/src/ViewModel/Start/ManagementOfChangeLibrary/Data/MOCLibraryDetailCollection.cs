/*
 * Loads the management-of-change library page by page from the marine data service and acts on the
 * selected entry. Edit, view and map to vessel/office all open the same add dialog and differ only
 * in the flags of the parameter they pass. Activate/deactivate and complete-template call the
 * server, show an alert, and on success send a "RefreshMOCLList" message. Each command's
 * CanExecute combines a module security key permission with checks on the selected item's ModId,
 * IsActive, StatusId or ApplicableForId, and every selection change re-evaluates them all. Cleanup
 * drops the cached commands and the context menu.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.MOCLibrary;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.Data
{
    public class MOCLibraryDetailCollection : BaseScrollCollection<MOCLibraryPagedResponseViewModel>
    {
        #region Construction

        public MOCLibraryDetailCollection(INavigationContext context) : base(context, false)
        {
            // Reading EditMOCCommand here creates the command, so the menu's Edit entry is enabled
            // or disabled by CanEditMOC.
            ContextMenu = new SpecialisedObservableCollection<MenuItem>()
            {
                new MenuItem(){ Label = "Edit", Command= EditMOCCommand, Icon=new ResourceIcon("EditGeometry")}
            };
        }

        private SpecialisedObservableCollection<MenuItem> _contextMenu;

        public SpecialisedObservableCollection<MenuItem> ContextMenu
        {
            get => _contextMenu;
            set => Set(() => ContextMenu, ref _contextMenu, value);
        }

        #endregion Construction

        #region Commands

        private RelayCommand _editMOCCommand;
        /// <summary>
        /// Each command is created on first read and cached; Cleanup nulls the fields, so a later
        /// read would build a fresh command.
        /// </summary>
        public RelayCommand EditMOCCommand => _editMOCCommand ??
            (_editMOCCommand = new RelayCommand(EditMOC, CanEditMOC));

        private RelayCommand _viewMOCCommand;
        public RelayCommand ViewMOCCommand => _viewMOCCommand ??
            (_viewMOCCommand = new RelayCommand(ViewMOC, CanViewMOC));

        private RelayCommand _activateCommand;
        public RelayCommand ActivateCommand => _activateCommand ??
            (_activateCommand = new RelayCommand(ActivateDeactivate, CanActivate));

        private RelayCommand _deactivateCommand;
        /// <summary>
        /// Activate and Deactivate run the same method, which sends only ModId to
        /// UpdateMOCActivation; they differ only in CanExecute, which tests IsActive in opposite
        /// ways.
        /// </summary>
        public RelayCommand DeactivateCommand => _deactivateCommand ??
            (_deactivateCommand = new RelayCommand(ActivateDeactivate, CanDeactivate));

        private RelayCommand _mapVesselOfficeCommand;
        public RelayCommand MapVesselOfficeCommand => _mapVesselOfficeCommand ??
            (_mapVesselOfficeCommand = new RelayCommand(MapVesselOffice, CanMapVesselOffice));

        private RelayCommand _completeTemplateCommand;
        public RelayCommand CompleteTemplateCommand => _completeTemplateCommand ??
            (_completeTemplateCommand = new RelayCommand(CompleteTemplate, CanCompleteTemplate));

        #endregion Commands

        #region Get Data

        protected async override Task<ScrollResult<List<MOCLibraryPagedResponseViewModel>>> GetItems(PagedRequest pagedRequest, CancellationToken token)
        {
            // Stays null when the request is cancelled, which leads to the empty result below.
            PagedResponse<List<MOCLibraryPagedResponse>> result = null;

            var request = new MOCLibraryPagedRequest()
            {
                PageRequest = pagedRequest
            };

            // The finally block keeps the busy count balanced whether the call succeeds, is
            // cancelled, or throws. Any exception other than cancellation still propagates after
            // RemoveIsBusy.
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSMarineAPI.GetMOCLibraryListPaged(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Result != null)
            {
                int serialNo = 0;
                // serialNo is local to each call, so rows are numbered from 1 within each page.
                // For example, a page of three rows gets 1, 2, 3, and the next page starts again
                // at 1.
                var data = result.Result.Select(x => new MOCLibraryPagedResponseViewModel(x, NavigationContext, false) { SerialNo = ++serialNo }).ToList();
                // The paging figures are passed through exactly as the server returned them.
                return new ScrollResult<List<MOCLibraryPagedResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }

            // Covers a cancelled request and a response whose Result is null.
            return ScrollResult<List<MOCLibraryPagedResponseViewModel>>.EmptyResult();
        }

        #endregion Get Data

        #region Property Change

        protected override void OnSelectedItemChanged()
        {
            // Without this, buttons and the menu would keep the enabled state computed for the
            // previous selection.
            RaiseCommandChanges();
        }

        #endregion Property Change

        #region Helper

        private void RaiseCommandChanges()
        {
            // Reading each property creates its command if needed, so all six CanExecute checks
            // are re-run on every call.
            if (EditMOCCommand != null)
            {
                EditMOCCommand.RaiseCanExecuteChanged();
            }

            if (ViewMOCCommand != null)
            {
                ViewMOCCommand.RaiseCanExecuteChanged();
            }

            if (ActivateCommand != null)
            {
                ActivateCommand.RaiseCanExecuteChanged();
            }

            if (MapVesselOfficeCommand != null)
            {
                MapVesselOfficeCommand.RaiseCanExecuteChanged();
            }

            if (DeactivateCommand != null)
            {
                DeactivateCommand.RaiseCanExecuteChanged();
            }

            if (CompleteTemplateCommand != null)
            {
                CompleteTemplateCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Edit needs the permission, a selected item with a ModId, and status UnderDevelopment;
        /// IsActive is not tested.
        /// </summary>
        private bool CanEditMOC()
        {
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "489RENTEVIA3C-F065-4C4C-9B4C-A40A1BF2A809")
                .Permission && SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.ModId) && SelectedItem.StatusId == EnumsHelper.GetKeyValue(MOCLibraryStatus.UnderDevelopment);
        }

        private void EditMOC()
        {
            // Edit, view and map all open NavigateAddMOCLDailogView with the same ModId; the
            // dialog's behaviour comes only from which mode flag is set.
            var parameter = new ManagementOfChangeLibraryParameter()
            {
                IsInEditMode = true,
                ModId = SelectedItem.ModId
            };
            VMService.ModuleNavigationService.MarineMaintenance.NavigateAddMOCLDailogView(NavigationContext, parameter);
        }

        private bool CanViewMOC()
        {
            return SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.ModId);
        }

        private void ViewMOC()
        {
            var parameter = new ManagementOfChangeLibraryParameter()
            {
                IsViewMode = true,
                ModId = SelectedItem.ModId
            };
            VMService.ModuleNavigationService.MarineMaintenance.NavigateAddMOCLDailogView(NavigationContext, parameter);
        }

        private bool CanMapVesselOffice()
        {
            // Mapping needs an active entry in Completed status with ApplicableForId filled in.
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "1E748B36-D7EE-4DE8-BAFD-CE2A37A32D26")
                .Permission && SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.ModId) && !string.IsNullOrWhiteSpace(SelectedItem.ApplicableForId) && SelectedItem.IsActive && SelectedItem.StatusId == EnumsHelper.GetKeyValue(MOCLibraryStatus.Completed);
        }

        private void MapVesselOffice()
        {
            var parameter = new ManagementOfChangeLibraryParameter()
            {
                IsMapVesselOffice = true,
                ModId = SelectedItem.ModId,
                ApplicableId = SelectedItem.ApplicableForId,
                IsMapOffice = SelectedItem.ApplicableForId == EnumsHelper.GetKeyValue(MOCLibraryApplicableFor.Office),
                IsMapVessel = SelectedItem.ApplicableForId == EnumsHelper.GetKeyValue(MOCLibraryApplicableFor.VesselName)
            };
            VMService.ModuleNavigationService.MarineMaintenance.NavigateAddMOCLDailogView(NavigationContext, parameter);
        }

        private bool CanActivate()
        {
            // Uses the same security key as CanDeactivate. Because the two checks test IsActive
            // oppositely, at most one of Activate and Deactivate is enabled at a time.
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "9549C8A2-ECB8-4CCE-97C3-3D8F0DD6BA3A")
                .Permission && SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.ModId) && !SelectedItem.IsActive;
        }

        private void ActivateDeactivate()
        {
            // The task is discarded, so nothing here awaits the call or sees its exceptions.
            var _ = ActivateDeactivateAsync();
        }

        private async Task ActivateDeactivateAsync()
        {
            // The base class's current token is released first, then a new one is created and
            // passed to the service call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;

            AddIsBusy();
            try
            {
                // ModId is read from SelectedItem when the call starts; changing the selection
                // during the await does not change which entry is updated.
                response = await VMService.DataService.SSMarineAPI.UpdateMOCActivation(SelectedItem.ModId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves response null, so cancellation also shows the failure alert.
            if (response != null && response.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Management of change saved successfully");
                // Other view models may listen on this token to reload the list; this class does
                // not register for it.
                Messenger.Default.Send<bool>(true, "RefreshMOCLList");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Management of change save failed");
            }
        }

        private bool CanDeactivate()
        {
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "9549C8A2-ECB8-4CCE-97C3-3D8F0DD6BA3A")
                .Permission && SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.ModId) && SelectedItem.IsActive;
        }

        private bool CanCompleteTemplate()
        {
            // Completing needs the permission, plus an entry that is active and still
            // UnderDevelopment.
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "EF7E9806-B26B-48B5-9D3B-9C5051CDD60E")
                .Permission && SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.ModId) && SelectedItem.IsActive && SelectedItem.StatusId == EnumsHelper.GetKeyValue(MOCLibraryStatus.UnderDevelopment);
        }

        private void CompleteTemplate()
        {
            // CanExecute is checked again at execution time, before the confirmation prompt is
            // shown.
            if (CanCompleteTemplate())
            {
                VMService.DialogService.Confirm("Do you want to complete the template?", (result) =>
                {
                    // result is a nullable bool; a dismissed prompt (null) or a "no" (false) does
                    // nothing.
                    if (result != null && result == true)
                    {
                        var _ = CompleteTemplateAsync();
                    }
                });
            }
        }

        /// <summary>
        /// Follows the same token, busy, alert and refresh sequence as ActivateDeactivateAsync, but
        /// calls CompleteMOCTemplate instead.
        /// </summary>
        private async Task CompleteTemplateAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSMarineAPI.CompleteMOCTemplate(SelectedItem.ModId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Management of change saved successfully");
                Messenger.Default.Send<bool>(true, "RefreshMOCLList");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Management of change save failed");
            }
        }

        public override void Cleanup()
        {
            // The cached commands are released so the view model no longer holds them.
            _editMOCCommand = null;
            _viewMOCCommand = null;
            _activateCommand = null;
            _deactivateCommand = null;
            _mapVesselOfficeCommand = null;
            _completeTemplateCommand = null;

            // The context menu is cleaned up and cleared before base.Cleanup runs.
            if (ContextMenu != null)
            {
                ContextMenu.Cleanup();
                ContextMenu = null;
            }

            base.Cleanup();
        }

        #endregion Helper
    }
}
