/*
 * Start page item for the inventory reason codes of one accounting company. Refresh reads the
 * company id from its parameter, rebuilds the reason list filtered by IsActive, and re-evaluates
 * the command states. The Add, Edit and Copy commands all navigate to a shared screen. They pass a
 * dictionary with the action name, the current Parameter, the selected row (for Edit and Copy) and
 * a callback that rebuilds the list. Export writes the grid to an in-memory xlsx workbook, hands
 * it to the document service and opens the saved file.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using EvraTo.Framework.Resource.Controls;
using System.Threading.Tasks;
using System.Windows.Resources;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.InventoryReasonCode
{
    public class InventoryReasonStartItemViewModel : DetailViewModel
    {
        #region Members

        /// <summary>
        /// Assigned in Refresh and handed to the add/edit/copy screen under
        /// "InventoryReasonListRefresh". It stays null until the first Refresh.
        /// </summary>
        private Action<string> _refreshList;
        /// <summary>
        /// Only set when Refresh receives a non-null parameter. While it is null,
        /// SearchMovementReasonList builds no list, so Edit and Copy stay disabled.
        /// </summary>
        private string _accoutingCompanyId;
        /// <summary>
        /// Passed to the list view model when it is built. It also picks "Active" or "InActive" for
        /// the export file name and header.
        /// </summary>
        private bool _isactive;
        private InventoryReasonCollectionsViewModel _movementResonList;
        private RelayCommand<VGridView> _exportCommand;
        private RelayCommand<VGridView> _clearFilterCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _addInventoryReasonCommand;
        private RelayCommand _editInventoryReasonCommand;
        private RelayCommand _copyInventoryReasonCommand;       


        #endregion

        #region Properties

        public bool IsActive
        {
            get { return _isactive; }
            set { Set(() => IsActive, ref _isactive, value); }
        }
        public InventoryReasonCollectionsViewModel MovementResonList
        {
            get { return _movementResonList; }
            set { Set(() => MovementResonList, ref _movementResonList, value); }
        }
        public RelayCommand<VGridView> ExportCommand
        {
            // Every command is created lazily on first access. RaiseCommandChanges skips any
            // command that has never been read.
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(this.Export)); }
        }
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get { return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(this.ClearFilters, this.CanClearFilters)); }
        }
        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(this.SearchMovementReasonList)); }
        }
        public RelayCommand AddInventoryReasonCommand
        {
            get { return _addInventoryReasonCommand ?? (_addInventoryReasonCommand = new RelayCommand(AddInventoryReason,CanAddInventoryReason)); }
        }
        public RelayCommand EditInventoryReasonCommand
        {
            get { return _editInventoryReasonCommand ?? (_editInventoryReasonCommand = new RelayCommand(EditInventoryReason, CanEditInventoryReason)); }
        }
        public RelayCommand CopyInventoryReasonCommand
        {
            get { return _copyInventoryReasonCommand ?? (_copyInventoryReasonCommand = new RelayCommand(CopyInventoryReason, CanCopyInventoryReason)); }
        }
      

        #endregion

        #region Cotr
        public InventoryReasonStartItemViewModel(INavigationContext context)
            : base(context)
        {
            IsActive = true;
        }
        #endregion

        #region Methods
        public override void Refresh(object parameter)
        {
            // Each refresh resets the filter to active codes, even if IsActive was changed before.
            IsActive = true;
            if (parameter != null)
                _accoutingCompanyId = (parameter as AccountingCompanyPreviewWrapperViewModel).AccountingCompanyId;

            // A new delegate is made on each refresh, and later navigations pass this latest one.
            _refreshList = new Action<string>(this.MovementReasonListRefresh);
            base.Refresh(parameter);
            // The list is rebuilt only after base.Refresh has run, and the command states are
            // raised again once the new list exists.
            this.SearchMovementReasonList();
            RaiseCommandChanges();
        }
        /// <summary>
        /// The old list is cleaned up and nulled before a new one is built, so two lists never stay
        /// alive together. With no company id the list stays null.
        /// </summary>
        private void SearchMovementReasonList()
        {
            if (MovementResonList != null)
            {
                MovementResonList.Cleanup();
                MovementResonList = null;
            }

            if (_accoutingCompanyId != null)
            {
                // RaiseCommandChanges is passed in so the list can make Edit and Copy re-check
                // their CanExecute.
                this.MovementResonList = new InventoryReasonCollectionsViewModel(NavigationContext, _accoutingCompanyId, RaiseCommandChanges, IsActive);
                this.MovementResonList.Refresh();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// The ihrId argument is ignored; every callback rebuilds the whole list for the stored
        /// company.
        /// </summary>
        private void MovementReasonListRefresh(string ihrId)
        {
            SearchMovementReasonList();
        }

        private void RaiseCommandChanges()
        {
            if (_addInventoryReasonCommand != null)
                _addInventoryReasonCommand.RaiseCanExecuteChanged();
            if (_editInventoryReasonCommand != null)
                _editInventoryReasonCommand.RaiseCanExecuteChanged();
            if (_copyInventoryReasonCommand != null)
                _copyInventoryReasonCommand.RaiseCanExecuteChanged();
        }

       
        public void AddInventoryReason()
        {
            // Without a Parameter the command does nothing, even though CanAddInventoryReason
            // always returns true.
            if (this.Parameter != null)
            {
                var param = new Dictionary<string, object>
                {
                    {"Action", "Add"},
                    {"Parameter", this.Parameter},
                    {"InventoryReasonListRefresh", this._refreshList}
                };
                this.VMService.ModuleNavigationService.ProcurementMaintenance.NavigationToInventoryReasonAddEditCopy(NavigationContext, param);
            }

        }
        public bool CanAddInventoryReason()
        {
            return true;
        }
        public void EditInventoryReason()
        {
            // Edit and Copy need a Parameter, a built list and a selected row. Their CanExecute
            // methods do not check Parameter, so the button can be enabled and still do nothing.
            if ((Parameter != null) && (MovementResonList!=null) && (MovementResonList.SelectedItem != null))
            {
                var param = new Dictionary<string, object>
                {
                    {"Action", "Edit"},
                    {"Parameter", this.Parameter},
                    {"SelectedItem", this.MovementResonList.SelectedItem},
                    {"InventoryReasonListRefresh", this._refreshList}
                };
                this.VMService.ModuleNavigationService.ProcurementMaintenance.NavigationToInventoryReasonAddEditCopy(NavigationContext, param);
            }
        }
        public bool CanEditInventoryReason()
        {
            return ((MovementResonList != null) && (MovementResonList.SelectedItem != null));
        }
        public void CopyInventoryReason()
        {
            if ((Parameter != null) && (MovementResonList != null) && (MovementResonList.SelectedItem != null))
            {
                var param = new Dictionary<string, object>
                {
                    {"Action", "Copy"},
                    {"Parameter", this.Parameter},
                    {"SelectedItem", this.MovementResonList.SelectedItem},
                    {"InventoryReasonListRefresh", this._refreshList}
                };
                this.VMService.ModuleNavigationService.ProcurementMaintenance.NavigationToInventoryReasonAddEditCopy(NavigationContext, param);
               
            }
        }
        public bool CanCopyInventoryReason()
        {
            return ((MovementResonList != null) && (MovementResonList.SelectedItem != null));
        }

        private async void Export(VGridView gridView)
        {
            // Export is refused with a warning while the list is null or still loading. This
            // avoids exporting a partly loaded grid.
            if (MovementResonList != null && !MovementResonList.IsBusy)
                await this.ExportAsync(gridView);
           
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            // For example, with IsActive true and company id "AC1", the name becomes "Inventory
            // Reason Code Report - AC1- Active". The identifier then appends the provider's first
            // supported extension.
            string fileName = IsActive? "Inventory Reason Code Report - " + _accoutingCompanyId+ "- Active" : "Inventory Reason Code Report - " + _accoutingCompanyId + "- InActive";
            string header = IsActive ? "Inventory Reason Code Report - " + _accoutingCompanyId + "- Active" : "Inventory Reason Code Report - " + _accoutingCompanyId + "- InActive";
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            var workBook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);

            formatProvider.Export(workBook, stream);
            // The stream is rewound after writing so the document service reads the workbook from
            // its start and not from the end.
            stream.Seek(0, System.IO.SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            // The busy count is raised only around the download and not during workbook creation.
            this.AddIsBusy();
            var path = await this.VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            this.RemoveIsBusy();

            // An empty or whitespace path means nothing was saved, so no success message is shown
            // and no file is opened.
            if (!string.IsNullOrWhiteSpace(path))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Data Exported Successfully.");
                //target file in the default app
                System.Diagnostics.Process.Start(path);
            }
        }
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended so the grid re-filters once after all columns are
                // cleared, not once per column.
                dataGrid.FilterDescriptors.SuspendNotifications();

                foreach (GridViewColumn c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        private bool CanClearFilters(VGridView arg)
        {
            // The command is enabled whenever a grid is passed, whether or not any filter is set.
            return (arg != null);
        }
        public override void Cleanup()
        {
            if (_movementResonList != null)
            {
                _movementResonList.Cleanup();
                _movementResonList = null;
            }

            // The command fields are nulled so any later property read would create fresh command
            // instances.
            _exportCommand = null;
            _clearFilterCommand = null;
            _addInventoryReasonCommand = null;
            _editInventoryReasonCommand = null;
            _copyInventoryReasonCommand = null;
            _searchCommand = null;
            base.Cleanup();

        }
        #endregion

       
    }


}
