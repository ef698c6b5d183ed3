/*
 * Drives the asset subclass list screen by holding a search request, a paged collection view model
 * that loads subclasses for that request, and the fixed asset class lookup list. Refresh reads an
 * IsVessel flag from its navigation parameter, sets the title, builds a fresh active-only request
 * stamped with that flag, pushes it into the collection and reloads, then fetches the class list.
 * Add and Edit open a shared dialog and pass RefreshFixedAssetSubclass as the callback that
 * re-runs the search after a save. Export writes the loaded grid to an XLSX stream, hands it to
 * the document service and opens the saved file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetSubclass
{
    public class FixedAssetSubclassStartViewModel : BaseNavigationViewModel
    {
        #region Fields & Constructor

        /// <summary>
        /// Paged list of subclasses, created in Initialise with RaiseCommandChanges as its
        /// callback. Search, Refresh and the dialog callback all call it directly, so it must exist
        /// before any of them run.
        /// </summary>
        FixedAssetSubclassCollectionViewModel _fixedAssetSubclassList;
        /// <summary>
        /// Current search criteria. The collection queries with its Entity, so any change must be
        /// pushed through SetFixedAssetSubclassRequest before the collection's Refresh.
        /// </summary>
        FixedAssetSubclassRequestViewModel _fixedAssetSubclassRequest;
        List<Lookup> _fixedAssetClassList;
        /// <summary>
        /// Set only in Refresh. Each request and dialog call copies it, so the list, searches and
        /// add/edit stay in the same mode.
        /// </summary>
        private bool _isVessel;

        public FixedAssetSubclassStartViewModel()
            : base("Asset Subclass", "Asset Subclass", new ResourceIcon("FixedAssetSubclassGeometry"))
        {
        }
        #endregion

        #region Binding Properties

        public FixedAssetSubclassCollectionViewModel FixedAssetSubclassList
        {
            get { return _fixedAssetSubclassList; }
            set { Set(() => FixedAssetSubclassList, ref _fixedAssetSubclassList, value); }
        }

        public FixedAssetSubclassRequestViewModel FixedAssetSubclassRequest
        {
            get { return _fixedAssetSubclassRequest; }
            set { Set(() => FixedAssetSubclassRequest, ref _fixedAssetSubclassRequest, value); }
        }

        public List<Lookup> FixedAssetClassList
        {
            get { return _fixedAssetClassList; }
            set { Set(() => FixedAssetClassList, ref _fixedAssetClassList, value); }
        }

        /// <summary>
        /// Read-only, so change notification is raised by hand in Refresh once the flag has been
        /// set.
        /// </summary>
        public bool IsVessel => _isVessel;

        GalaSoft.MvvmLight.Command.RelayCommand _addCommand;

        public GalaSoft.MvvmLight.Command.RelayCommand AddCommand
        {
            get
            {
                return _addCommand ?? (_addCommand = new GalaSoft.MvvmLight.Command.RelayCommand(AddFixedAssetSubclass));
            }
        }

        GalaSoft.MvvmLight.Command.RelayCommand _editCommand;

        public GalaSoft.MvvmLight.Command.RelayCommand EditCommand
        {
            get
            {
                // Edit is enabled only while CanEditFixedAssetSubclass holds. RaiseCommandChanges
                // re-queries it when the collection reports a change.
                return _editCommand ?? (_editCommand = new GalaSoft.MvvmLight.Command.RelayCommand(EditFixedAssetSubclass, CanEditFixedAssetSubclass));
            }
        }

        GalaSoft.MvvmLight.Command.RelayCommand _searchCommand;

        public GalaSoft.MvvmLight.Command.RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new GalaSoft.MvvmLight.Command.RelayCommand(SearchFixedAssetSubclass));
            }
        }

        GalaSoft.MvvmLight.Command.RelayCommand<VGridView> _exportCommand;

        public GalaSoft.MvvmLight.Command.RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new GalaSoft.MvvmLight.Command.RelayCommand<VGridView>(ExportFixedAssetSubclassList));
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// If no request exists yet, a default one is created so that a search before Refresh still
        /// works. The vessel flag is re-applied every time so a search stays in the current mode.
        /// </summary>
        private void SearchFixedAssetSubclass()
        {
            if (FixedAssetSubclassRequest == null)
            {
                this.FixedAssetSubclassRequest = new FixedAssetSubclassRequestViewModel(new FixedAssetSubclassRequest(), this.NavigationContext, false);
            }
            FixedAssetSubclassRequest.IsForVessel = IsVessel;
            this.FixedAssetSubclassList.SetFixedAssetSubclassRequest(FixedAssetSubclassRequest.Entity);
            FixedAssetSubclassList.Refresh();
        }

        /// <summary>
        /// Callback from the add/edit dialog after a successful save. It copies the saved item's
        /// Active value onto the filter and reloads, so saving an inactive subclass switches the
        /// list to inactive ones, where that item will appear. A null response does nothing.
        /// </summary>
        private void RefreshFixedAssetSubclass(FixedAssetSubclassResponse fixedAssets)
        {
            if (fixedAssets != null)
            {
                if (this.FixedAssetSubclassRequest != null)
                {
                    this.FixedAssetSubclassRequest.Active = fixedAssets.Active;
                    this.FixedAssetSubclassRequest.IsForVessel = IsVessel;
                }
                this.FixedAssetSubclassList.SetFixedAssetSubclassRequest(this.FixedAssetSubclassRequest.Entity);
                FixedAssetSubclassList.Refresh();
            }
        }

        public void AddFixedAssetSubclass()
        {
            // A null id opens the dialog in add mode rather than edit mode.
            this.VMService.ModuleNavigationService.AccountMaintenance.AddOrEditFixedAssetSubclassDialogView(this.NavigationContext, null, RefreshFixedAssetSubclass, IsVessel);
        }

        public bool CanEditFixedAssetSubclass()
        {
            // True only when a row is selected and its id is non-blank. A row whose id is only
            // spaces counts as no selection.
            if (this.FixedAssetSubclassList != null && this.FixedAssetSubclassList.SelectedItem != null
                && !string.IsNullOrWhiteSpace(this.FixedAssetSubclassList.SelectedItem.FaSubclassId))
            {
                return true;
            }

            return false;
        }

        public void EditFixedAssetSubclass()
        {
            // Re-checked here because the method is public and can be called outside the command,
            // which would otherwise enforce CanExecute.
            if (this.CanEditFixedAssetSubclass())
            {
                this.VMService.ModuleNavigationService.AccountMaintenance.AddOrEditFixedAssetSubclassDialogView(this.NavigationContext, FixedAssetSubclassList.SelectedItem.FaSubclassId, RefreshFixedAssetSubclass, IsVessel);
            }
        }

        private async Task GetFixedAssetClassList()
        {
            try
            {
                // AddIsBusy and RemoveIsBusy are paired through finally, so the busy counter
                // returns to its prior value on success, cancellation or error.
                var cancelToken = this.GetCurrentCancellationToken();
                this.AddIsBusy();
                IAccountsServiceCoreAPI accountsServiceCoreAPI = this.VMService.DataService.AccountsServiceCoreAPI;
                // Cancellation leaves the previous class list in place. Other exceptions are not
                // caught here.
                FixedAssetClassList = await accountsServiceCoreAPI.GetFixedAssetClassList(null, token: cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        protected override async void Initialise()
        {
            // Passing RaiseCommandChanges lets the collection trigger re-evaluation of Edit and
            // Search availability.
            this.FixedAssetSubclassList = new FixedAssetSubclassCollectionViewModel(NavigationContext, RaiseCommandChanges);
        }

        protected override async void Refresh(object parameter)
        {
            // A null parameter resets the mode to non-vessel. A non-null parameter without an
            // IsVessel key keeps whatever mode was set before.
            if (parameter != null)
            {
                Dictionary<string, object> input = null;

                if (parameter is Dictionary<string, object>)
                {
                    input = parameter as Dictionary<string, object>;
                }
                else if (parameter is string)
                {
                    // A string parameter is treated as JSON and deserialized into the same
                    // dictionary shape. Any other type leaves input null, so the mode is
                    // unchanged.
                    input = SharedFunctions.ConvertJsonToObject<Dictionary<string, object>>(parameter.ToString());
                }

                // Check if "IsVessel" exists and update accordingly
                if (input != null && input.ContainsKey("IsVessel"))
                {
                    _isVessel = (bool)input["IsVessel"];
                }
            }
            else
            {
                _isVessel = false;
            }

            // Change Title based on _isVessel
            Title = _isVessel ? "Vessel Asset Subclass" : "Asset Subclass";

            // A new request replaces any earlier one, so every refresh starts from active-only
            // results in the current mode and discards prior filter edits.
            this.FixedAssetSubclassRequest = new FixedAssetSubclassRequestViewModel(new FixedAssetSubclassRequest { Active = true, IsForVessel = _isVessel }, this.NavigationContext, false);
            FixedAssetSubclassList.SetFixedAssetSubclassRequest(FixedAssetSubclassRequest.Entity);
            FixedAssetSubclassList.Refresh();

            // The class list is fetched only after the subclass reload has been started. IsVessel
            // notification and base.Refresh wait for this fetch.
            await GetFixedAssetClassList();

            RaisePropertyChanged(() => IsVessel);

            base.Refresh(parameter);
        }

        /// <summary>
        /// The null checks skip commands whose getters have not been read yet, because the commands
        /// are built lazily.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (this._editCommand != null)
            {
                this._editCommand.RaiseCanExecuteChanged();
            }
            if (this._searchCommand != null)
            {
                this._searchCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private async void ExportFixedAssetSubclassList(VGridView grid)
        {
            // Export runs only when the collection is idle and either holds every page or is
            // empty. For example, with 2 of 5 pages loaded, or with a load in progress, the user
            // gets the wait warning instead.
            if (this.FixedAssetSubclassList != null && !this.FixedAssetSubclassList.IsBusy && (this.FixedAssetSubclassList.IsAllPagesLoaded || !this.FixedAssetSubclassList.Any()))
            {
                await this.ExportAsync(grid);
                return;
            }
            this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
        }

        private async Task ExportAsync(VGridView grid)
        {
            // The file name and header follow the current Active filter. For example, when
            // inactive subclasses are listed the name becomes FixedAssetSubclass_Inactive_
            // followed by the short date.
            string fileName = $"FixedAssetSubclass_{(FixedAssetSubclassRequest.Active ? "Active" : "Inactive")}_{DateTime.Now.ToShortDateString()}";
            string header = $"Fixed Asset Subclass ({(FixedAssetSubclassRequest.Active ? "Active" : "Inactive")})";

            var formatProvider = new XlsxFormatProvider();
            var stream = new MemoryStream();
            var workbook = ExportGridHelper.CreateWorkbook(grid, header);

            formatProvider.Export(workbook, stream);
            // The stream is rewound after export so the download service reads from the first
            // byte.
            stream.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse documentDownloadResponse = new ShipSureDocumentDownloadResponse();
            documentDownloadResponse.ByteStream = stream;
            // The extension comes from the format provider's first supported extension.
            documentDownloadResponse.Identifier = fileName + formatProvider.SupportedExtensions.First();

            this.AddIsBusy();
            string fullPath = null;

            try
            {
                fullPath = await this.VMService.DataService.DocumentService.ProcessDocumentDownload(
                    documentDownloadResponse, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            }
            catch (OperationCanceledException) { }
            finally { this.RemoveIsBusy(); }

            // A blank path, including the one left after cancellation, skips the success message
            // and opens no file.
            if (!string.IsNullOrWhiteSpace(fullPath))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully.");
                // Opens the saved file with the application the operating system associates with
                // it.
                System.Diagnostics.Process.Start(fullPath);
            }
        }

        /// <summary>
        /// Children are cleaned up and released, and the commands are nulled so their getters
        /// rebuild them on next access.
        /// </summary>
        public override void Cleanup()
        {
            if (this.FixedAssetSubclassList != null)
            {
                this.FixedAssetSubclassList.Cleanup();
                this.FixedAssetSubclassList = null;
            }

            if (this.FixedAssetSubclassRequest != null)
            {
                this.FixedAssetSubclassRequest.Cleanup();
                this.FixedAssetSubclassRequest = null;
            }

            if (FixedAssetClassList != null)
            {
                this.FixedAssetClassList.Clear();
                this.FixedAssetClassList = null;
            }
            _editCommand = null;
            _addCommand = null;
            _searchCommand = null;
            _exportCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
