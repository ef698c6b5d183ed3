/*
 * Drives the ATC Maintainer list screen: it loads ATC records from the finance API into a
 * selectable observable collection, offers Add and Edit through commands and a context menu,
 * exports the grid to an xlsx file and clears grid filters. Every load goes through
 * RefreshATCMaintainerList. Refresh triggers it, a real change of FetchInactive triggers it, and
 * so does the refresh callback handed to the add/edit dialog, so the list reloads after a save
 * there. Selection changes on the row collection re-evaluate whether Edit is enabled, and Cleanup
 * drops the collections, menu and commands.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ATCMaintainer
{
    public class ATCMaintainerStartViewModel : BaseNavigationViewModel
    {


        #region Variables
        /// <summary>
        /// Rows bound to the grid, wrapped as view models; a fresh instance replaces it on every
        /// load instead of being edited in place.
        /// </summary>
        private SpecialisedObservableCollection<ATCMaintainerResponseViewModel> _ATCMaintainerDetList;
        /// <summary>
        /// Raw API result of the last load; set to null before a repeat load, so a cancelled reload
        /// leaves it null.
        /// </summary>
        private List<ATCMaintainerResponse> _aTCCodeDetailList;
        private bool _fetchInactive;
        private List<MenuItem> _contextMenu;
        private RelayCommand _addATCMaintainerDetailCommand;
        private RelayCommand _editATCMaintainerDetailCommand;
        private RelayCommand<VGridView> _exportATCMaintainerCommand;
        private RelayCommand<VGridView> _clearFilterCommand;
        #endregion

        #region Propertties
        public SpecialisedObservableCollection<ATCMaintainerResponseViewModel> ATCMaintainerDetList
        {
            get { return _ATCMaintainerDetList; }
            set { Set(() => ATCMaintainerDetList, ref _ATCMaintainerDetList, value); }
        }
        public List<ATCMaintainerResponse> ATCCodeDetailList
        {
            get { return _aTCCodeDetailList; }
            set { Set(() => ATCCodeDetailList, ref _aTCCodeDetailList, value); }
        }
        public bool FetchInactive
        {
            get { return _fetchInactive; }
            set
            {
                // Set returns true only when the value really changes, so the list reloads only on
                // a real toggle; the false assigned in Initialise equals the default and starts no
                // load.
                if (Set(() => FetchInactive, ref _fetchInactive, value))
                {
                    RefreshATCMaintainerList();
                }
            }
        }
        public List<MenuItem> ContextMenu
        {
            get { return _contextMenu; }
            set { Set(() => ContextMenu, ref _contextMenu, value); }
        }
        #region Commands
        /// <summary>
        /// Show Add ATC Maintainer Details Dialog
        /// </summary>
        public RelayCommand AddATCMaintainerDetailCommand => _addATCMaintainerDetailCommand ?? (_addATCMaintainerDetailCommand = new RelayCommand(ExecuteAddATCMaintainerDetail));

        /// <summary>
        /// Show Edit ATC Maintainer Details Dialog
        /// </summary>
        public RelayCommand EditATCMaintainerDetailCommand => _editATCMaintainerDetailCommand ?? (_editATCMaintainerDetailCommand = new RelayCommand(ExecuteEditATCMaintainerDetail, CanExecuteEditATCMaintainerDetail));
        /// <summary>
        /// Export Data in Excel 
        /// </summary>
        public RelayCommand<VGridView> ExportATCMaintainerCommand => _exportATCMaintainerCommand ?? (_exportATCMaintainerCommand = new RelayCommand<VGridView>(ExportATCMaintainer));

        public RelayCommand<VGridView> ClearFilterCommand => _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters));
        #endregion

        #endregion

        #region Constructor
        public ATCMaintainerStartViewModel()
            : base("ATC Maintainer", "ATC Maintainer", new ResourceIcon("EntityAuxiliaryFlagMaintenanceGeometry"))
        {

        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Building the context menu reads the Add and Edit command properties, which creates both
        /// commands through their lazy getters, so RaiseCommandChanges has an Edit command to
        /// notify from then on.
        /// </summary>
        protected override void Initialise()
        {
            ATCCodeDetailList = new List<ATCMaintainerResponse>();
            FetchInactive = false;
            AddContextMenu();
            base.Initialise();
        }

        /// <summary>
        /// The reload is async void, so it runs until its API await and base.Refresh can then run
        /// before the rows arrive.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            RefreshATCMaintainerList();
            base.Refresh(parameter);
        }
        private void AddContextMenu()
        {
            // The menu items reuse the public command instances, so the Edit entry is enabled and
            // disabled by CanExecuteEditATCMaintainerDetail like the command itself.
            ContextMenu = new List<MenuItem>
            {
                new MenuItem("Add", null, "PlusGeometry", AddATCMaintainerDetailCommand),
                 new MenuItem("Edit", null, "EditGeometry", EditATCMaintainerDetailCommand),
            };
        }
        #endregion

        #region Private Methods
        #region Navigation
        private void ExecuteAddATCMaintainerDetail()
        {
            // The dialog receives only the refresh callback; without an ACCID key it opens in add
            // mode with an empty request.
            System.Action refreshAction = new Action(RefreshATCMaintainerList);
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "RefreshList", refreshAction }
                };
            VMService.ModuleNavigationService.AccountMaintenance.NavigateAddEditATCMaintainerDetailDialogView(NavigationContext, parameters);
        }


        /// <summary>
        /// Edit is enabled only when the collection exists and a row is selected; it is
        /// re-evaluated on each selection change.
        /// </summary>
        private bool CanExecuteEditATCMaintainerDetail()
        {
            return ATCMaintainerDetList != null && ATCMaintainerDetList.SelectedItem != null;
        }
        private void ExecuteEditATCMaintainerDetail()
        {
            //to edit record with id
            if (!string.IsNullOrWhiteSpace(ATCMaintainerDetList.SelectedItem.ACCID))
            {
                Action refreshAction = new Action(RefreshATCMaintainerList);
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "RefreshList", refreshAction},
                    { "ACCID", ATCMaintainerDetList.SelectedItem.ACCID}

                };

                VMService.ModuleNavigationService.AccountMaintenance.NavigateAddEditATCMaintainerDetailDialogView(NavigationContext, parameters);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please select an ATC code to edit.");
            }
        }
        #endregion
        #region Export Data
        /// <summary>
        /// Runs as an async void command handler; the IsBusy check skips a second export while the
        /// download step of an earlier one is still running.
        /// </summary>
        private async void ExportATCMaintainer(VGridView gridView)
        {
            if (ATCMaintainerDetList != null && !IsBusy) //to check grid is not empty and busy to avoid double click
            {
                await ExportAsync(gridView);
            }
        }
        private async Task ExportAsync(VGridView dataGrid)
        {
            //file name to used to Export Document
            string fileName = "ATC Maintainer Details";
            string header = string.Format("ATC Maintainer", Array.Empty<object>());
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();


            Stream stream = new MemoryStream();
            // The workbook is built from the grid passed in as the command parameter, with the
            // header text supplied here.
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            // The stream is rewound after writing, otherwise the download service would start
            // reading at the end and find no data.
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse shipSureDocumentDownloadResponse = new ShipSureDocumentDownloadResponse();
            shipSureDocumentDownloadResponse.ByteStream = stream;
            // The download name is the fixed file name with the xlsx provider's first supported
            // extension appended.
            shipSureDocumentDownloadResponse.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();

            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(shipSureDocumentDownloadResponse, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            // An empty or null path means no file was saved, so there is no success alert and
            // nothing is opened; otherwise the saved file is opened with its associated
            // application.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Confirmation, "Data Exported successfully.");
                Process.Start(path);
            }
        }
        #endregion

        #region Refresh ATC Maintainer List
        private async void RefreshATCMaintainerList()
        {
            await GetATCMaintainerDetailsAsync();
        }
        /// <summary>
        /// Every call starts from a new collection after emptying the old one, so rows from an
        /// earlier load never mix with the new ones.
        /// </summary>
        private async Task GetATCMaintainerDetailsAsync()
        {
            if (ATCMaintainerDetList == null)
            {
                ATCMaintainerDetList = new SpecialisedObservableCollection<ATCMaintainerResponseViewModel>(NavigationContext);
            }
            else
            {
                ATCMaintainerDetList.Clear();
                ATCCodeDetailList = null;
                ATCMaintainerDetList = new SpecialisedObservableCollection<ATCMaintainerResponseViewModel>(NavigationContext);
            }
            // The selection callback has to be attached to each new collection, otherwise Edit
            // would stop following the selection after a reload.
            ATCMaintainerDetList.OnSelectedItemChanged = OnSelectedCrewServiceTypeItemsChanged;
            // The previous load's token is released before the token for this load is taken.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            AddIsBusy();
            try
            {
                // On cancellation the exception is swallowed and ATCCodeDetailList keeps its
                // earlier value: null on a repeat load, the empty list from Initialise on the
                // first, so no rows are added.
                ATCCodeDetailList = await VMService.DataService.SSFinanceAPI.GetATCMaintainerDetails(FetchInactive,token);
            }
            catch (OperationCanceledException)
            {
                //Operation Cancelled 
            }
            finally
            {
                RemoveIsBusy();
            }
            // A null or empty result leaves the grid empty without any message.
            if (ATCCodeDetailList != null && ATCCodeDetailList.Any())
            {
                // Each response becomes its own row view model tied to the same navigation
                // context.
                ATCMaintainerDetList.AddRange(ATCCodeDetailList.Select(x => new ATCMaintainerResponseViewModel(x, NavigationContext)));
            }
        }
        #endregion
        #region Clear Filter
        //to clear the filter bu clicking on Cross 
        private void ClearFilters(VGridView dataGrid)
        {
            // Notifications are suspended while each column's filters are cleared, so listeners
            // get one update on resume instead of one per column.
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var column in dataGrid.Columns)
                {
                    column.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        private bool CanClearFilters(VGridView arg)
        {
            return arg == null ? arg == null : arg != null;
        }
        #endregion
        #region Selection Changed
        private void OnSelectedCrewServiceTypeItemsChanged(ATCMaintainerResponseViewModel selectedItem)
        {
            RaiseCommandChanges();
        }
        #endregion
        #region RaiseCommand Change
        /// <summary>
        /// Only Edit depends on the selection; the null check covers calls made before the command
        /// exists.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_editATCMaintainerDetailCommand != null)
            {
                _editATCMaintainerDetailCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion
        #endregion

        #region Cleanup
        /// <summary>
        /// The row collection's own Cleanup runs before it is dropped, and the menu list is emptied
        /// before being released.
        /// </summary>
        public override void Cleanup()
        {
            if (ATCMaintainerDetList != null)
            {
                ATCMaintainerDetList.Cleanup();
                ATCMaintainerDetList = null;
            }
            if (ATCCodeDetailList != null)
            {
                ATCCodeDetailList = null;
            }
            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }
            _addATCMaintainerDetailCommand = null;
            _editATCMaintainerDetailCommand = null;
            _exportATCMaintainerCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
