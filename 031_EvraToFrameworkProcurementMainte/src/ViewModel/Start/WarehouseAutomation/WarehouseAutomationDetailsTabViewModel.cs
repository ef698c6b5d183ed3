/*
 * Drives the details tab that lists country-to-warehouse mappings, with edit, remove, Excel export
 * and clear-filter commands. Refresh empties the list, sets visibility from a security key and
 * starts GetWarehouse, which loads every mapping and wraps each one in a row view model. Selection
 * changes in the listing re-query the Edit and Remove commands. Edit opens the add/edit dialog
 * with the selected row's ids and RefreshDetail as a callback, so the dialog can reload this tab
 * after saving. Remove asks for confirmation, deletes all selected mapping ids in one call and
 * reloads. The context menu is built once on first access and is empty when that same key denies
 * permission.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.WarehouseAutomation
{
    public class WarehouseAutomationDetailsTabViewModel : TabItemViewModel
    {
        #region Variables
        /// <summary>
        /// Backing list of row view models; its SelectedItems drives both the edit and the remove
        /// checks.
        /// </summary>
        private SpecialisedObservableCollection<CountryWarehouseMappingDetailsResponseViewModel> _warehouseListing;
        #endregion

        #region Public Properties
        public SpecialisedObservableCollection<CountryWarehouseMappingDetailsResponseViewModel> WarehouseListing
        {
            get
            {
                return _warehouseListing;
            }
            set
            {
                Set(() => WarehouseListing, ref _warehouseListing, value);
            }
        }

        private List<MenuItem> _contextMenu;
        /// <summary>
        /// Built on first read only, so the permission check inside InitialiseContextMenu is not
        /// repeated on later refreshes.
        /// </summary>
        public List<MenuItem> ContextMenu => _contextMenu ?? (_contextMenu = InitialiseContextMenu());
        #endregion

        #region Commands
        private GalaSoft.MvvmLight.Command.RelayCommand _editWarehouseCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand EditWarehouseCommand => _editWarehouseCommand ?? (_editWarehouseCommand = new GalaSoft.MvvmLight.Command.RelayCommand(EditWarehouse, CanEditWarehouse));

        private GalaSoft.MvvmLight.Command.RelayCommand _removeWarehouseCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand RemoveWarehouseCommand => _removeWarehouseCommand ?? (_removeWarehouseCommand = new GalaSoft.MvvmLight.Command.RelayCommand(RemoveWarehouse, CanRemoveWarehouse));

        private GalaSoft.MvvmLight.Command.RelayCommand<VGridView> _exportWarehouseCommand;
        /// <summary>
        /// The grid arrives as the command parameter; neither grid command has a CanExecute
        /// predicate.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand<VGridView> ExportWarehouseCommand => _exportWarehouseCommand ?? (_exportWarehouseCommand = new GalaSoft.MvvmLight.Command.RelayCommand<VGridView>(Export));

        private GalaSoft.MvvmLight.Command.RelayCommand<VGridView> _clearFilterCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<VGridView> ClearFilterCommand => _clearFilterCommand ?? (_clearFilterCommand = new GalaSoft.MvvmLight.Command.RelayCommand<VGridView>(ClearFilters));
        #endregion

        #region Constructor, init, refresh
        /// <summary>
        /// The collection is created here so Refresh and GetWarehouse can run on it immediately.
        /// </summary>
        public WarehouseAutomationDetailsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "DETAILS", false)
        {
            WarehouseListing = new SpecialisedObservableCollection<CountryWarehouseMappingDetailsResponseViewModel>();
        }

        public override void Refresh(object parameter)
        {
            if (WarehouseListing != null)
            {
                // Rows are cleaned up before removal so the row view models release their
                // resources.
                WarehouseListing.CleanupItems();
                WarehouseListing.Clear();
            }

            IsVisible = VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "FF968B59-8B5F-41CC-A8C2-8B9B88C28DB1").Permission;
            // GetWarehouse is async void, so base.Refresh runs and Refresh returns before the rows
            // arrive.
            GetWarehouse();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Used as an ACTION delegate when child screen needs to refresh parent without having to close the child screen
        /// </summary>
        public void RefreshDetail()
        {
            // Reruns Refresh with the parameter stored from the last navigation.
            Refresh(Parameter);
        }
        #endregion

        #region Commmands
        public bool CanEditWarehouse()
        {
            // Edit works on exactly one row; zero or two selected rows disable it.
            return WarehouseListing.SelectedItems != null && WarehouseListing.SelectedItems.Count == 1;
        }

        public void EditWarehouse()
        {
            var dict = new Dictionary<string, object>();
            // FirstOrDefault is never null here because CanEditWarehouse guarantees one selected
            // row. These keys are the ones AddEditWarehouseAutomationViewModel.RefreshAsync reads,
            // and a mapping id puts it in edit mode.
            dict.Add("CntWarehouseMapId", WarehouseListing.SelectedItems.FirstOrDefault().CntWarehouseMapId);
            dict.Add("CountryId", WarehouseListing.SelectedItems.FirstOrDefault().CountryId);
            dict.Add("ActionToBePerformed", new Action(RefreshDetail));
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateAddWarehouseAutomationDialog(NavigationContext, dict);
        }

        public bool CanRemoveWarehouse()
        {
            // Needs at least one selected row, and every selected row must carry a mapping id. Two
            // rows where one id is blank give false.
            return WarehouseListing != null && WarehouseListing.SelectedItems != null && WarehouseListing.SelectedItems.Any() && !WarehouseListing.SelectedItems.Any(x => string.IsNullOrWhiteSpace(x.CntWarehouseMapId));
        }

        public void RemoveWarehouse()
        {
            VMService.DialogService.Confirm("Are you sure you want to remove the selected Country Warehouse?", ConfirmRemoveCountryWarehouse);
        }

        private async void ConfirmRemoveCountryWarehouse(bool? confirm)
        {
            // Only an explicit true proceeds; a null (dismissed) or false answer does nothing.
            if (confirm.HasValue && confirm.Value)
            {
                var cntWarehouseMapIdList = new List<string>();
                // Ids are copied from the selection before the await, so later selection changes
                // don't alter what gets deleted.
                cntWarehouseMapIdList.AddRange(WarehouseListing.SelectedItems.Select(x => x.CntWarehouseMapId));
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                var result = false;
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.SSVesselPurchasingAPI.DeleteCountryWarehouseMapping(cntWarehouseMapIdList, cancelToken);
                }
                catch (OperationCanceledException)
                {
                    // dont show error message as an intentional cancel occurred
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A false reply and a cancelled call both leave result false and reach the failure
                // alert.
                if (result)
                {

                    VMService.DialogService.AlertOnUI(MessageType.Success, "Warehouse removed successfully.");
                    RefreshDetail();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Warehouse remove failed.");
                }
            }
        }

        /// <summary>
        /// Reloads the listing: cleans up the existing list, fetches all mappings and swallows any
        /// exception, leaving the list empty. Rows are added only for a non-empty result.
        /// </summary>
        public async void GetWarehouse()
        {
            WarehouseListing.Cleanup();

            var token = CreateCurrentCancelationToken();
            List<CountryWarehouseMappingDetailsResponse> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSVesselPurchasingAPI.GetCountryWarehouseMappingDetails(token);
            }
            catch (OperationCanceledException)
            {
                // dont show error message as this was an intentional cancellation
            }
            catch
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any() && WarehouseListing != null)
            {
                WarehouseListing.AddRange(result.Select(x => new CountryWarehouseMappingDetailsResponseViewModel(x, NavigationContext)).ToList());
                // Selection changes in the listing now re-query the Edit and Remove commands.
                WarehouseListing.OnSelectedItemsChanged += RaiseCommandChanges;
            }
        }

        /// <summary>
        /// Both commands are created lazily, so either may still be null.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_editWarehouseCommand != null)
            {
                _editWarehouseCommand.RaiseCanExecuteChanged();
            }
            if (_removeWarehouseCommand != null)
            {
                _removeWarehouseCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion

        #region Commands
        public async void Export(VGridView gridView)
        {
            // Skips export while the tab is busy, for example during a load or delete.
            if (WarehouseListing != null && !IsBusy)
            {
                await ExportAsync(gridView);
            }
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            var fileName = "Warehouse Automation Export";

            var header = ($"Warehouse Automation");

            // Builds an xlsx workbook from the grid's current contents and rewinds the stream to
            // 0, so the download reads it from the start.
            Telerik.Windows.Documents.Spreadsheet.FormatProviders.IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            var stream = new System.IO.MemoryStream();
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            stream.Seek(0, System.IO.SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // Name plus the provider's first extension, for example "Warehouse Automation
            // Export.xlsx".
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            // A blank path gives no alert and opens no file.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data Exported successfully.");


                // open the file after its written
                System.Diagnostics.Process.Start(path);
            }
        }

        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are paused while each column's filters are cleared, so the grid
                // refilters once on resume rather than once per column.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var column in dataGrid.Columns)
                {
                    column.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }
        #endregion

        #region Extended Virtual Methods
        /// <summary>
        /// Without permission it returns an empty list instead of null, so the menu simply has no
        /// items.
        /// </summary>
        protected List<MenuItem> InitialiseContextMenu()
        {
            // security check is here to short circuit and not show menu items
            if(VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "FF968B59-8B5F-41CC-A8C2-8B9B88C28DB1").Permission)
            {
                return new List<MenuItem>()
                {
                    new MenuItem()
                    {
                        Label = "Edit",
                        Command = EditWarehouseCommand,
                        Icon = new EvraTo.Framework.Common.Model.Icons.ResourceIcon("EditGeometry"),
                        EllipseSize = 15
                    },
                    new MenuItem()
                    {
                        Label = "Remove",
                        Command = RemoveWarehouseCommand,
                        Icon = new EvraTo.Framework.Common.Model.Icons.ResourceIcon("DeleteGeometry"),
                        EllipseSize = 16
                    }
                };
            }

            return new List<MenuItem>();

            
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Cleans up the rows, empties the menu and drops the commands before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_warehouseListing != null)
            {
                _warehouseListing.Cleanup();
                _warehouseListing = null;
            }

            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }

            _editWarehouseCommand = null;
            _removeWarehouseCommand = null;
            _exportWarehouseCommand = null;
            _clearFilterCommand = null;



            base.Cleanup();
        }
        #endregion
    }
}
