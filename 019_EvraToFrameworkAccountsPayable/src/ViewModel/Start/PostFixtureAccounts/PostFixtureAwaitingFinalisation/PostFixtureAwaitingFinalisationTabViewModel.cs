/*
 * Shows the post-fixture invoices awaiting payment finalisation in a grid, gated by two
 * security-key permissions, and exports what the grid currently holds to an Excel workbook.
 * Refresh rebuilds the collection view model from the chosen menu entry, fills its search request,
 * and Search wires its selection and refresh-complete events back here before loading. Selection
 * changes keep the side detail panel, the finalise and rollback commands and a selection message
 * in step. Export switches the thread culture to the grid's language, builds the workbook, hands
 * it to the document download service and then restores the culture. Cleanup unhooks events and
 * the "Refresh Selected" message registration in the reverse of how they were set up.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;
using InvoiceSearchRequest = EvraTo.Framework.Common.Model.Finance.InvoiceSearchRequest;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureAwaitingFinalisation
{
    /// <summary>
    /// Tab view model filtered by VesselFilterItem; it owns the collection view model, the side
    /// detail view and the export state, and releases them in Cleanup.
    /// </summary>
    public class PostFixtureAwaitingFinalisationTabViewModel : TabItemViewModel<VesselFilterItem>
    {
        private bool _isRollbackPaymentVisible;
        public bool IsRollbackPaymentVisible
        {
            get { return _isRollbackPaymentVisible; }
            set
            {
                Set(() => IsRollbackPaymentVisible, ref _isRollbackPaymentVisible, value);
            }
        }

        private bool _isFinalisePaymentVisible;
        public bool IsFinalisePaymentVisible
        {
            get { return _isFinalisePaymentVisible; }
            set
            {
                Set(() => IsFinalisePaymentVisible, ref _isFinalisePaymentVisible, value);
            }
        }

        private bool _isImportVisible;
        public bool IsImportVisible
        {
            get { return _isImportVisible; }
            set
            {
                Set(() => IsImportVisible, ref _isImportVisible, value);
            }
        }

        public AccountsPayableInvoice DefaultSelectedInvoice;
        private AccountsPaymentMethod _accountsPaymentMethod;
        private bool _isDetailVisible;
        private bool _isSelectedMenuVessel;
        /// <summary>
        /// Grid being exported, stored by ExportFinalisePaymentList so SetCulture and the workbook
        /// build can reach it; cleared in Cleanup.
        /// </summary>
        private VGridView _dataGrid = null;
        /// <summary>
        /// Always true; it is passed to the side detail view so that view is built in its
        /// post-fixture mode.
        /// </summary>
        private const bool _isForPostFixture = true;
        private SideDetailViewModel _detailsView;

        private PostFixtureAwaitingFinalisationCollectionViewModel _awaitingFinalisationCollection;
        /// <summary>
        /// List received through the "Refresh Selected" message; this tab cleans up each item in it
        /// during Cleanup.
        /// </summary>
        private List<AccountsPayablePayeeAndBankWrapper> _nonFinalisedPaymentInvoices;

        /// <summary>
        /// Culture that was active before SetCulture switched it; null means nothing needs
        /// restoring, so RestoreCulture can run more than once.
        /// </summary>
        private CultureInfo _cultureToRestore;
        private bool _isManual;
        /// <summary>
        /// Pay run whose rows AwaitingFinalisationOnRefreshComplete marks as selected; null or
        /// empty turns that re-selection off.
        /// </summary>
        private string _selectedPayrunNumber;
        private string _accountingCompanyId;
        private AccountingCompanyPreviewWrapperViewModel _selectedAcountingCompanyPreviewWrapperViewModel;
        private SpecialisedObservableCollection<PFAdditionalColumnsWrapper> _additionalColumnsWrapper;

        private bool _isPayRunNoVisible;
        private bool _isPayNoteNoVisible;

        public bool IsDetailVisible
        {
            get { return _isDetailVisible; }
            set { Set(() => IsDetailVisible, ref _isDetailVisible, value); }
        }

        public bool IsSelectedMenuVessel
        {
            get { return _isSelectedMenuVessel; }
            set { Set(() => IsSelectedMenuVessel, ref _isSelectedMenuVessel, value); }
        }

        public SideDetailViewModel DetailsView
        {
            get { return _detailsView; }
            set
            {
                Set(() => DetailsView, ref _detailsView, value);
            }
        }

        public PostFixtureAwaitingFinalisationCollectionViewModel AwaitingFinalisationCollection
        {
            get => _awaitingFinalisationCollection;
            set => Set(() => AwaitingFinalisationCollection, ref _awaitingFinalisationCollection, value);
        }

        public bool IsManual
        {
            get => _isManual;
            set => Set(() => IsManual, ref _isManual, value);
        }

        public string AccountingCompanyId
        {
            get => _accountingCompanyId;
            set => Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
        }

        public AccountingCompanyPreviewWrapperViewModel SelectedAcountingCompanyPreviewWrapperViewModel
        {
            get => _selectedAcountingCompanyPreviewWrapperViewModel;
            set => Set(() => SelectedAcountingCompanyPreviewWrapperViewModel, ref _selectedAcountingCompanyPreviewWrapperViewModel, value);
        }

        public SpecialisedObservableCollection<PFAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get => _additionalColumnsWrapper;
            set => Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value);
        }

        public bool IsPayRunNoVisible
        {
            get => _isPayRunNoVisible;
            set => Set(() => IsPayRunNoVisible, ref _isPayRunNoVisible, value);
        }

        public bool IsPayNoteNoVisible
        {
            get => _isPayNoteNoVisible;
            set => Set(() => IsPayNoteNoVisible, ref _isPayNoteNoVisible, value);
        }

        /// <summary>
        /// Payment method starts as Manual, and the Manual key value is also what Refresh writes
        /// into the search request's PayMethod.
        /// </summary>
        public PostFixtureAwaitingFinalisationTabViewModel(INavigationContext context) : base(context, "FINALISE PAYMENT", false)
        {
            _accountsPaymentMethod = AccountsPaymentMethod.Manual;
            DetailsView = new SideDetailViewModel(context, IsDetailVisible, _isForPostFixture);
            // Registered with the "Refresh Selected" token; Cleanup unregisters with the same
            // token and handler, so both must change together.
            Messenger.Default.Register<List<AccountsPayablePayeeAndBankWrapper>>(this, "Refresh Selected",
                SetSelectedItemsAfterRefresh);
            // Offers only the PayRunNo and PayNoteNo optional columns, both unticked, which
            // matches IsPayRunNoVisible and IsPayNoteNoVisible starting false.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<PFAdditionalColumnsWrapper>(EnumsHelper.GetValues<PFAccountsPayableAdditionalColumnsEnum>().Where(x => x == PFAccountsPayableAdditionalColumnsEnum.PayRunNo || x == PFAccountsPayableAdditionalColumnsEnum.PayNoteNo).Select(x => new PFAdditionalColumnsWrapper() { IsSelected = false, PFAdditionalColumn = x }).ToList());
        }

        public PostFixtureAwaitingFinalisationTabViewModel() : base(NavigationContext.DesignContext(), "")
        {
            if (IsInDesignMode)
            {
                _accountsPaymentMethod = AccountsPaymentMethod.Manual;
                AwaitingFinalisationCollection.Refresh();
                AwaitingFinalisationCollection.SelectedItem = AwaitingFinalisationCollection.FirstOrDefault();
            }
        }

        /// <summary>
        /// Replaces the collection on every call: the old one is cleaned up first, and the three
        /// action flags drop to false so nothing stays enabled while permissions are read again.
        /// With a null parameter the tab is left with no collection and no search runs.
        /// </summary>
        public override async void Refresh(VesselFilterItem parameter)
        {
            if (AwaitingFinalisationCollection != null)
            {
                AwaitingFinalisationCollection.Cleanup();
                AwaitingFinalisationCollection = null;
            }

            IsImportVisible = false;
            IsFinalisePaymentVisible = false;
            IsRollbackPaymentVisible = false;
            if (parameter != null)
            {
                VesselFilterItem filter = parameter;
                // Only the account-level menu entry counts as a selected menu vessel; every other
                // menu item type, including the per-vessel types, sets this to false.
                if (filter.Entity.UserMenuItemType == UserMenuItemType.AccountsPayableForEachPostFixtureAccount)
                {
                    IsSelectedMenuVessel = true;
                }
                else
                {
                    IsSelectedMenuVessel = false;
                }
                // Both flags come from module security keys and must be set before the collection
                // is built, because InitialContextMenu reads them to decide which menu entries to
                // add.
                IsRollbackPaymentVisible = base.VMService.ModuleService.GetSecurityKey("AccountsPayable",
                        "2E789804-6D4D-49DA-A657-49665E97B580").Permission;

                IsFinalisePaymentVisible = base.VMService.ModuleService.GetSecurityKey("AccountsPayable",
                                    "C47A8E24-4F7C-4CF0-8E8D-E69841555705").Permission;
                // InitialContextMenu is passed as a method, so the collection builds the context
                // menu from it on demand, reading the permission flags and its own commands at
                // that moment.
                AwaitingFinalisationCollection = new PostFixtureAwaitingFinalisationCollectionViewModel(NavigationContext, filter, _accountsPaymentMethod, InitialContextMenu, null);

                DetailsView.IsVisible = false;

                if (filter != null && filter.Entity != null)
                {
                    // For these three per-vessel menu types the request is only created when the
                    // collection has none; InputId is the entity identifier, MenuItem is the menu
                    // type's key value as an int, and PayMethod is Manual's key value as a string.
                    if (filter.Entity.UserMenuItemType == UserMenuItemType.AccountsPayableForEachPostFixtureAccountPerVessel
                        || filter.Entity.UserMenuItemType == UserMenuItemType.DeductionsForEachPostFixtureAccountPerVessel
                        || filter.Entity.UserMenuItemType == UserMenuItemType.TimeCharterAccountsReceivablePerVessel)
                    {
                        if (AwaitingFinalisationCollection != null
                            && AwaitingFinalisationCollection.SearchRequest == null)
                        {
                            AwaitingFinalisationCollection.SearchRequest = new InvoiceSearchRequest();
                            AwaitingFinalisationCollection.SearchRequest.InputId = filter.Entity.Identifier;
                            AwaitingFinalisationCollection.SearchRequest.MenuItem = Convert.ToInt32(
                                filter.Entity.UserMenuItemType.GetKeyValue());
                            AwaitingFinalisationCollection.SearchRequest.PayMethod =
                                Convert.ToString(AccountsPaymentMethod.Manual.GetKeyValue());
                        }
                    }
                    else if (filter.Entity.UserMenuItemType == UserMenuItemType.AccountsPayableForEachPostFixtureAccount)
                    {
                        if (AwaitingFinalisationCollection != null)
                        {
                            AwaitingFinalisationCollection.SearchRequest = new InvoiceSearchRequest();
                            var inputParameter = filter.Entity.OtherIdentifiers;
                            if (inputParameter.ContainsKey("CoyId"))
                            {
                                AccountingCompanyId = (string)filter.Entity.OtherIdentifiers["CoyId"];
                                AwaitingFinalisationCollection.SearchRequest.InputId = AccountingCompanyId;
                                AwaitingFinalisationCollection.SearchRequest.PayMethod =
                                    Convert.ToString(AccountsPaymentMethod.Manual.GetKeyValue());
                            }
                            AwaitingFinalisationCollection.SearchRequest.MenuItem = null;
                        }
                    }
                }

                // Runs for every non-null parameter, including menu types that matched neither
                // branch; those keep whatever request the collection was built with.
                Search();
            }
        }

        /// <summary>
        /// Re-entering the tab starts with no selection: the detail panel is hidden and disabled,
        /// multi-selection is cleared, and the single selected item is cleaned up before being
        /// dropped. Command states are refreshed before the base handler runs.
        /// </summary>
        protected override void OnSelected()
        {
            if (AwaitingFinalisationCollection != null && DetailsView != null)
            {
                DetailsView.IsVisible = false;
                DetailsView.IsEnabled = false;
                if (AwaitingFinalisationCollection.FilteredList != null &&
                    AwaitingFinalisationCollection.FilteredList.SelectedItems != null &&
                    AwaitingFinalisationCollection.FilteredList.SelectedItems.Any())
                {
                    AwaitingFinalisationCollection.FilteredList.SelectedItems.Clear();
                }

                if (AwaitingFinalisationCollection.SelectedItem != null)
                {
                    AwaitingFinalisationCollection.SelectedItem.Cleanup();
                    AwaitingFinalisationCollection.SelectedItem = null;
                }
            }

            RaiseCommandChanges();
            base.OnSelected();
        }

        /// <summary>
        /// Marks the rows whose PayRunNumber equals _selectedPayrunNumber as selected; nothing
        /// happens when no pay run is set or no row matches.
        /// </summary>
        private void AwaitingFinalisationOnRefreshComplete()
        {
            if (!string.IsNullOrEmpty(_selectedPayrunNumber))
            {
                ObservableCollection<AccountsPayablePayeeAndBankWrapper> collection =
                    new ObservableCollection<AccountsPayablePayeeAndBankWrapper>(AwaitingFinalisationCollection
                        .Where(x => x.PayRunNumber == _selectedPayrunNumber).ToList());
                if (AwaitingFinalisationCollection != null && collection != null && collection.Any())
                {
                    AwaitingFinalisationCollection.MarkSelectedItems(collection);
                }
            }
        }

        private void SetSelectedItemsAfterRefresh(List<AccountsPayablePayeeAndBankWrapper> nonFinalisedPaymentInvoices)
        {
            _nonFinalisedPaymentInvoices = nonFinalisedPaymentInvoices;
        }
        /// <summary>
        /// Raised by the collection whenever its selection changes; the detail panel is usable only
        /// when exactly one row is selected.
        /// </summary>
        public void SelectedItemChange()
        {
            if (DetailsView != null && AwaitingFinalisationCollection.FilteredList != null &&
                AwaitingFinalisationCollection.FilteredList.SelectedItems != null)
            {
                DetailsView.IsEnabled = AwaitingFinalisationCollection.FilteredList.SelectedItems.Count == 1;
            }

            // Hides the detail panel when there is no collection, or when rows exist and the
            // selection is not exactly one row, e.g. two rows ticked.
            if (AwaitingFinalisationCollection == null || (AwaitingFinalisationCollection != null &&
                AwaitingFinalisationCollection.Any() &&
                AwaitingFinalisationCollection.FilteredList != null &&
                AwaitingFinalisationCollection.FilteredList.SelectedItems != null &&
                AwaitingFinalisationCollection.FilteredList.SelectedItems.Count != 1))
            {
                DetailsView.IsVisible = false;
            }

            // With exactly one row selected, that row is sent in a SelectionMessage tagged with
            // this tab's navigation context ID, so receivers can tell which tab it came from.
            if (AwaitingFinalisationCollection != null &&
                AwaitingFinalisationCollection.Any() &&
                AwaitingFinalisationCollection.FilteredList != null
                && AwaitingFinalisationCollection.FilteredList.SelectedItems != null &&
                AwaitingFinalisationCollection.FilteredList.SelectedItems.Count == 1)
            {
                Messenger.Default.Send(new SelectionMessage<AccountsPayablePayeeAndBankWrapper>(
                    AwaitingFinalisationCollection
                        .FilteredList.SelectedItems.FirstOrDefault(),
                    base.NavigationContext.ID, null));
            }

            RaiseCommandChanges();
        }


        /// <summary>
        /// Menu order is Rollback, then Finalise, each only when its permission flag is true,
        /// followed by the detail view's menu items. Both entries use the collection's commands, so
        /// the collection must exist when this runs.
        /// </summary>
        public List<MenuItem> InitialContextMenu()
        {
            List<MenuItem> menuList = new List<MenuItem>();
            if (IsRollbackPaymentVisible)
            {
                menuList.Add(new MenuItem()
                {
                    Label = "Rollback Payment",
                    Command = AwaitingFinalisationCollection.RollbackCommand,
                    Icon = "RollbackGeometry"
                });
            }
            if (IsFinalisePaymentVisible)
            {
                menuList.Add(new MenuItem()
                {
                    Label = "Finalise Payment",
                    Command = AwaitingFinalisationCollection.FinaliseCommand,
                    Icon = "FinaliseGeometry"
                });
            }
            menuList.AddRange(DetailsView.ShowDetailsMenu);
            return menuList;
        }

        /// <summary>
        /// Makes bound buttons re-evaluate CanExecute on the finalise, rollback and clear-filter
        /// commands; those last are created lazily, so a null one is skipped.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (AwaitingFinalisationCollection != null)
            {
                if (AwaitingFinalisationCollection.FinaliseCommand != null)
                {
                    AwaitingFinalisationCollection.FinaliseCommand.RaiseCanExecuteChanged();
                }
                if (AwaitingFinalisationCollection.RollbackCommand != null)
                {
                    AwaitingFinalisationCollection.RollbackCommand.RaiseCanExecuteChanged();
                }

                if (DetailsView != null)
                {
                    DetailsView.IsEnabled = AwaitingFinalisationCollection.FilteredList.SelectedItems != null &&
                         AwaitingFinalisationCollection.FilteredList.SelectedItems.Count == 1;
                }
            }

            if (_clearFilterCommand != null)
            {
                _clearFilterCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Drops the collection reference and cleans up the detail view, without unhooking the
        /// collection's events the way CleanUpInvoiceList does.
        /// </summary>
        void Reset()
        {
            AwaitingFinalisationCollection = null;
            if (DetailsView != null)
            {
                DetailsView.Cleanup();
            }
        }

        /// <summary>
        /// The selection handler is attached before Refresh so selection changes raised while
        /// loading reach SelectedItemChange; the busy indicator is held only while Refresh is being
        /// called.
        /// </summary>
        private void Search()
        {
            if (AwaitingFinalisationCollection != null)
            {
                AddIsBusy();
                AwaitingFinalisationCollection.OnSelectedItemsChanged += SelectedItemChange;
                AwaitingFinalisationCollection.Refresh();
                RemoveIsBusy();
                // Attached after Refresh so that each completed load re-evaluates the command
                // states.
                AwaitingFinalisationCollection.OnRefreshComplete += OnRefreshComplete;
            }
        }
        /// <summary>
        /// Reloads the collection under the busy indicator; the comment argument is not read.
        /// </summary>
        private void RefreshAfterActions(InvoiceCommentFunctionality obj)
        {
            AddIsBusy();
            AwaitingFinalisationCollection.Refresh();
            RemoveIsBusy();
        }
        private void OnRefreshComplete()
        {
            RaiseCommandChanges();
        }

        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            get
            {
                return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber));
            }
        }

        /// <summary>
        /// Ignores anything that is not a PFAdditionalColumnsWrapper. It recounts ticked columns
        /// and switches the matching grid column, e.g. with both ticked, unticking PayNoteNo gives
        /// a count of 1 and IsPayNoteNoVisible false.
        /// </summary>
        public void SetSelectedColumnsNumber(object item)
        {
            PFAdditionalColumnsWrapper PFAdditionalColumn = null;
            if (item != null)
            {
                PFAdditionalColumn = item as PFAdditionalColumnsWrapper;
            }
            if (AdditionalColumnsWrapper != null && PFAdditionalColumn != null)
            {
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Count(x => x.IsSelected);
                if (PFAdditionalColumn.PFAdditionalColumn == PFAccountsPayableAdditionalColumnsEnum.PayNoteNo)
                {
                    IsPayNoteNoVisible = PFAdditionalColumn.IsSelected;
                }
                else if (PFAdditionalColumn.PFAdditionalColumn == PFAccountsPayableAdditionalColumnsEnum.PayRunNo)
                {
                    IsPayRunNoVisible = PFAdditionalColumn.IsSelected;
                }

            }
        }
        #region Clear Filter
        private RelayCommand<VGridView> _clearFilterCommand;
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(
                    (dataGrid) => ClearFilters(dataGrid),
                    (arg) => this.CanClearFilters(arg)));
            }
        }

        /// <summary>
        /// Notifications are suspended so clearing each column's filter does not re-filter the grid
        /// column by column; they resume once at the end, giving a single refresh.
        /// </summary>
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var filterablecolumn in dataGrid.Columns)
                {
                    filterablecolumn.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// Enabled whenever a grid is supplied, whether or not any filter is set.
        /// </summary>
        private bool CanClearFilters(VGridView arg)
        {

            return arg != null;
        }

        #endregion
        #region Export

        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>((grid) => ExportFinalisePaymentList(grid)));
            }
        }

        /// <summary>
        /// The grid is kept in a field because SetCulture and CreateWorkbook read it. A failed
        /// export restores the culture and is reported.
        /// </summary>
        private async void ExportFinalisePaymentList(VGridView grid)
        {
            // Must be stored before the export starts, because SetCulture and
            // ExportFinalisePaymentListAsync read the field instead of taking the grid as a
            // parameter.
            _dataGrid = grid;
            try
            {
                await ExportFinalisePaymentListAsync();
            }
            catch (Exception ex)
            {
                RestoreCulture();
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Warning, "Export could not be completed. " + ex.Message);
            }
        }

        private async Task ExportFinalisePaymentListAsync()
        {
            string fileName = string.Empty;
            SetCulture();
            // SetCulture has already run, so the date part follows the grid's culture; the time
            // parts are plain integers, e.g. 14:05:09 gives "14-5-9". With no tab parameter the
            // company part is empty, giving "FinalisePayment_Manual__" followed by the date.
            fileName = string.Format("FinalisePayment_{0}_{1}_{2} {3}-{4}-{5}", "Manual", base.Parameter != null ? this.AccountingCompanyId : null, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);
            // Export leaves the stream at its end; rewinding lets the download service read the
            // workbook from the first byte.
            stream.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The download name gets the provider's first supported extension appended to the
            // built file name.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            this.AddIsBusy();
            var downloadPath = await this.VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new EvraTo.Framework.Common.Model.CustomQueueRequest()
            {
                HideDownloadedDocumentOnUI = false
            });
            this.RemoveIsBusy();
            RestoreCulture();
            // Only a non-empty download path shows the success message and opens the file with the
            // program Windows associates with it; otherwise the export ends silently.
            if (!string.IsNullOrEmpty(downloadPath))
            {
                base.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Information, "Data exported successfully");
                System.Diagnostics.Process.Start(downloadPath);
            }
        }

        /// <summary>
        /// Switches the thread culture only when the grid respects its localization language and
        /// that culture differs by name, ignoring case; the old culture is kept for RestoreCulture.
        /// This affects how dates and numbers are written as text during the export.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo culture = null;
                culture = ((FrameworkElement)_dataGrid).Language.GetSpecificCulture();
                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, culture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = culture;
                }
            }
        }

        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        /// <summary>
        /// Builds the sheet in three steps: column formats, an optional header row, then the data
        /// rows. Undo history is turned off because the workbook is only written and exported,
        /// never edited.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            var workbook = new Workbook();
            var worksheet = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;
            // Only bound columns are exported, ordered by their on-screen DisplayIndex and not by
            // their position in the Columns collection.
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy((GridViewBoundColumnBase c) => c.DisplayIndex).ToList();
            // Drops the first column in display order; on a grid with no bound columns
            // FirstOrDefault returns null and nothing is removed.
            columns.Remove(columns.FirstOrDefault());
            // The worksheet returned here is the one used from now on; widths are set from the
            // group descriptor count and the remaining columns.
            worksheet = worksheet.SetWidthOfColumns(grid.GroupDescriptors.Count, columns);
            //set number format
            SetFormatForColumn(worksheet, columns);
            int rowIndex = 0;
            if (grid.ShowColumnHeaders)
            {
                this.AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                rowIndex = 1;
            }
            AddDataRows(workbook, worksheet, rowIndex, 0, grid.Items, columns);
            return workbook;
        }

        /// <summary>
        /// Worksheet column N takes its formatting from exported grid column N: Arial, wrapped
        /// text, 8pt converted to pixels, and hidden when the grid column is not visible, so hidden
        /// data is still in the file.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily fontFamily = new ThemableFontFamily(new System.Windows.Media.FontFamily("Arial"));
            for (var index = 0; index < columns.Count; index++)
            {
                worksheet.Columns[index].SetFontFamily(fontFamily);
                worksheet.Columns[index].SetIsWrapped(true);
                worksheet.Columns[index].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[index].SetHidden(!columns[index].IsVisible);
                TextAlignment HeaderAlignment = columns[index].TextAlignment;
                // Left and Right map straight across; any other alignment, such as Center or
                // Justify, becomes Center.
                if (HeaderAlignment == System.Windows.TextAlignment.Left)
                {
                    worksheet.Columns[index].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (HeaderAlignment == System.Windows.TextAlignment.Right)
                {
                    worksheet.Columns[index].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[index].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }
        }

        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            // The group count passed in is overwritten with 0, so headers start in column 0,
            // lining up with the data rows, which CreateWorkbook also starts at column 0.
            numberOfGroupDescriptors = 0;
            var groupIndex = numberOfGroupDescriptors;
            // 60pt becomes 80 pixels; AddDataRows runs afterwards and sets every row height from
            // row 0 up, so row 3 ends with the height it assigns.
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            // The style name is added once per workbook, and each export creates a new workbook,
            // so the name cannot already exist.
            CellStyle style = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Normal, true);
            style = SpreadsheetHelper.SetGridHeaderRowStyle(style);
            for (var index = 0; index < columns.Count; index++)
            {
                // A TextBlock header exports its text, any other non-null header its ToString; a
                // null header leaves the cell empty but still styled.
                if (columns[index].Header is TextBlock)
                {
                    worksheet.Cells[2, groupIndex + index].SetValue((columns[index].Header as TextBlock).Text);
                }
                else if (columns[index].Header != null)
                {
                    worksheet.Cells[2, groupIndex + index].SetValue(columns[index].Header.ToString());
                }
                worksheet.Cells[2, groupIndex + index].SetStyleName("GridHeaderRowStyle");
            }
        }

        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            // Despite its variable name this is the data-row style, applied to every data cell
            // written below.
            CellStyle headerStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Normal, true);
            headerStyle = SpreadsheetHelper.SetGridDataRowStyle(headerStyle);
            //apply merged cell for title
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            IFill fill = new PatternFill(PatternType.None, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);
            for (var dataIndex = 0; dataIndex < items.Count + 3; dataIndex++)
            {
                // Row 2, the header row, gets 30pt, which is 40 pixels, and every other row gets
                // 20pt, about 26.67 pixels.
                if (dataIndex == 2)
                    worksheet.Rows[dataIndex].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                else
                    worksheet.Rows[dataIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                // The last three indexes only size rows; there is no item to read for them.
                if (dataIndex >= items.Count)
                    continue;
                for (var index = 0; index < columns.Count; index++)
                {
                    // Values come from each column's own binding, so they are the raw bound
                    // values, not the grid's formatted display text.
                    var dataValue = columns[index].GetValueForItem(items[dataIndex]);
                    if (dataValue != null && dataValue is DateTime)
                    {
                        // Dates are written as text in the current culture's short date format,
                        // time removed, so the spreadsheet sees them as strings and not as date
                        // values.
                        dataValue = ((DateTime)dataValue).Date.ToShortDateString();
                    }
                    if (dataValue != null && dataValue is decimal)
                    {
                        // Decimals are rounded to two places, e.g. 1234.567 becomes 1234.57.
                        dataValue = decimal.Round((decimal)dataValue, 2);
                    }
                    // Data starts two rows below startRowIndex: with headers shown startRowIndex
                    // is 1, so item 0 lands in row 3 under the header in row 2; without headers
                    // item 0 lands in row 2.
                    int rowIndex = startRowIndex + dataIndex + 2;
                    int columnIndex = startColumnIndex + index;
                    if (dataValue != null && dataValue is decimal)
                    {
                        double temp = 0;
                        // The decimal is turned into a double through its string form; both the
                        // ToString and the parse use the current culture, so they agree even after
                        // SetCulture has switched it. The cell then holds a number displayed as
                        // "#,##0.00", e.g. 1,234.57.
                        temp = Math.Round(Convert.ToDouble(dataValue.ToString()), 2);
                        worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[rowIndex, columnIndex].SetValue(temp);
                    }
                    else
                    {
                        // All other values, including the date strings built above, are stored as
                        // text; a null value leaves the cell empty.
                        worksheet.Cells[rowIndex, columnIndex].SetValue(dataValue != null ? dataValue.ToString() : null);
                    }
                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }
        /// <summary>
        /// A point is 0.75 pixels' worth of length at 96 DPI, so dividing converts points to
        /// pixels, e.g. 8pt gives about 10.67 and 60pt gives 80.
        /// </summary>
        static double PointToPixelConverter(double point)
        {
            return (point / .75f);
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Unhooks the selection handler before cleaning up the collection, so a selection change
        /// raised during its cleanup does not call back into this tab.
        /// </summary>
        private void CleanUpInvoiceList()
        {
            if (_awaitingFinalisationCollection != null)
            {
                _awaitingFinalisationCollection.OnSelectedItemsChanged -= SelectedItemChange;
                _awaitingFinalisationCollection.Cleanup();
                _awaitingFinalisationCollection = null;
            }
        }

        /// <summary>
        /// Releases everything this tab owns: the collection, the detail view, each received
        /// non-finalised invoice, the message registration, and the export state. The lazy commands
        /// are nulled so their getters would build new ones; the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            CleanUpInvoiceList();
            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }

            if (_nonFinalisedPaymentInvoices != null)
            {
                _nonFinalisedPaymentInvoices.ForEach(item => item.Cleanup());
                _nonFinalisedPaymentInvoices.Clear();
                _nonFinalisedPaymentInvoices = null;
            }

            Messenger.Default.Unregister<List<AccountsPayablePayeeAndBankWrapper>>(this, "Refresh Selected",
              SetSelectedItemsAfterRefresh);
            _dataGrid = null;
            _cultureToRestore = null;
            _exportCommand = null;
            _clearFilterCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
