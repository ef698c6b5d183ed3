/*
 * Backs one tab, either manual or electronic, of the accounts payable payments that are waiting to
 * be finalised, and exports that tab's grid to an Excel workbook. Refresh reads the company
 * preview parameter and sets the rollback, finalise and import visibility flags from security-key
 * permissions. It then rebuilds the side detail panel and the collection, which calls back into
 * InitialContextMenu for its menu actions and into SelectedItemChange when the selection changes.
 * A list of items received on the "Refresh Selected" message is held until the next Refresh and
 * pre-selected once. Export switches the thread culture to the grid's language, writes a title, a
 * header and data rows into a workbook, passes the stream to the document download service and
 * then restores the culture.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridViewHierarchy;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using Convert = System.Convert;
using Type = System.Type;
using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Math = System.Math;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AwaitingFinalisation.AwaitingFinalisationSubTab
{
    /// <summary>
    /// The constructor's isManual flag fixes the tab title, _accountsPaymentMethod and every
    /// Manual/Electronic label used in menus, file names and the export title for the life of the
    /// instance.
    /// </summary>
    internal class AwaitingFinalisationTabTypeViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {

        /// <summary>
        /// Holds the company type from the last Refresh that had a parameter; the export title uses
        /// it to choose between the company-and-name display and the plain company display.
        /// </summary>
        private string _accountingCompanyType;

        /// <summary>
        /// Set back to false on every Refresh that has a parameter, then set from a security-key
        /// permission; InitialContextMenu reads this flag and IsFinalisePaymentVisible to decide
        /// which actions to offer.
        /// </summary>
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

        /// <summary>
        /// Set from a permission only on the electronic tab; the manual tab leaves it false.
        /// </summary>
        private bool _isImportVisible;

        public bool IsImportVisible
        {
            get { return _isImportVisible; }
            set
            {
                Set(() => IsImportVisible, ref _isImportVisible, value);
            }
        }

        /// <summary>
        /// Like IsImportVisible, this is set from a permission only on the electronic tab.
        /// </summary>
        private bool _isImportFileUploadVisible;

        public bool IsImportFileUploadVisible
        {
            get { return _isImportFileUploadVisible; }
            set
            {
                Set(() => IsImportFileUploadVisible, ref _isImportFileUploadVisible, value);
            }
        }






        public AccountsPayableInvoice DefaultSelectedInvoice;

        /// <summary>
        /// Fixed by the constructor; it selects which payments the collection loads and supplies
        /// the Manual/Electronic label in file names and titles.
        /// </summary>
        private AccountsPaymentMethod _accountsPaymentMethod;




        private bool _isDetailVisible;

        public bool IsDetailVisible
        {
            get { return _isDetailVisible; }
            set
            {
                Set(() => IsDetailVisible, ref _isDetailVisible, value); ;
            }
        }

        private SideDetailViewModel _detailsView;

        public SideDetailViewModel DetailsView
        {
            get { return _detailsView; }
            set
            {
                Set(() => DetailsView, ref _detailsView, value);
            }
        }



        /// <summary>
        /// Grid passed to ExportCommand; it is held so SetCulture and CreateWorkbook work on the
        /// same control during one export, and Cleanup drops it.
        /// </summary>
        private EvraTo.Framework.Resource.Controls.VGridView _dataGrid = null;



        private AwaitingFinalisationCollectionViewModel _awaitingFinalisationCollection;

        public AwaitingFinalisationCollectionViewModel AwaitingFinalisationCollection
        {
            get { return _awaitingFinalisationCollection; }
            set { Set(() => AwaitingFinalisationCollection, ref _awaitingFinalisationCollection, value); }
        }

        private string _exportFileName;

        public string ExportFileName
        {
            get { return _exportFileName; }
            set { Set(() => ExportFileName, ref _exportFileName, value); }
        }


        /// <summary>
        /// Items received through the "Refresh Selected" message that wait for the next Refresh to
        /// pre-select them; Refresh then sets this back to null so they are applied only once.
        /// </summary>
        private List<AccountsPayablePayeeAndBankWrapper> _nonFinalisedPaymentInvoices;
        /// <summary>
        /// Thread culture that SetCulture replaced; null means there is nothing to restore.
        /// </summary>
        private CultureInfo _cultureToRestore;


        private bool _isManual;

        public bool IsManual
        {
            get { return _isManual; }
            set { Set(() => IsManual, ref _isManual, value); }
        }

        /// <summary>
        /// Payrun number taken from a parameter that came from the electronic payment batch
        /// process; AwaitingFinalisationOnRefreshComplete selects the matching rows with it once
        /// loading ends.
        /// </summary>
        private string _selectedPayrunNumber;

        /// <summary>
        /// True only for an accounting-company type on the electronic tab.
        /// </summary>
        private bool _isEntityAndElectroninc;

        public bool IsEntityAndElectroninc
        {
            get => _isEntityAndElectroninc;
            set => Set(() => IsEntityAndElectroninc, ref _isEntityAndElectroninc, value);
        }

        /// <summary>
        /// Always false in this class; it is passed to each SideDetailViewModel created here.
        /// </summary>
        private bool _isForPostFixture = false;

        /// <summary>
        /// The "Refresh Selected" registration is matched by the Unregister in Cleanup, so a tab
        /// that has been cleaned up stops receiving these lists.
        /// </summary>
        public AwaitingFinalisationTabTypeViewModel(INavigationContext context, bool isSelected, bool isManual)
            : base(context, isManual ? "MANUAL" : "ELECTRONIC", isSelected)
        {
            _accountsPaymentMethod = isManual ? AccountsPaymentMethod.Manual : AccountsPaymentMethod.Electronic;
            IsManual = isManual;

            // This first detail panel is built before any parameter is known; Refresh replaces it
            // with one that knows the company and the finalise permission.
            DetailsView = new SideDetailViewModel(context, IsDetailVisible, _isForPostFixture);

            Messenger.Default.Register<List<AccountsPayablePayeeAndBankWrapper>>(this, "Refresh Selected", SetSelectedItemsAfterRefresh);
        }
        /// <summary>
        /// Designer constructor: only when IsInDesignMode is true does it build and fill a manual
        /// collection, and it passes no menu or completion callbacks.
        /// </summary>
        public AwaitingFinalisationTabTypeViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
                _accountsPaymentMethod = AccountsPaymentMethod.Manual;
                AwaitingFinalisationCollection = new AwaitingFinalisationCollectionViewModel(NavigationContext, Parameter, _accountsPaymentMethod, null, null);
                AwaitingFinalisationCollection.Refresh();
                AwaitingFinalisationCollection.SelectedItem = AwaitingFinalisationCollection.FirstOrDefault();
            }
        }

        /// <summary>
        /// With a null parameter the whole rebuild is skipped, but commands are still re-evaluated
        /// and the call still passes on to base.Refresh.
        /// </summary>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            if (parameter != null)
            {
                DetailsView.IsVisible = false;
                // Unsubscribes and cleans the old collection before the new detail panel and
                // collection are created.
                CleanUpInvoiceList();

                // Cleared first so that a blank type on the new parameter does not leave the
                // previous company's type in the export title.
                _accountingCompanyType = string.Empty;

                if (parameter != null && !string.IsNullOrWhiteSpace(parameter.AccountingCompanyType))
                {
                    _accountingCompanyType = parameter.AccountingCompanyType;
                }
                // Every flag starts false, so a blank company type leaves every action hidden; the
                // branches below only turn flags on by permission.
                IsImportVisible = false;
                IsImportFileUploadVisible = false;
                IsFinalisePaymentVisible = false;
                IsRollbackPaymentVisible = false;
                IsEntityAndElectroninc = false;

                if (!string.IsNullOrWhiteSpace(parameter.AccountingCompanyType))
                {
                    // Accounting companies and other company types read different security keys,
                    // and within each the manual and electronic tabs read different keys again, so
                    // each flag has four possible sources.
                    if (parameter.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.AccountingCompany))
                    {

                        IsRollbackPaymentVisible = IsManual ? VMService.ModuleService.GetSecurityKey("AccountsPayable", "478A444B-FE62-4FB2-B4C1-61097E97F675").Permission
                            : VMService.ModuleService.GetSecurityKey("AccountsPayable", "27ADB5A2-7DE3-440A-B6EC-CA1B4C771C88").Permission;
                        IsFinalisePaymentVisible = IsManual ? VMService.ModuleService.GetSecurityKey("AccountsPayable", "12AE86E0-4A9E-48BE-8247-78B7B5298B06").Permission
                            : VMService.ModuleService.GetSecurityKey("AccountsPayable", "79C67F71-D7DF-4344-9D86-1989A877591B").Permission;
                        if (!IsManual)
                        {
                            IsImportVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "FDA4F4D4-7CCD-41EE-B952-72F15AF1C03D").Permission;
                            IsEntityAndElectroninc = true;
                            IsImportFileUploadVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "1EB712F6-0BAA-4370-A54C-3CB29576D578").Permission;
                        }
                    }
                    else
                    {

                        IsRollbackPaymentVisible = IsManual ? VMService.ModuleService.GetSecurityKey("AccountsPayable", "2E789804-6D4D-49DA-A657-49665E97B580").Permission
                            : VMService.ModuleService.GetSecurityKey("AccountsPayable", "72B7D696-08C5-428A-A10D-3FD641171560").Permission;
                        IsFinalisePaymentVisible = IsManual ? VMService.ModuleService.GetSecurityKey("AccountsPayable", "C47A8E24-4F7C-4CF0-8E8D-E69841555705").Permission
                            : VMService.ModuleService.GetSecurityKey("AccountsPayable", "7F7A9366-C25D-49B5-9FC2-94E5D19D95FE").Permission;
                        if (!IsManual)
                        {
                            IsImportVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "35ED07D6-89A3-4643-B8D1-39E58BA115DF").Permission;
                            IsImportFileUploadVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "E940F589-01F6-4ACE-A651-EE42D64E3782").Permission;
                        }
                    }



                }
                // Recreated with the finalise permission just computed and the Manual/Electronic
                // label, so the panel matches the current company and tab.
                DetailsView = new SideDetailViewModel(NavigationContext, Parameter, IsDetailVisible, _accountsPaymentMethod == AccountsPaymentMethod.Manual ? "Manual" : "Electronic", IsFinalisePaymentVisible, false, _isForPostFixture);
                CleanUpInvoiceList();
                // A completion callback is passed only for a batch-process parameter, so that rows
                // of the given payrun are selected after loading; otherwise no callback runs.
                if (parameter.IsFromElectronicPaymentBatchProcess)
                {
                    _selectedPayrunNumber = parameter.PayrunNumber;
                    // InitialContextMenu is passed as the menu callback, so the menu reflects the
                    // permission flags set above.
                    AwaitingFinalisationCollection = new AwaitingFinalisationCollectionViewModel(NavigationContext, Parameter, _accountsPaymentMethod, InitialContextMenu, AwaitingFinalisationOnRefreshComplete);
                }
                else
                {
                    AwaitingFinalisationCollection = new AwaitingFinalisationCollectionViewModel(NavigationContext, Parameter, _accountsPaymentMethod, InitialContextMenu, null);
                }
                // Pre-selection is handed over before Refresh loads data, and the pending list is
                // then dropped so a later Refresh does not select the same items again.
                if (_nonFinalisedPaymentInvoices != null && _nonFinalisedPaymentInvoices.Any())
                {
                    AwaitingFinalisationCollection.SetPreSeletedItem(_nonFinalisedPaymentInvoices);
                    _nonFinalisedPaymentInvoices = null;
                }
                // Subscribed before Refresh so that selection changes raised during loading reach
                // SelectedItemChange; CleanUpInvoiceList removes this handler.
                AwaitingFinalisationCollection.OnSelectedItemsChanged += SelectedItemChange;
                AwaitingFinalisationCollection.Refresh();



                // Example: company id 123 on the electronic tab gives "123_Finalise Payment
                // Electronic_" followed by the short date in the current culture.
                ExportFileName = string.Format(Parameter.AccountingCompanyId + "_Finalise Payment " + (_accountsPaymentMethod == AccountsPaymentMethod.Manual ? "Manual" : "Electronic") + "_" + DateTime.Now.ToShortDateString());
            }
            RaiseCommandChanges();
            base.Refresh(parameter);
        }
        /// <summary>
        /// Selecting the tab always starts with no selection: the detail panel is hidden and
        /// disabled, the multi-selection is cleared, and the single selected item is cleaned up and
        /// released.
        /// </summary>
        protected override void OnSelected()
        {
            if (AwaitingFinalisationCollection != null && DetailsView != null)
            {
                DetailsView.IsVisible = false;
                DetailsView.IsEnabled = false;
                if (AwaitingFinalisationCollection.FilteredList.SelectedItems != null && AwaitingFinalisationCollection.FilteredList.SelectedItems.Any())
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
        /// Runs after a batch-process load and marks every row whose PayRunNumber equals the stored
        /// payrun. For example, payrun "P7" with three matching rows marks all three.
        /// Parameter.PayrunNumber is cleared only when at least one row matched.
        /// </summary>
        private void AwaitingFinalisationOnRefreshComplete()
        {
            if (!String.IsNullOrEmpty(_selectedPayrunNumber))
            {
                ObservableCollection<AccountsPayablePayeeAndBankWrapper> selectedItems = new ObservableCollection<AccountsPayablePayeeAndBankWrapper>(AwaitingFinalisationCollection.Where(x => x.PayRunNumber == _selectedPayrunNumber).ToList());

                if (selectedItems != null && selectedItems.Any())
                {
                    Parameter.PayrunNumber = null;
                    AwaitingFinalisationCollection.MarkSelectedItems(selectedItems);
                }
            }
        }
        /// <summary>
        /// Message handler that only stores the list, because the collection it applies to is
        /// rebuilt on the next Refresh.
        /// </summary>
        private void SetSelectedItemsAfterRefresh(List<AccountsPayablePayeeAndBankWrapper> nonFinalisedPaymentInvoices)
        {
            _nonFinalisedPaymentInvoices = nonFinalisedPaymentInvoices;
        }

        #region Event Handlers

        /// <summary>
        /// The detail panel is enabled only when exactly one row is selected, and it is hidden when
        /// a non-empty list has zero or several rows selected. With exactly one row selected, a
        /// selection message is sent that carries that row, tagged with this tab's navigation
        /// context ID.
        /// </summary>
        public void SelectedItemChange()
        {
            if (DetailsView != null && AwaitingFinalisationCollection.FilteredList != null && AwaitingFinalisationCollection.FilteredList.SelectedItems != null)
            {
                DetailsView.IsEnabled = AwaitingFinalisationCollection.FilteredList.SelectedItems.Count == 1;
            }

            if (AwaitingFinalisationCollection == null ||
                (AwaitingFinalisationCollection != null && AwaitingFinalisationCollection.Any()
                                                             && AwaitingFinalisationCollection.FilteredList != null
                                                                  && AwaitingFinalisationCollection.FilteredList.SelectedItems != null && AwaitingFinalisationCollection.FilteredList.SelectedItems.Count != 1))
            {
                DetailsView.IsVisible = false;
            }
            if (AwaitingFinalisationCollection != null && AwaitingFinalisationCollection.Any()
                && AwaitingFinalisationCollection.FilteredList != null
                                                             && AwaitingFinalisationCollection.FilteredList.SelectedItems != null
                                                             && AwaitingFinalisationCollection.FilteredList.SelectedItems.Count == 1)
            {
                Messenger.Default.Send(new SelectionMessage<AccountsPayablePayeeAndBankWrapper>(AwaitingFinalisationCollection.FilteredList.SelectedItems.FirstOrDefault(), NavigationContext.ID, null));
            }
        }

        #endregion Event Handlers

        #region Private Methods

        /// <summary>
        /// Actions are added in a fixed order: Rollback, then Finalise, then the detail panel's
        /// show-details items. The commands are read from AwaitingFinalisationCollection at the
        /// moment this runs.
        /// </summary>
        public List<MenuItem> InitialContextMenu()
        {
            List<MenuItem> menuActionItems = new List<MenuItem>();
            if (IsRollbackPaymentVisible)
            {
                menuActionItems.Add(new MenuItem() { Label = "Rollback Payment", Command = AwaitingFinalisationCollection.RollbackCommand, Icon = "RollbackGeometry" });
            }
            if (IsFinalisePaymentVisible)
            {
                menuActionItems.Add(new MenuItem() { Label = "Finalise Payment", Command = AwaitingFinalisationCollection.FinaliseCommand, Icon = "FinaliseGeometry" });
            }
            if (IsImportVisible)
            {
            }
            menuActionItems.AddRange(DetailsView.ShowDetailsMenu);

            return menuActionItems;
        }

        /// <summary>
        /// Makes the finalise command re-query CanExecute, and enables the detail panel only when
        /// exactly one row is selected.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_awaitingFinalisationCollection != null && _awaitingFinalisationCollection.FinaliseCommand != null)
            {
                _awaitingFinalisationCollection.FinaliseCommand.RaiseCanExecuteChanged();
            }
            if (DetailsView != null && AwaitingFinalisationCollection != null)
                DetailsView.IsEnabled = AwaitingFinalisationCollection.FilteredList.SelectedItems != null && AwaitingFinalisationCollection.FilteredList.SelectedItems.Count == 1;
        }

        private void Reset()
        {
            AwaitingFinalisationCollection = null;

            if (DetailsView != null)
            {
                DetailsView.Cleanup();
            }
        }




        #region Finalise Payment Export only binding

        /// <summary>
        /// Created lazily on first access; Cleanup sets it to null, so a later access creates a new
        /// command.
        /// </summary>
        private RelayCommand<EvraTo.Framework.Resource.Controls.VGridView> _exportCommand;

        public RelayCommand<EvraTo.Framework.Resource.Controls.VGridView> ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand<EvraTo.Framework.Resource.Controls.VGridView>(ExportFinalisePaymentList));

        /// <summary>
        /// Because this method is async void, its try/catch is the only place where export failures
        /// surface. On failure the culture is restored before a warning shows the exception
        /// message. A missing or busy collection gets a wait warning instead of an export.
        /// </summary>
        private async void ExportFinalisePaymentList(EvraTo.Framework.Resource.Controls.VGridView grid)
        {
            if (AwaitingFinalisationCollection != null && !AwaitingFinalisationCollection.IsBusy)
            {
                _dataGrid = grid;
                try
                {
                    await ExportFinalisePaymentListAsync();
                }
                catch (Exception ex)
                {
                    RestoreCulture();
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Export could not be completed. " + ex.Message);
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
            }
        }

        /// <summary>
        /// The steps run in order: switch the culture, build the workbook, write it as xlsx into a
        /// memory stream, rewind the stream so the download reads from the start, then hand it to
        /// the document download service with busy indication around the await.
        /// </summary>
        private async Task ExportFinalisePaymentListAsync()
        {
            string fileName = string.Empty;

            SetCulture();

            // Hour, minute and second are not zero-padded, so a time of 14:05:09 ends the name
            // with "14-5-9" after the short date.
            fileName = string.Format("FinalisePayment_{0}_{1}_{2} {3}-{4}-{5}", _accountsPaymentMethod == AccountsPaymentMethod.Manual ? "Manual" : "Electronic", Parameter != null ? Parameter.AccountingCompanyId : null, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();


            Stream stream = new MemoryStream();

            Workbook workbook = CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // Appending the provider's first supported extension gives the full file name that is
            // used as the download identifier.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();

            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });


            RemoveIsBusy();
            RestoreCulture();

            // An empty path means no file was saved, so nothing is shown or opened; otherwise
            // Process.Start opens the saved file with the application associated with it.
            if (!String.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully");

                Process.Start(path);
            }
        }

        /// <summary>
        /// The thread culture is swapped, and the old one saved, only when the grid respects its
        /// localization language and that culture's name differs from the thread's, compared
        /// case-insensitively. Dates and decimals converted later in AddDataRows use the current
        /// culture, so they follow the grid's language.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo culture = null;
                culture = _dataGrid.Language.GetSpecificCulture();

                if (!string.Equals(System.Threading.Thread.CurrentThread.CurrentCulture.Name,
                    culture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                }
            }
        }

        /// <summary>
        /// Restores the culture at most once; clearing the field makes a second call do nothing.
        /// </summary>
        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        /// <summary>
        /// Worksheet column j holds the j-th bound column in display order, so SetFormatForColumn,
        /// AddHeaderRow and AddDataRows all index into that same list. Columns that are not bound
        /// columns are not exported.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();

            //Set History of each workbook to false for faster Export
            workbook.History.IsEnabled = false;


            var columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            worksheet = worksheet.SetWidthOfColumns(grid.GroupDescriptors.Count, columns);
            SetFormatForColumn(worksheet, columns);

            // Rows 0 and 1 hold the merged title and row 2 holds the header. With headers shown,
            // startRowIndex 1 plus the 2 that AddDataRows adds puts the first item on row 3;
            // without headers the first item goes on row 2.
            var startRowIndex = 0;
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                startRowIndex = 1;
            }

            AddDataRows(workbook, worksheet, startRowIndex, 0, grid.Items, columns);

            return workbook;
        }

        /// <summary>
        /// Each exported column gets Arial at 8 pt, which is about 10.67 px through
        /// PointToPixelConverter, plus wrapped text and the grid column's visibility. Left and
        /// Right alignment map directly, and any other alignment becomes centred.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily f = new ThemableFontFamily(new FontFamily("Arial"));

            for (int j = 0; j < columns.Count; j++)
            {
                worksheet.Columns[j].SetFontFamily(f);
                worksheet.Columns[j].SetIsWrapped(true);
                worksheet.Columns[j].SetFontSize(PointToPixelConverter(8));

                worksheet.Columns[j].SetHidden(!columns[j].IsVisible);
                TextAlignment textAlignment = columns[j].TextAlignment;
                if (textAlignment == TextAlignment.Left)
                {
                    worksheet.Columns[j].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (textAlignment == TextAlignment.Right)
                {
                    worksheet.Columns[j].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[j].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }
        }

        /// <summary>
        /// The header goes on row 2 under the title. The parameter is overwritten to 0, so header
        /// cells line up with data cells, which also start at column 0. A TextBlock header supplies
        /// its Text and other headers use ToString; a null header leaves the cell empty but still
        /// styled.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            numberOfGroupDescriptors = 0;
            int startColumnIndex = numberOfGroupDescriptors;

            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));


            // Registered under the name that each header cell refers to below;
            // SetGridHeaderRowStyle supplies its appearance.
            CellStyle headerStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);

            headerStyle = headerStyle.SetGridHeaderRowStyle();

            for (int j = 0; j < columns.Count; j++)
            {
                if (columns[j].Header is TextBlock)
                {
                    worksheet.Cells[2, startColumnIndex + j].SetValue((columns[j].Header as TextBlock).Text);
                }
                else if (columns[j].Header != null)
                {
                    worksheet.Cells[2, startColumnIndex + j].SetValue(columns[j].Header.ToString());
                }

                worksheet.Cells[2, startColumnIndex + j].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Writes the title into one cell merged across rows 0 and 1 and all exported columns, then
        /// sizes the rows and fills the data cells.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle dataStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);

            dataStyle = dataStyle.SetGridDataRowStyle();

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);

            // Example: the electronic tab for an accounting-company type gives "FINALISE PAYMENT
            // (Electronic) -  " followed by CoyAndCoyNameDisplay. Other types use
            // AccountingCompanyDisplay, and with no Parameter the text after the dash is empty.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("FINALISE PAYMENT ({0}) -  {1}", _accountsPaymentMethod == AccountsPaymentMethod.Manual ? "Manual" : "Electronic",
                this.Parameter != null ? (!string.IsNullOrWhiteSpace(_accountingCompanyType) && _accountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.AccountingCompany) ? Parameter.CoyAndCoyNameDisplay : Parameter.AccountingCompanyDisplay) : null));




            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            IFill fill = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);

            // The outer loop runs items.Count + 3 times to set row heights: row 2 gets 30 pt (40
            // px) and every other row 20 pt (about 26.67 px). The inner loop writes cells only
            // while i is below items.Count. With 5 items and headers, rows 0 to 7 are sized and
            // the items land on rows 3 to 7.
            for (int i = 0; i < items.Count + 3; i++)
            {
                if (i == 2)
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }

                for (int j = 0; j < columns.Count && i < items.Count; j++)
                {
                    object value = columns[j].GetValueForItem(items[i]);

                    // Dates become short-date text in the current culture, and the time part is
                    // dropped.
                    if (value != null && value is DateTime)
                    {
                        value = ((DateTime)value).Date.ToShortDateString();
                    }

                    // Decimal.Round uses banker's rounding by default, so 2.345m becomes 2.34 and
                    // 2.355m becomes 2.36.
                    if (value != null && value is decimal)
                    {
                        value = Decimal.Round((decimal)value, 2);
                    }

                    int cellRowIndex = startRowIndex + i + 2;
                    int cellColumnIndex = startColumnIndex + j;

                    if (value != null && value is decimal)
                    {

                        double s = 0;
                        // The rounded decimal is turned into a string and back into a double; both
                        // conversions use the current culture, so the decimal separator matches.
                        // The cell stores a number displayed with grouping and two decimals, so
                        // 1234.5 shows as 1,234.50.
                        s = Math.Round(Convert.ToDouble(value.ToString()), 2);

                        worksheet.Cells[cellRowIndex, cellColumnIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[cellRowIndex, cellColumnIndex].SetValue(s);
                    }
                    else
                    {
                        // Every other value, including dates, is written as text with the "@" text
                        // format so the spreadsheet does not reinterpret it.
                        worksheet.Cells[cellRowIndex, cellColumnIndex].SetFormat(new CellValueFormat("@"));
                        worksheet.Cells[cellRowIndex, cellColumnIndex].SetValue(value != null ? value.ToString() : null);
                    }

                    worksheet.Cells[cellRowIndex, cellColumnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Converts points to pixels at 0.75 pt per pixel; for example, 60 pt gives 80 px.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        #endregion Finalise Payment Export only binding
        #endregion Private Methods

        #region Clean Up

        /// <summary>
        /// The selection handler is removed before cleanup so the old collection cannot call back
        /// into this tab. The backing field is cleared directly, so no property change is raised.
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
        /// Releases state in order: the collection, the detail panel, each pending pre-selection
        /// item, the messenger registration, and then the export state, before the base cleanup
        /// runs.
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

            Messenger.Default.Unregister<List<AccountsPayablePayeeAndBankWrapper>>(this, "Refresh Selected", SetSelectedItemsAfterRefresh);



            _dataGrid = null;
            _cultureToRestore = null;

            _exportCommand = null;


            base.Cleanup();
        }

        #endregion Clean Up
    }
}
