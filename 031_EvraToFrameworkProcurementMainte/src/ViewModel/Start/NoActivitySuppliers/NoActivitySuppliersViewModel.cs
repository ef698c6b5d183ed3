namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.NoActivitySuppliers
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using GalaSoft.MvvmLight.Command;

    using Telerik.Windows.Controls;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;

    using EvraTo.Contracts.Custom.Document;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
    using EvraTo.Framework.Common.Module.Helper.Data;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Resource.Controls;

    /// <summary>
    /// Inactive Supplier View Model
    /// </summary>
    public class NoActivitySuppliersViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Search From Date
        /// </summary>
        private DateTime? _searchFromDate;

        /// <summary>
        /// Selected Company Types
        /// </summary>
        private List<string> _selectedCompanyTypes;

        #endregion Fields



        #region Properties

        /// <summary>
        /// Gets or sets the selected Company Types.
        /// </summary>
        /// <value>The value indicating Company Types Filter.</value>
        public List<string> SelectedCompanyTypes
        {
            get => this._selectedCompanyTypes;

            set => this.Set(() => this.SelectedCompanyTypes, ref this._selectedCompanyTypes, value);
        }


        /// <summary>
        /// Holds the list of Company Types.
        /// </summary>
        private SpecialisedObservableCollection<LookupViewModel> _companyTypesList;

        /// <summary>
        /// Gets the list of Company Types.
        /// </summary>
        /// <value>The value indicating list of Company Types.</value>
        public SpecialisedObservableCollection<LookupViewModel> CompanyTypesList
        {
            get => this._companyTypesList;
            set => this.Set(() => this.CompanyTypesList, ref _companyTypesList, value);
        }

        private NoActivitySupplierCollectionViewModel _supplierList;

        /// <summary>
        /// Gets or sets the Supplier List.
        /// </summary>
        /// <value>The value indicating the Supplier List. </value>
        public NoActivitySupplierCollectionViewModel SupplierList
        {
            get
            {
                return this._supplierList;
            }

            set
            {
                this.Set(() => this.SupplierList, ref this._supplierList, value);
            }
        }

        /// <summary>
        /// Holds the Type of the Purch Supplier.
        /// </summary>
        private string _purchSupplierType;

        /// <summary>
        /// Gets or sets the Type of the Purch Supplier.
        /// </summary>
        /// <value> Type of the Purch Supplier. </value>
        public string PurchSupplierType
        {
            get
            {
                return this._purchSupplierType;
            }

            set
            {
                this.Set(() => this.PurchSupplierType, ref this._purchSupplierType, value);
            }
        }

        /// <summary>
        /// Holds the value of the From Date
        /// </summary>
        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get => this._fromDate;

            set
            {
                // Command state is refreshed only when the value actually changes, which is what
                // enables search once a date is set.
                if (this.Set(() => this.FromDate, ref this._fromDate, value))
                {
                    this.RaiseSearchCommandChanges();
                }
            }
        }

        #endregion Properties

        #region Commands

        private RelayCommand<VGridView> _clearFilterCommand;

        /// <summary>
        /// Gets the Clear Filter command.. 
        /// </summary>
        /// <value> The  Clear Filter command. </value>
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                // Created lazily on first access; RaiseSearchCommandChanges checks each field for
                // null because a command never read by the view is never created.
                return this._clearFilterCommand ?? (this._clearFilterCommand = new RelayCommand<VGridView>(this.ClearFilters, this.CanClearFilters));
            }
        }

        /// <summary>
        /// Holds the closeService command instance.
        /// </summary>
        private RelayCommand _closeServiceCommand;

        /// <summary>
        /// Gets the closeService command. 
        /// </summary>
        /// <value> The closeService command. </value>
        public RelayCommand CloseServiceCommand
        {
            get
            {
                return this._closeServiceCommand ?? (this._closeServiceCommand = new RelayCommand(this.CloseService, this.CanCloseService));
            }
        }

        /// <summary>
        /// Holds the SearchCompanyCommand instance
        /// </summary>
        private RelayCommand _searchCompanyCommand;

        /// <summary>
        /// Gets the command to search Companies based on supplied search criteria
        /// </summary>
        public RelayCommand SearchCompanyCommand
        {
            get
            {
                return this._searchCompanyCommand ?? (this._searchCompanyCommand = new RelayCommand(this.SearchCompany, this.CanSearchCompany));
            }
        }

        /// <summary>
        /// Holds the company Type Selection changed command.
        /// </summary>
        private RelayCommand _cmpTypeSelectionCommand;

        /// <summary>
        /// Gets the company Type Selection changed command. 
        /// </summary>
        /// <value> The  company Type Selection command. </value>
        public RelayCommand CmpTypeSelectionCommand
        {
            get
            {
                return this._cmpTypeSelectionCommand ?? (this._cmpTypeSelectionCommand = new RelayCommand(this.SetCmpTypeSelected));
            }
        }

        private RelayCommand<VGridView> _exportCommand;

        /// <summary>
        /// Gets the export command.. 
        /// </summary>
        /// <value> The export command. </value>
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return this._exportCommand ?? (this._exportCommand = new RelayCommand<VGridView>(this.ExportSupplierDetails, this.CanExport));
            }
        }



        #endregion Commands

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="NoActivitySuppliersViewModel" /> class.
        /// </summary>
        public NoActivitySuppliersViewModel()
            : base("Inactive Supplier", "Inactive Supplier", new ResourceIcon("PurchasingGeometry"))
        {
            // The task is not awaited, so the constructor returns before company types are loaded
            // and any exception stays on the discarded task.
            var r = this.InitialiseAsync();
        }
        #endregion Constructor

        #region Protected Method

        /// <summary>
        /// Initialises this instance.
        /// </summary>
        protected override void Initialise()
        {
            // The supplier type description is taken from the enum so the view shows the same text
            // that the enum defines.
            this.PurchSupplierType = EnumsHelper.GetDescription(CompanyTypeEnum.Supplier);
            // Starts with a null request so the grid is empty until the user searches, while the
            // selection callback is already wired.
            this.SupplierList = new NoActivitySupplierCollectionViewModel(this.NavigationContext, null, this.RaiseSearchCommandChanges);
            // After each refresh, Export and Clear Filter, which depend on the grid holding rows,
            // are re-evaluated.
            this.SupplierList.OnRefreshComplete += this.RaiseSearchCommandChanges;
        }

        #endregion Protected Method

        #region Commands Method

        /// <summary>
        /// Closes the service for the selected supplier.
        /// </summary>
        private void CloseService()
        {
            // The same conditions as CanCloseService are checked again because the command can
            // still run after the selection has changed.
            if (this.SupplierList != null && this.SupplierList.SelectedItem != null && this.SupplierList.SelectedItem.Entity != null
                && !string.IsNullOrWhiteSpace(this.SupplierList.SelectedItem.Entity.PsuppCmsId))
            {
                var parameters = new Dictionary<string, object>
                {
                       { "CmsId", this.SupplierList.SelectedItem.Entity.PsuppCmsId }
                };

                // SearchCompany is passed as the callback so the list reloads after the dialog and
                // a supplier whose service was closed can drop out.
                this.VMService.ModuleNavigationService.Common.CloseServiceDialogView(this.NavigationContext, parameters, this.SearchCompany);
            }
        }

        /// <summary>
        /// Determines whether this instance can close Service.
        /// </summary>
        private bool CanCloseService()
        {
            return this.SupplierList != null && this.SupplierList.SelectedItem != null && this.SupplierList.SelectedItem.Entity != null
                && !string.IsNullOrWhiteSpace(this.SupplierList.SelectedItem.Entity.PsuppCmsId);
        }

        /// <summary>
        /// Determine whether this instance can clear filter.
        /// </summary>
        /// <param name="dataGrid">The grid which should be cleared.</param>
        /// <returns> Value indicating whether the specified grid has filters which should be cleared.
        /// </returns>
        private bool CanClearFilters(VGridView dataGrid)
        {
            // Enabled only while the grid shows rows. The grid itself is passed as the command
            // parameter.
            return dataGrid != null && dataGrid.Items != null && dataGrid.Items.Count > 0;
        }

        /// <summary>
        /// Clears the filters on the specified grid.
        /// </summary>
        /// <param name="dataGrid">The grid which should be cleared.</param>
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended so that clearing each column does not trigger a
                // separate refilter. One refilter follows the resume.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var column in dataGrid.Columns)
                {
                    column.ClearFilters();
                }

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        private async Task InitialiseAsync()
        {
            this.AddIsBusy();
            // Any earlier load is cancelled before a new token is created, so two type loads never
            // run on the same token.
            this.ReleaseCurrentCancelationToken();
            var cancelToken = this.CreateCurrentCancelationToken();

            try
            {
                await this.GetSupplierCompanyTypes(cancelToken);
            }
            finally
            {
                this.RemoveIsBusy();
            }
            // Assigned only after the types have loaded. Until then SelectedCompanyTypes is null,
            // and SetCmpTypeSelected would throw if it ran.
            this.SelectedCompanyTypes = new List<string>();
        }

        /// <summary>
        /// Sets the Company Types selected when the CmpTypeSelection command is executed.
        /// </summary>
        private void SetCmpTypeSelected()
        {
            if (this.CompanyTypesList != null)
            {
                // The count is reset first and recomputed from the flags afterwards, so bound
                // views see a change even when the number is unchanged.
                this.CompanyTypesList.SelectedItemCount = 0;
                this.SelectedCompanyTypes.Clear();
                this.SelectedCompanyTypes.AddRange(CompanyTypesList.Where(x => x.IsSelected).Select(x => x.Entity.Identifier));
                this.CompanyTypesList.SelectedItemCount = CompanyTypesList.Where(x => x.IsSelected).Count();
                // The notification is raised under the method's name, not a property name.
                this.RaisePropertyChanged(nameof(this.SetCmpTypeSelected));
            }
        }

        /// <summary>
        /// Determines whether this instance can search Companies based on given request
        /// </summary>
        private bool CanSearchCompany()
        {
            return this.FromDate.HasValue;
        }


        private void SearchCompany()
        {
            // The close-service callback can run after the date was cleared; the list is then
            // reloaded with the date it was searched with.
            var fromDate = this.FromDate ?? this._searchFromDate;
            if (!fromDate.HasValue)
            {
                return;
            }

            // The date is captured at search time so the export header shows the date that was
            // searched, even if FromDate is edited later.
            this._searchFromDate = fromDate;
            if (this.SupplierList != null)
            {
                // The old list is cleaned up and nulled before it is replaced, so its callback can
                // no longer fire into this view model.
                this.CleanSupplierList();
            }

            var cmRequest = new CompanyWithNoActivityRequest
            {
                FromDate = DateTime.SpecifyKind(fromDate.Value.Date, DateTimeKind.Unspecified),
                ToDate = DateTime.SpecifyKind(DateTime.Today.Date, DateTimeKind.Unspecified),
                CmtIds = new List<string>()
            };
            // When no type is chosen, every loaded type is sent, so an empty selection means all
            // supplier types rather than none.
            cmRequest.CmtIds = this.SelectedCompanyTypes != null && this.SelectedCompanyTypes.Any()
                               ? this.SelectedCompanyTypes : this.CompanyTypesList.Select(x => x.Identifier).ToList();

            this.SupplierList = new NoActivitySupplierCollectionViewModel(this.NavigationContext, cmRequest, this.RaiseSearchCommandChanges);
            this.SupplierList.OnRefreshComplete += this.RaiseSearchCommandChanges;
        }

        /// <summary>
        /// Get Supplier Company Types
        /// </summary>
        /// <param name="cancelToken">The cancellation token.</param>
        /// <returns>The loading task.</returns>
        private async Task GetSupplierCompanyTypes(CancellationToken cancelToken)

        {
            // A second load starts from an empty list rather than appending to the old entries.
            if (this.CompanyTypesList != null && this.CompanyTypesList.Any())
            {
                this.CompanyTypesList.Clear();
                this.CompanyTypesList = null;
            }

            if (this.CompanyTypesList == null)
            {
                this.CompanyTypesList = new SpecialisedObservableCollection<LookupViewModel>();
            }

            // This busy count is released once the load has finished.
            this.AddIsBusy();
            List<DataServices.Shared.Contracts.Common.Lookup> allCompanyTypes = null;
            try
            {
                // A cancelled load leaves allCompanyTypes null, and the list stays empty.
                allCompanyTypes = await this.VMService.DataService.ShipsureMaintainerService.GetCompanyTypeList(cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (allCompanyTypes != null && allCompanyTypes.Any())
            {
                // Only lookups whose identifier matches the supplier enum key are kept, so the
                // filter lists supplier types only.
                this.CompanyTypesList.AddRange(allCompanyTypes.Where(y => y.Identifier == EnumsHelper.GetKeyValue(CompanyTypeEnum.Supplier)).Select(x => new LookupViewModel(x, this.NavigationContext)).ToList());
            }
        }

        private void RaiseSearchCommandChanges()
        {
            if (this._searchCompanyCommand != null)
            {
                this._searchCompanyCommand.RaiseCanExecuteChanged();
            }
            if (this._exportCommand != null)
            {
                this._exportCommand.RaiseCanExecuteChanged();
            }
            if (this._closeServiceCommand != null)
            {
                this._closeServiceCommand.RaiseCanExecuteChanged();
            }
            if (this._clearFilterCommand != null)
            {
                this._clearFilterCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion Commands Method

        #region Export
        /// <summary>
        /// async void because RelayCommand needs a void handler. Exceptions from ExportAsync are
        /// not caught here.
        /// </summary>
        private async void ExportSupplierDetails(VGridView grid)
        {
            await this.ExportAsync(grid);
        }

        /// <summary>
        /// Determine whether this instance can Export.
        /// </summary>
        /// <param name="dataGrid">The grid which should be Exported.</param>
        /// <returns> Value indicating whether the specified grid has records which should be Exported.
        /// </returns>
        private bool CanExport(VGridView dataGrid)
        {
            return dataGrid != null && dataGrid.Items != null && dataGrid.Items.Count > 0;
        }
        private async Task ExportAsync(VGridView dataGrid)
        {
            var fileName = "Inactive Supplier Details";
            // The header puts the title and the searched date on two lines. With no search yet,
            // the date part is left empty, for example "From Date: ".
            var header = string.Format("{0} \n From Date: {1}",
                "Inactive Supplier Details",
                this._searchFromDate.HasValue ? this._searchFromDate.Value.ToString("dd-MM-yyyy") : "");
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            var stream = new MemoryStream();
            // Only bound columns are exported, so template or action columns without a binding are
            // left out.
            var columns = dataGrid.Columns.OfType<GridViewBoundColumnBase>().Select(c => c).ToList();

            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, columns);
            formatProvider.Export(workbook, stream);

            // The stream is rewound after writing, otherwise the download would read from the end
            // and get no bytes.
            stream.Seek(0, SeekOrigin.Begin);
            var response = new ShipSureDocumentDownloadResponse
            {
                ByteStream = stream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };

            this.AddIsBusy();
            string path = null;
            try
            {
                path = await this.VMService.DataService.DocumentService.ProcessDocumentDownload(
                           response,
                           new ProgressIndicator(),
                           new Common.Model.CustomQueueRequest()
                           {
                               HideDownloadedDocumentOnUI = false
                           });
            }
            catch (Exception)
            {
            }

            // RemoveIsBusy is called outside a finally, but the catch above lets every exception
            // through to this point.
            this.RemoveIsBusy();
            // A failed or empty download gives no path, so nothing is opened and no success
            // message is shown.
            if (!string.IsNullOrWhiteSpace(path))
            {
                this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Data exported successfully.");
                // The exported file is opened with the shell's default application for the file
                // type.
                Process.Start(path);
            }
        }
        #endregion

        #region Public Method

        /// <summary>
        /// Handles the Cleanup of this View Model's resources
        /// </summary>
        public override void Cleanup()
        {
            if (this.SelectedCompanyTypes != null)
            {
                this.SelectedCompanyTypes.Clear();
                this.SelectedCompanyTypes = null;
            }
            if (this.CompanyTypesList != null)
            {
                this.CompanyTypesList.Clear();
                this.CompanyTypesList = null;
            }

            if (this._searchCompanyCommand != null)
            {
                this._searchCompanyCommand = null;
            }

            if (this._exportCommand != null)
            {
                this._exportCommand = null;
            }

            // Unlike the earlier fields, these two are nulled directly. Setting a null field to
            // null has the same effect.
            this._closeServiceCommand = null;
            this._clearFilterCommand = null;
            base.Cleanup();
        }

        /// <summary>
        /// Clean Supplier List
        /// </summary>
        private void CleanSupplierList()
        {
            if (this.SupplierList != null)
            {
                // Items are cleaned up before the collection itself, and the property is nulled so
                // bindings release the old list.
                this.SupplierList.CleanupItems();
                this.SupplierList.Cleanup();
                this.SupplierList = null;
            }
        }

        #endregion Public Method
    }
}
