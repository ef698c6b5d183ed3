/*
 * A tab view model that lists the extract mapping rows for one extract id. It offers commands to
 * remove the selected rows, open the add dialog, and export the grid to an xlsx file. The
 * constructor starts the first load without awaiting it. Each load replaces VesselDetailsList and
 * subscribes to its selection changes, which re-evaluate the remove command. The add command gives
 * the dialog RefreshVesselList and the extract id so the dialog can reload this tab after it
 * saves. Removal asks for confirmation, calls the service, and reloads the list on success.
 */
using System;
using System.Collections.Generic;

using System.Threading.Tasks;
using GalaSoft.MvvmLight;


using EvraTo.Framework.Common.Model.Finance;

using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

using System.Linq;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.Helper.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using System.IO;
using EvraTo.Contracts.Custom.Document;

using Telerik.Windows.Documents.Spreadsheet.Model;

using System.Windows.Forms;
using EvraTo.Framework.Resource.Controls;
using System.Diagnostics;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance
{
    public class VesselExtractMasterMappingViewModel : TabItemViewModel
    {
        #region Variables

        /// <summary>
        /// Null until a load returns a result, and replaced by a new collection on each later load.
        /// </summary>
        private SpecialisedObservableCollection<ExtractMappingDetail> _vesselDetailsList;
        /// <summary>
        /// The extract id from the constructor. It is used for every load and is passed to the add
        /// dialog as "ExtractTypeId".
        /// </summary>
        private string _extractId;
        /// <summary>
        /// The tab header text, reused for the export file name and the sheet header.
        /// </summary>
        private string _description;

        #endregion


        #region Properties

        public SpecialisedObservableCollection<ExtractMappingDetail> VesselDetailsList
        {
            get { return _vesselDetailsList; }
            private set { Set(() => VesselDetailsList, ref _vesselDetailsList, value); }
        }

        #endregion

        #region Constructor

        public VesselExtractMasterMappingViewModel(INavigationContext navigtionContext, bool canChangeTabOnDirty, string Id, string Description) : base(navigtionContext, Description, canChangeTabOnDirty, false)
        {

            _description = Description;
            _extractId = Id;

            // The constructor returns before the list exists, so code that reads VesselDetailsList
            // checks it for null.
            GetVesselDetailsAsync(_extractId);
          
        }

        #endregion

        #region Initialisers

        private async Task GetVesselDetailsAsync(string ExtractTypeId)
        {
            List<ExtractMappingDetail> result = null;

            AddIsBusy();

            try
            {
                // Each call creates its own cancellation token; ConfirmRemoveVessel releases the
                // previous one before its own request.
                result = await VMService.DataService.SSFinanceAPI.GetExtractMappingDet(ExtractTypeId, CreateCurrentCancelationToken());

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null result, including the result after a cancellation, keeps the previous list.
            if (result != null)
            {
                VesselDetailsList = new SpecialisedObservableCollection<ExtractMappingDetail>(NavigationContext, result);

                VesselDetailsList.OnSelectedItemsChanged += VesselDetailsListOnSelectedItemsChanged;
            }
        }

        #endregion

        #region Events

        private void VesselDetailsListOnSelectedItemsChanged()
        {
            RaiseCommandChanges();
        }

        #endregion

        #region Commands

        private RelayCommand _addCoyCommand;
        public RelayCommand AddCoyCommand
        {

            // CanExecuteAddCoy always returns true, so adding is always enabled.
            get { return _addCoyCommand ?? (_addCoyCommand = new RelayCommand(ExecuteAddCoy, CanExecuteAddCoy)); }

        }

        private RelayCommand _romveVesselCommand;
        public RelayCommand RemoveVesselCommand
        {
            get { return _romveVesselCommand ?? (_romveVesselCommand = new RelayCommand(RemoveVessel, CanRemoveVessel)); }
        }

      

        #endregion

        #region Command Methods

        #region Remove Vessel

        private bool CanRemoveVessel()
        {
            // Disabled while busy or with nothing selected. For example, two selected rows on an
            // idle tab enable the command.
            return VesselDetailsList != null
                   && !IsBusy
                   && VesselDetailsList.SelectedItems != null
                   && VesselDetailsList.SelectedItems.Any();
        }

        private void RemoveVessel()
        {
            VMService.DialogService.Confirm("Are you sure you want to remove the selected vessel(s)?", ConfirmRemoveVessel);
        }

        private async void ConfirmRemoveVessel(bool? confirm)
        {
            // Only an explicit true continues; false or null does nothing.
            if (confirm == true)
            {
                List<string> exmIdlist = new List<string>();

                // The ExtractMappingId of every selected row is collected before the request and
                // sent as ExmIds.
                exmIdlist.AddRange(VesselDetailsList.SelectedItems.Select(x => x.ExtractMappingId).ToList());

                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                bool result = false;
                AddIsBusy();

                try
                {
                    // A cancellation leaves result false, which leads to the failure alert below.
                    result = await VMService.DataService.AccountsServiceCoreAPI.RemoveVesselUnderExtract(new RemoveVesselUnderExtractRequest { ExmIds = exmIdlist }, cancelToken);
                  

                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (result)
                {
                    // The list reloads before the confirmation appears. The reload builds a new
                    // collection, so the previous selection is gone.
                    await GetVesselDetailsAsync(_extractId);
                    VMService.DialogService.AlertOnUI(MessageType.Confirmation, "Vessel(s) removed successfully");
                    
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Alert, "Vessel(s) failed to remove");
                }
            }
        }



        #endregion

        #region Export Data

        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export)); }
        }

        private async void Export(VGridView dataGrid)
        {
            // For example, a description of "ABC" gives "ABC Mapped Vessel Export" plus the
            // provider's first supported extension.
            string fileName = string.Format("{0} Mapped Vessel Export", _description);
            string header = string.Format("{0}", _description);
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();

            // Every row is exported, not just the selected ones, and without group header rows.
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header:header, exportSelectedRows: false, exportRowGroupHeaders: false);

            formatProvider.Export(workbook, stream);

            // The stream is rewound so the download reads the workbook from its first byte.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();

            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();

            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response,
                new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });

            RemoveIsBusy();

            // An empty path means the download produced no file, so nothing is opened and no
            // message is shown.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Confirmation, "Data Exported successfully.");

                // Opens the downloaded file with whatever program the system associates with its
                // extension.
                Process.Start(path);
            }


        }

        #endregion


        #region Vessel Mappings

        /// <summary>
        /// This is the callback the add dialog invokes. It does nothing if no list has been loaded
        /// yet.
        /// </summary>
        private async void RefreshVesselList()
        {
            if (VesselDetailsList != null)
            {
                await GetVesselDetailsAsync(_extractId);

                // The remove command is re-evaluated against the newly loaded collection.
                RaiseCommandChanges();
            }
        }

        private void ExecuteAddCoy()
        {
              Action RefreshList = RefreshVesselList;

              // These keys match what NavigateAddMapCoyDialogViewModel.Refresh reads.
              Dictionary<string, object> parameters = new Dictionary<string, object> {

                {"RefreshList", RefreshList},
                {"ExtractTypeId",_extractId}

              };

            VMService.ModuleNavigationService.AccountMaintenance.NavigateAddMapCoyDialogView(NavigationContext, parameters);
        }
        private bool CanExecuteAddCoy()
        {
            return true;
        }

        #endregion

        #endregion

        #region Behavioural Methods

        /// <summary>
        /// Only the remove command is re-evaluated, because add is always enabled and export has no
        /// check.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_romveVesselCommand != null)
            {
                _romveVesselCommand.RaiseCanExecuteChanged();
            }

        }

        #endregion

        #region VMS Methods

        #endregion

        #region Cleanup Methods



        public override void Cleanup()
        {
            // The list is cleared and released, and the command fields are reset so a later access
            // would build new commands.
            if (_vesselDetailsList != null)
            {
                _vesselDetailsList.Clear();
                _vesselDetailsList = null;
            }
            _romveVesselCommand = null;
            _addCoyCommand = null;

            _exportCommand = null;  
            base.Cleanup();
        }

        #endregion
    }
}
