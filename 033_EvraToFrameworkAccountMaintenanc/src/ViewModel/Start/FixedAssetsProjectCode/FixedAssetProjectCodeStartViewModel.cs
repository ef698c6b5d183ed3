/*
 * Drives a screen that lists fixed asset project codes, in one of two modes chosen by an
 * "IsVessel" navigation parameter. Refresh reads that flag and builds a fresh collection and
 * request. It then wires either a vessel lookup or an accounting-company lookup, and the chosen
 * lookup's selection writes the company id into the request. Search pushes the request entity into
 * the collection and reloads it. Add and edit open a dialog with a callback that copies the saved
 * item's Active flag back into the filter and reloads. Export turns the grid into an xlsx stream
 * and passes it to the document download service, but only once every page has loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Contracts.Custom.Document;
using System.IO;
using System.Diagnostics;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsProjectCode
{
    public class FixedAssetProjectCodeStartViewModel : BaseNavigationViewModel
    {
        private FixedAssetProjectCollectionViewModel _fixedAssetProjectList;
        private FixedAssetProjectCodeRequestViewModel _fixedAssetProjectRequest;
        private AllEntityAccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private string _coyId;
        private VesselLookupControlViewModel _vesselLookup;
        /// <summary>
        /// Set only in Refresh from the navigation parameter; IsVessel has no setter, so Refresh
        /// raises its change notification by hand.
        /// </summary>
        private bool _isVessel = false;

        public FixedAssetProjectCollectionViewModel FixedAssetProjectList
        {
            get { return _fixedAssetProjectList; }
            set
            {
                Set(() => FixedAssetProjectList, ref _fixedAssetProjectList, value);
            }
        }

        public FixedAssetProjectCodeRequestViewModel FixedAssetProjectRequest
        {
            get { return _fixedAssetProjectRequest; }
            set
            {
                Set(() => FixedAssetProjectRequest, ref _fixedAssetProjectRequest, value);
            }
        }

        public AllEntityAccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set
            {
                Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
            }
        }

        public string CoyId
        {
            get { return _coyId; }
            set
            {
                Set(() => CoyId, ref _coyId, value);
            }
        }

        public VesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set
            {
                Set(() => VesselLookup, ref _vesselLookup, value);
            }
        }


        public bool IsVessel
        {
            get { return _isVessel; }
        }

        private RelayCommand _addCommand;
        public RelayCommand AddCommand
        {
            // Commands are built on first access and cached; Cleanup nulls the fields, so a later
            // access builds new instances.
            get { return _addCommand ?? (_addCommand = new RelayCommand(AddFixedAssetProject)); }
        }

        private RelayCommand _editCommand;
        public RelayCommand EditCommand
        {
            // Edit is enabled only while a selected row has a non-blank FapId. The collection
            // receives RaiseCommandChanges in its constructor, which lets it trigger this check
            // again.
            get { return _editCommand ?? (_editCommand = new RelayCommand(EditFixedAssetProject, CanEditFixedAssetProject)); }
        }

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(SearchFixedAssetProject)); }
        }

        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportFixedAssetProjectList)); }
        }

        public FixedAssetProjectCodeStartViewModel()
            : base("Fixed Asset Project Code", "Fixed Asset Project Code", new ResourceIcon("FixedAssetProjectCodeGeometry"))
        {
        }

        /// <summary>
        /// Can run before Refresh has built the request or the list, so both are created on demand.
        /// The fallback request does not set Active = true the way Refresh does.
        /// </summary>
        private void SearchFixedAssetProject()
        {
            if (FixedAssetProjectRequest == null)
            {
                FixedAssetProjectRequest = new FixedAssetProjectCodeRequestViewModel(new FixedAssetProjectCodeRequest(), NavigationContext, false);
            }
            if (FixedAssetProjectList == null)
            {
                FixedAssetProjectList = new FixedAssetProjectCollectionViewModel(NavigationContext, RaiseCommandChanges) { IsVessel = IsVessel };
            }
            // The request entity must be handed over before Refresh so that the reload uses the
            // current filter values, including CoyId.
            FixedAssetProjectList.SetFixedAssetProjectRequest(FixedAssetProjectRequest.Entity);
            FixedAssetProjectList.Refresh();
        }

        /// <summary>
        /// Callback passed to the add/edit dialog. A null response leaves the list as it is.
        /// Otherwise the Active filter takes the saved item's Active value, so the reloaded list
        /// shows the state that item ended up in.
        /// </summary>
        private void RefreshFixedAssetProjects(FixedAssetProjectCodeResponse fixedAssets)
        {
            if (fixedAssets != null)
            {
                FixedAssetProjectRequest.Active = fixedAssets.Active;
                FixedAssetProjectList.SetFixedAssetProjectRequest(FixedAssetProjectRequest.Entity);
                FixedAssetProjectList.Refresh();
            }
        }

        public void AddFixedAssetProject()
        {
            // Add passes a null FapId, while edit passes the selected row's id; both pass the same
            // refresh callback and the current mode.
            var param = new Dictionary<string, object>() { { "FapId", null }, { "Action", new Action<FixedAssetProjectCodeResponse>(RefreshFixedAssetProjects) }, {"IsVessel", IsVessel } };
            VMService.ModuleNavigationService.AccountMaintenance.AddOrEditFixedAssetProjectDialogView(NavigationContext, param);
        }

        public bool CanEditFixedAssetProject()
        {
            if (FixedAssetProjectList != null && FixedAssetProjectList.SelectedItem != null && !string.IsNullOrWhiteSpace(FixedAssetProjectList.SelectedItem.FapId))
            { return true; }
            else return false;
        }

        public void EditFixedAssetProject()
        {
            // Checked again because the method is public and can be called without going through
            // the command's CanExecute.
            if (CanEditFixedAssetProject())
            {
                var param = new Dictionary<string, object>() { { "FapId", FixedAssetProjectList.SelectedItem.FapId }, { "Action", new Action<FixedAssetProjectCodeResponse>(RefreshFixedAssetProjects) }, { "IsVessel", IsVessel } };
                VMService.ModuleNavigationService.AccountMaintenance.AddOrEditFixedAssetProjectDialogView(NavigationContext, param);
            }
        }


        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            // Clearing the selection gives an empty string, not null, so the request's CoyId is
            // never left null by this handler.
            CoyId = selectedItem != null ? selectedItem.Entity.AccountingCompanyId : string.Empty;
            FixedAssetProjectRequest.CoyId = CoyId;
        }

        private void VesselAccountingCompany_SelectionChanged(Common.ViewModel.BaseScrollItem<Common.Module.ViewModel.Lookups.Data.VesselLookupWrapper> selectedItem)
        {
            // A vessel item whose Entity is null is treated like no selection and also yields an
            // empty CoyId.
            CoyId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountingCompanyId : string.Empty;
            if (FixedAssetProjectRequest != null)
            {
                FixedAssetProjectRequest.CoyId = CoyId;
            }
        }

        /// <summary>
        /// Only edit has a CanExecute predicate; raising it for search is harmless, and add and
        /// export are left alone.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_editCommand != null)
            {
                _editCommand.RaiseCanExecuteChanged();
            }
            if (_searchCommand != null)
            {
                _searchCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The parameter may be a dictionary or a JSON string converted to one. Any other type, or
        /// a dictionary without "IsVessel", leaves the previous mode in place.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> paramDict = null;
                if (parameter is Dictionary<string, object>)
                {
                    paramDict = parameter as Dictionary<string, object>;
                }
                else if (parameter is string)
                {
                    paramDict = parameter.ToString().ConvertJsonToObject<Dictionary<string, object>>();
                }

                if (paramDict != null && paramDict.ContainsKey("IsVessel"))
                {
                    _isVessel = (bool)paramDict["IsVessel"];
                }
            }

            // Every Refresh replaces the list and request with new instances, so earlier results
            // and filters are discarded; the new filter starts with Active = true.
            FixedAssetProjectList = new FixedAssetProjectCollectionViewModel(NavigationContext, RaiseCommandChanges) { IsVessel = IsVessel };
            FixedAssetProjectRequest = new FixedAssetProjectCodeRequestViewModel(new FixedAssetProjectCodeRequest() { Active =true }, NavigationContext, false);

            // Only the lookup for the current mode is created; the other one stays as it was or
            // null.
            if (IsVessel)
            {
                VesselLookup = new VesselLookupControlViewModel(NavigationContext, VesselAccountingCompany_SelectionChanged, false);
            }
            else
            {
                AccountingCompanyLookup = new AllEntityAccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
            }

            FixedAssetProjectList.SetFixedAssetProjectRequest(FixedAssetProjectRequest.Entity);
            // In vessel mode nothing loads here, and choosing a vessel only updates CoyId, so the
            // list stays empty until SearchCommand runs.
            if (!IsVessel)
            {
                FixedAssetProjectList.Refresh();
            }

            // Raised after the lookups exist, so bindings that switch on IsVessel find the
            // matching lookup already set.
            RaisePropertyChanged(() => IsVessel);
            base.Refresh(parameter);
        }

        private async void ExportFixedAssetProjectList(VGridView grid)
        {
            // Export needs a list that is not busy and either has all pages loaded or is empty, so
            // the spreadsheet holds every row. Otherwise the user gets a warning and nothing is
            // written.
            if (FixedAssetProjectList != null && !FixedAssetProjectList.IsBusy && (FixedAssetProjectList.IsAllPagesLoaded || !FixedAssetProjectList.Any()))
            {
                await ExportAsync(grid);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        private async Task ExportAsync(VGridView grid)
        {
            // For example, with Active true the name is "FixedAssetProjectCode_Active_" followed
            // by the short date in the current culture. The extension is added later from the
            // format provider.
            var fileName = string.Format("FixedAssetProjectCode_{0}_{1}", (FixedAssetProjectRequest.Active ? "Active" : "Inactive"), DateTime.Now.ToShortDateString());
            var header = string.Format("Fixed Asset Project Code ({0})", FixedAssetProjectRequest.Active ? "Active" : "Inactive");
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = ExportGridHelper.CreateWorkbook(grid, header, false, false);
            formatProvider.Export(workbook, stream);
            // Rewound so the download service reads the workbook from its first byte.
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            // The busy counter brackets the download, and finally releases it even on failure. A
            // cancellation is swallowed, which leaves path null, so no success message appears and
            // no file opens.
            AddIsBusy();
            string path = null;
            try
            {
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully.");
                // Opens the downloaded file with the shell's default handler for its extension.
                Process.Start(path);
            }
        }

        /// <summary>
        /// Each child view model is cleaned up and dropped, and the command caches are cleared.
        /// This must happen before base cleanup so that nothing keeps references to this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (FixedAssetProjectList != null)
            {
                FixedAssetProjectList.Cleanup();
                FixedAssetProjectList = null;
            }

            if (FixedAssetProjectRequest != null)
            {
                FixedAssetProjectRequest.Cleanup();
                FixedAssetProjectRequest = null;
            }

            if (AccountingCompanyLookup != null)
            {
                AccountingCompanyLookup.Cleanup();
                AccountingCompanyLookup = null;
            }

            if (VesselLookup != null)
            {
                VesselLookup.Cleanup();
                VesselLookup = null;
            }

            _editCommand = null;
            _addCommand = null;
            _searchCommand = null;
            _exportCommand = null;
            base.Cleanup();
        }
    }
}
