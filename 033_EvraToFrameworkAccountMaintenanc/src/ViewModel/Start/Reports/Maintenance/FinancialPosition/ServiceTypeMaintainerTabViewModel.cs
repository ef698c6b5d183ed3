/*
 * Shows crew service types from the finance API in a selectable list, opens an add or edit dialog,
 * and exports the grid to an xlsx file that is downloaded and then opened. The list loads on
 * Refresh and again whenever FetchInactive changes value. Both dialog paths pass
 * RefreshServiceTypeList as a callback so the dialog can reload this list after it saves.
 * Selection changes on the list re-query the edit command's availability. Cleanup releases the
 * collection and drops the cached commands.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.FinancialPosition
{
    public class ServiceTypeMaintainerTabViewModel : TabItemViewModel
    {

        #region variables

        #region private

        /// <summary>
        /// Created on the first load and reused on later loads; its selection callback drives
        /// whether the edit command is available.
        /// </summary>
        private SpecialisedObservableCollection<CrewServiceTypeResponseViewModel> _crewServiceTypesList;
        /// <summary>
        /// When false, only active service types are requested; each real change of value triggers
        /// a reload.
        /// </summary>
        private bool _fetchInactive;

        #endregion

        #region relay commands
        private RelayCommand<VGridView> _addCrewServiceTypeCommand;
        private RelayCommand<VGridView> _editCrewServiceTypeCommand;
        private RelayCommand<VGridView> _exportCrewServiceTypesCommand;

        #endregion

        #endregion

        #region properties

        public SpecialisedObservableCollection<CrewServiceTypeResponseViewModel> CrewServiceTypesList
        {
            get { return _crewServiceTypesList; }
            set { Set(() => CrewServiceTypesList, ref _crewServiceTypesList, value); }
        }
        public bool FetchInactive
        {
            get { return _fetchInactive; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the current
                // value does not reload the list.
                if (Set(() => FetchInactive, ref _fetchInactive, value))
                    OnFetchInactiveChange();
            }
        }
        #endregion

        #region command properties

        public RelayCommand<VGridView> AddCrewServiceTypeCommand
        {
            // Each command is built on first access and cached; Cleanup nulls the fields, so a
            // later access would build a new one.
            get { return _addCrewServiceTypeCommand ?? (_addCrewServiceTypeCommand = new RelayCommand<VGridView>(ExecuteAddCrewServiceType)); }
        }
        public RelayCommand<VGridView> EditCrewServiceTypeCommand
        {
            // The CanExecute guard is re-evaluated through RaiseCommandChanges whenever the
            // selected item changes.
            get { return _editCrewServiceTypeCommand ?? (_editCrewServiceTypeCommand = new RelayCommand<VGridView>(ExecuteEditCrewServiceType, CanExecuteEditCrewServiceType)); }
        }
        public RelayCommand<VGridView> ExportCrewServiceTypesCommand
        {
            get { return _exportCrewServiceTypesCommand ?? (_exportCrewServiceTypesCommand = new RelayCommand<VGridView>(ExportCrewServiceTypes)); }
        }

        #endregion

        #region Constructor
        public ServiceTypeMaintainerTabViewModel(INavigationContext navigationContext) : base(navigationContext, "SERVICE TYPE", false)
        { }
        #endregion

        #region applicable overrides

        public override void Initialise()
        {
            // The field already defaults to false, so this assignment raises no change and loads
            // nothing; the first load comes from Refresh.
            FetchInactive = false;
            base.Initialise();
        }
        public override void Refresh(object parameter)
        {
            // The list is reloaded before the base refresh runs.
            RefreshServiceTypeList();
            base.Refresh(parameter);
        }

        #endregion

        #region command actions

        private void ExecuteAddCrewServiceType(VGridView datagrid)
        {
            // The add path passes null under "CrewServiceType", where the edit path passes the
            // selected item.
            Action refreshAction = RefreshServiceTypeList;
            var parameter = new Dictionary<string, object>
            {
                { "RefreshList",refreshAction},
                { "CrewServiceType",null}
            };
            VMService.ModuleNavigationService.AccountMaintenance.NavigateAddEditServiceTypeDialogView(NavigationContext, parameter);
            // The dialog is opened before the filters are cleared, so rows that a later reload
            // brings in are not hidden by filters set against the old data.
            if (datagrid is not null)
                ClearFilters(datagrid);
        }
        private bool CanExecuteEditCrewServiceType(VGridView datagrid)
        {
            // An edit needs a selected item, and items flagged IsHOB also need the permission on
            // this module security key. Example: with IsHOB false the result is true without
            // checking the key; with IsHOB true and Permission false the result is false.
            return CrewServiceTypesList is not null && CrewServiceTypesList.SelectedItem is not null &&
                    (!CrewServiceTypesList.SelectedItem.IsHOB || VMService.ModuleService.GetSecurityKey("AccountMaintenance", "7E4CE407-3259-4AF3-A94E-20D477316EF8").Permission);
        }
        private void ExecuteEditCrewServiceType(VGridView datagrid)
        {
            // If the command runs without a selected item, this line throws; the CanExecute guard
            // stops that when the command is invoked through a binding. A blank FcsId gives an
            // error alert instead of opening the dialog.
            if (!string.IsNullOrWhiteSpace(CrewServiceTypesList.SelectedItem.FcsId))
            {
                Action refreshAction = RefreshServiceTypeList;
                var parameter = new Dictionary<string, object>
                {
                    { "RefreshList",refreshAction},
                    { "CrewServiceType",CrewServiceTypesList.SelectedItem}
                };
                VMService.ModuleNavigationService.AccountMaintenance.NavigateAddEditServiceTypeDialogView(NavigationContext, parameter);
                if (datagrid is not null)
                    ClearFilters(datagrid);
            }
            else
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please select an crew service type to edit.");
        }
        private async void ExportCrewServiceTypes(VGridView gridView)
        {
            // Export is skipped before the first load and while another busy operation is running.
            if (CrewServiceTypesList != null && !IsBusy)
            {
                await ExportAsync(gridView);
            }
        }
        private async Task ExportAsync(VGridView dataGrid)
        {
            var fileName = "Service Type Details Report";
            string header = string.Format("CREW SERVICE TYPE", Array.Empty<object>());
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            // The workbook is built from the grid passed in, not from CrewServiceTypesList.
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            // The stream is rewound so the download reads the workbook from its first byte;
            // without the rewind a read would start at the end and get no data.
            stream.Seek(0, SeekOrigin.Begin);

            // The file name gets the first extension the xlsx provider supports added to it.
            ShipSureDocumentDownloadResponse response = new()
            {
                ByteStream = stream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };

            // Busy state covers only the download call, not building the workbook.
            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            // A blank path means no file came back, so there is no alert and nothing is opened.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data Exported successfully.");
                // Opens the downloaded file with the program associated with its extension.
                Process.Start(path);
            }
        }

        /// <summary>
        /// An async void wrapper, so it fits the Action signature the dialogs receive as
        /// "RefreshList".
        /// </summary>
        private async void RefreshServiceTypeList()
        {
            await GetCrewServiceTypeDetailsAsync();
        }

        private async Task GetCrewServiceTypeDetailsAsync()
        {
            // The first call creates and wires the collection; later calls empty the existing
            // instance, so the bound object and its selection callback stay the same.
            if (CrewServiceTypesList is null)
            {
                CrewServiceTypesList = new SpecialisedObservableCollection<CrewServiceTypeResponseViewModel>(NavigationContext);
                CrewServiceTypesList.OnSelectedItemChanged = OnSelectedCrewServiceTypeItemsChanged;
            }
            else
            {
                CrewServiceTypesList.CleanupItems();
                CrewServiceTypesList.ClearList();
            }

            // Starts as an empty list, so a cancelled fetch leaves the grid empty rather than
            // leaving result null.
            List<EvraTo.Framework.Common.Model.Finance.CrewServiceTypeResponse> result = new();
            // Swaps in a fresh cancellation token for this fetch in place of the one held for
            // earlier work.
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                // Passes true when FetchInactive is false, and null when it is true. Example:
                // FetchInactive false sends true; FetchInactive true sends null. A cancellation is
                // swallowed and result stays empty.
                result = await VMService.DataService.SSFinanceAPI.GetCrewServiceType(!FetchInactive? true: null, null, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Each response entity is wrapped in its own view model before it is added.
            if (result != null)
                CrewServiceTypesList.AddRange(result.Select(x => new CrewServiceTypeResponseViewModel(x, NavigationContext)));
        }



        /// <summary>
        /// The selected item argument is not used; any selection change only re-queries the
        /// commands.
        /// </summary>
        private void OnSelectedCrewServiceTypeItemsChanged(CrewServiceTypeResponseViewModel selectedItem)
        {
            RaiseCommandChanges();
        }
        private void RaiseCommandChanges()
        {
            // The edit command exists only after the view has read EditCrewServiceTypeCommand, so
            // there may be nothing to notify yet.
            if (_editCrewServiceTypeCommand is not null)
            {
                _editCrewServiceTypeCommand.RaiseCanExecuteChanged();
            }
        }
        private async void OnFetchInactiveChange()
        {
            await GetCrewServiceTypeDetailsAsync();
        }
        private void ClearFilters(VGridView dataGrid)
        {
            // Both checks are on the same object, so a null grid or a grid without filter
            // descriptors is ignored.
            if (dataGrid is not null && dataGrid?.FilterDescriptors is not null)
            {
                //Need to remove the filters because when filters are applied against source and then the new data is pulled from the source 
                //without refreshing the filters it filters the grids
                dataGrid.FilterDescriptors.SuspendNotifications();
                // Notifications are suspended so that clearing each column does not trigger its
                // own refilter; they resume once after the loop.
                foreach (var column in dataGrid.Columns)
                    column.ClearFilters();
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }
        #endregion

        #region cleanup

        public override void Cleanup()
        {
            // The collection is cleaned up before its reference is dropped, and the commands are
            // nulled before the base cleanup runs.
            if (_crewServiceTypesList is not null)
            {
                _crewServiceTypesList.Cleanup();
                _crewServiceTypesList = null;
            }

            _exportCrewServiceTypesCommand = null;
            _editCrewServiceTypeCommand = null;
            _addCrewServiceTypeCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
