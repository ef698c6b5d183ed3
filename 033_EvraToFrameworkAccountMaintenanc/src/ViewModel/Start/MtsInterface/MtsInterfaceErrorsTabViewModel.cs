/*
 * Backs a tab that lists interface errors for a date range and optional invoice number, loads the
 * full details of the selected error, lets the user correct its posting entity, cussup entity,
 * posting account or cussup account through search grids, saves the correction and exports the
 * list to an xlsx file. Search and Refresh build ErrorsList from FromDate, ToDate and InvoiceNo
 * and hand it GetMtsInterfaceErrordetails as its callback; that method fetches the details and
 * wraps them in MtsTransaction. The four Show…List methods pick one search grid; selecting a row
 * in it writes the chosen identifier into MtsTransaction, which enables SaveCommand. After a save,
 * _rowId holds the edited row so OnRefreshComplete can select it again once the list reloads. The
 * constructor subscribes to a refresh message, and Cleanup must run to unsubscribe and release the
 * child collections.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using Timer = System.Timers.Timer;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface
{
    public class MtsInterfaceErrorsTabViewModel : TabItemViewModel
    {
        #region Private Members

        /// <summary>
        /// Shared by all four search grids; whichever grid is visible receives this text when the
        /// search runs, and InitializeErrorCorrectionGrid blanks it each time a grid is opened or
        /// closed.
        /// </summary>
        private string _searchText;
        /// <summary>
        /// The four Show* flags decide which search grid is visible and which collection
        /// SearchErrorCorrectonGrid queries; each Show…List method sets exactly one of them to
        /// true.
        /// </summary>
        private bool _showPostingEntity = false;
        private bool _showCussupEntity = false;
        private bool _showPostingAccount = false;
        private bool _showCussupAccount = false;
        private bool _showErrorCorrectionGrid = false;
        /// <summary>
        /// Chooses which identifier of the selected supplier goes into CusSupp: AccountingCompanyId
        /// when true, CmpId when false.
        /// </summary>
        private bool _isCoyIdSelected = true;
        private string _errorGridTitle;
        private string _invoiceNo;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        /// <summary>
        /// The four search collections start out null and are created in SearchErrorCorrectonGrid
        /// the first time their grid is searched, then reused and only Reset afterwards.
        /// </summary>
        private PostingEntityCollection _postingEntityList;
        private MTSSupplierCollection _supplierList;
        private MTSAccountsCollection _postingAccountList;
        private MTSAccountsCollection _cussupAccountList;
        /// <summary>
        /// Paged list of errors; it is replaced on every search rather than refilled, so handlers
        /// and the request belong to one search.
        /// </summary>
        private MtsInterfaceErrorsListScrollCollection _errorsList;
        /// <summary>
        /// Editable details of the selected error; null while nothing is loaded, which keeps
        /// SaveCommand disabled.
        /// </summary>
        private MtsInterfaceErrorDetailsViewModel _mtsTransaction;

        /// <summary>
        /// Row id of the error just saved, kept until OnRefreshComplete finds that row in the
        /// reloaded list and selects it again.
        /// </summary>
        private string _rowId;

        private RelayCommand _searchCommand;
        private RelayCommand<VGridView> _exportExcelCommand;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _showPostingEntityCommand;
        private RelayCommand _showCussupEntityCommand;
        private RelayCommand _showPostingAccountCommand;
        private RelayCommand _showCussupAccountCommand;
        private RelayCommand _searchErrorCorrectonGridCommand;
        private RelayCommand _cancelErrorGridDataCommand;
        #endregion

        #region ViewModelProperties

        public string SearchText
        {
            get
            {
                return _searchText;
            }
            set
            {
                // The search command's CanExecute depends on SearchText, so the button state is
                // refreshed here; the null check covers the period before the command getter has
                // created the command.
                if (Set(() => SearchText, ref _searchText, value))
                    if (_searchErrorCorrectonGridCommand != null)
                        _searchErrorCorrectonGridCommand.RaiseCanExecuteChanged();
            }
        }

        public bool ShowPostingEntity
        {
            get
            {
                return _showPostingEntity;
            }
            set
            {
                Set(() => ShowPostingEntity, ref _showPostingEntity, value);
            }
        }

        public bool ShowCussupEntity
        {
            get
            {
                return _showCussupEntity;
            }
            set
            {
                Set(() => ShowCussupEntity, ref _showCussupEntity, value);
            }
        }

        public bool ShowPostingAccount
        {
            get
            {
                return _showPostingAccount;
            }
            set
            {
                Set(() => ShowPostingAccount, ref _showPostingAccount, value);
            }
        }

        public bool ShowCussupAccount
        {
            get
            {
                return _showCussupAccount;
            }
            set
            {
                Set(() => ShowCussupAccount, ref _showCussupAccount, value);
            }
        }

        public bool ShowErrorCorrectionGrid
        {
            get
            {
                return _showErrorCorrectionGrid;
            }
            set
            {
                Set(() => ShowErrorCorrectionGrid, ref _showErrorCorrectionGrid, value);
            }
        }

        public string ErrorGridTitle
        {
            get
            {
                return _errorGridTitle;
            }
            set
            {
                Set(() => ErrorGridTitle, ref _errorGridTitle, value);
            }
        }

        public bool IsCoyIdSelected
        {
            get
            {
                return _isCoyIdSelected;
            }
            set
            {
                Set(() => IsCoyIdSelected, ref _isCoyIdSelected, value);
            }
        }

        public string InvoiceNo
        {
            get
            {
                return _invoiceNo;
            }
            set
            {
                Set(() => InvoiceNo, ref _invoiceNo, value);
            }
        }

        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }

        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }

        public PostingEntityCollection PostingEntityList
        {
            get
            {
                return _postingEntityList;
            }
            set
            {
                Set(() => PostingEntityList, ref _postingEntityList, value);
            }
        }

        public MTSSupplierCollection SupplierList
        {
            get
            {
                return _supplierList;
            }
            set
            {
                Set(() => SupplierList, ref _supplierList, value);
            }
        }

        public MTSAccountsCollection PostingAccountList
        {
            get
            {
                return _postingAccountList;
            }
            set
            {
                Set(() => PostingAccountList, ref _postingAccountList, value);
            }
        }

        public MTSAccountsCollection CussupAccountList
        {
            get
            {
                return _cussupAccountList;
            }
            set
            {
                Set(() => CussupAccountList, ref _cussupAccountList, value);
            }
        }

        public MtsInterfaceErrorsListScrollCollection ErrorsList
        {
            get
            {
                return _errorsList;
            }
            set
            {
                Set(() => ErrorsList, ref _errorsList, value);
            }
        }

        public MtsInterfaceErrorDetailsViewModel MtsTransaction
        {
            get
            {
                return _mtsTransaction;
            }
            set
            {
                Set(() => MtsTransaction, ref _mtsTransaction, value);
            }
        }

        /// <summary>
        /// Each command is created on first access and cached; Cleanup nulls the fields, so a later
        /// access would build fresh commands.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search));
            }
        }

        public RelayCommand<VGridView> ExportExcelCommand
        {
            get
            {
                return _exportExcelCommand ?? (_exportExcelCommand = new RelayCommand<VGridView>(ExportExcel));
            }
        }

        /// <summary>
        /// CanSaveError is evaluated again whenever MtsTransaction raises PropertyChanged, through
        /// RaiseCommandChanges.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveError, CanSaveError));
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        public RelayCommand ShowPostingEntityCommand
        {
            get
            {
                return _showPostingEntityCommand ?? (_showPostingEntityCommand = new RelayCommand(() => ShowPostingEntityList()));
            }
        }

        public RelayCommand ShowCussupEntityCommand
        {
            get
            {
                return _showCussupEntityCommand ?? (_showCussupEntityCommand = new RelayCommand(() => ShowCussupEntityList()));
            }
        }

        public RelayCommand ShowPostingAccountCommand
        {
            get
            {
                return _showPostingAccountCommand ?? (_showPostingAccountCommand = new RelayCommand(() => ShowPostingAccountList()));
            }
        }

        public RelayCommand ShowCussupAccountCommand
        {
            get
            {
                return _showCussupAccountCommand ?? (_showCussupAccountCommand = new RelayCommand(() => ShowCussupAccountList()));
            }
        }

        public RelayCommand SearchErrorCorrectonGridCommand
        {
            get
            {
                return _searchErrorCorrectonGridCommand ?? (_searchErrorCorrectonGridCommand = new RelayCommand(SearchErrorCorrectonGrid, CanSearchErrorCorrectonGrid));
            }
        }

        public RelayCommand CancelErrorGridDataCommand
        {
            get
            {
                return _cancelErrorGridDataCommand ?? (_cancelErrorGridDataCommand = new RelayCommand(CancelErrorCorrectonGrid));
            }
        }
        #endregion

        #region ViewModelConstructor

        public MtsInterfaceErrorsTabViewModel(INavigationContext context)
            : base(context, TabNameConstants.ErrorsTab, false, false)
        {
            // A true value sent on this token from elsewhere runs Search, which re-validates the
            // dates and reloads the list.
            Messenger.Default.Register<bool>(this, ViewModelMessagingToken.MtsInterfaceRefreshToken, OnTransactionProcess);

            // The default range runs from the first day of the current month to today; for
            // example, on the 17th, FromDate is the 1st of that month and ToDate is the 17th.
            FromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            ToDate = DateTime.Today;
        }
        #endregion

        #region BaseMethods
        /// <summary>
        /// Rebuilds the error list from the current filter values. Unlike GetErrorsList, it does
        /// not attach OnRefreshComplete, so no earlier row is reselected on this path.
        /// </summary>
        public override void Refresh(object parameter)
        {
            if (ErrorsList != null)
            {
                // The old collection is reset and dropped before a new one is created, so the view
                // binds only to the new list.
                ErrorsList.Reset();
                ErrorsList = null;
            }

            ErrorsList = new MtsInterfaceErrorsListScrollCollection(NavigationContext, GetMtsInterfaceErrordetails);
            ErrorsList.SearchRequest = new MtsInterfaceErrorsRequest { FromDate = FromDate, ToDate = ToDate, InvoiceNo = InvoiceNo};
            ErrorsList.Refresh();
            // The date validation rules are registered here rather than in the constructor, so
            // they exist only after the first Refresh.
            AddValidationRule();
            base.Refresh(parameter);
        }
        #endregion




        #region CommandMethods

        /// <summary>
        /// Closes the search grid: every flag goes back to false and the searches and selections
        /// are cleared. MtsTransaction is left as it is, so edits made so far are kept.
        /// </summary>
        private void CancelErrorCorrectonGrid()
        {
            ShowPostingEntity = false;
            ShowCussupEntity = false;
            ShowPostingAccount = false;
            ShowCussupAccount = false;
            ShowErrorCorrectionGrid = false;
            ErrorGridTitle = ViewConstants.CussupEntityWindowHeader;
            InitializeErrorCorrectionGrid();
        }

        /// <summary>
        /// The Show…List methods share one pattern: set exactly one Show flag, show the grid, set
        /// its title, and clear any previous search so results from another grid do not carry over.
        /// </summary>
        private void ShowPostingEntityList()
        {
            ShowPostingEntity = true;
            ShowCussupEntity = false;
            ShowPostingAccount = false;
            ShowCussupAccount = false;
            ShowErrorCorrectionGrid = true;
            ErrorGridTitle = ViewConstants.PostingEntityWindowHeader;
            InitializeErrorCorrectionGrid();
        }

        private void ShowCussupEntityList()
        {
            // Errors with this number do not get a search grid. The grid is closed and the user is
            // asked to confirm an update that sends the current entity as it stands.
            if (MtsTransaction.CusSupEntityErrorNo == (int)CustomEntityErrorNumbers.CommercialCompanyWithNoInterface)
            {
                ShowPostingEntity = false;
                ShowCussupEntity = false;
                ShowPostingAccount = false;
                ShowCussupAccount = false;
                ShowErrorCorrectionGrid = false;
                ErrorGridTitle = ViewConstants.CussupEntityWindowHeader;
                InitializeErrorCorrectionGrid();

                DialogParameters dialogParameters = new DialogParameters
                {
                    Content = string.Format(ResourceHelper.GetResourceTranslation(ShortTranslationConstants.NonAPCusSupEntityError)),
                    CancelButtonContent = ResourceHelper.GetResourceTranslation(ShortTranslationConstants.No),
                    OkButtonContent = ResourceHelper.GetResourceTranslation(ShortTranslationConstants.Yes),
                    Closed = returnValue =>
                    {
                        // Only an explicit Yes (true) starts the update, and it runs without being
                        // awaited; No or closing the dialog leaves the error unchanged.
                        if (Equals(returnValue, true))
                        {
                           _ = UpdateNonAPCusSupEntityError();
                        }
                    }
                };

                VMService.DialogService.Confirm(dialogParameters);
            }
            else
            {
                ShowPostingEntity = false;
                ShowCussupEntity = true;
                ShowPostingAccount = false;
                ShowCussupAccount = false;
                ShowErrorCorrectionGrid = true;
                ErrorGridTitle = ViewConstants.CussupEntityWindowHeader;
                InitializeErrorCorrectionGrid();
            }
        }

        /// <summary>
        /// Sends MtsTransaction.Entity without changes and, on success, follows the same refresh
        /// path as SaveError: remember the row, drop the details, notify listeners and reload the
        /// list.
        /// </summary>
        private async Task UpdateNonAPCusSupEntityError()
        {
            // Releasing the previous token before creating a new one lets a new request replace
            // any load or save still in progress.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            bool isUpdated = false;
            AddIsBusy();
            try
            {
                // A cancellation ends in the empty catch, so isUpdated stays false and the error
                // alert below is shown.
                isUpdated = await VMService.DataService.AccountsServiceCoreAPI.UpdateMtsInterfaceErrorDetails(MtsTransaction.Entity, cancelToken);
            }
            catch (OperationCanceledException oce)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (isUpdated)
            {
                if (MtsTransaction != null)
                {
                    // The row id is kept before the details are discarded so that
                    // OnRefreshComplete can select the same row after GetErrorsList reloads.
                    _rowId = MtsTransaction.RowId;
                    MtsTransaction.Cleanup();
                    MtsTransaction = null;
                }

                VMService.DialogService.AlertOnUI(MessageType.Success, ResourceHelper.GetResourceTranslation(ResourceTranslationConstants.MtsErrorTransactionUpdated));
                // Other view models listening on this token learn that an error record changed.
                Messenger.Default.Send(isUpdated, ViewModelMessagingToken.MtsInterfaceErrorUpdateToken);
                GetErrorsList();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, ResourceHelper.GetResourceTranslation(ResourceTranslationConstants.MtsErrorTransactionUpdateError));
            }
        }


        private void ShowPostingAccountList()
        {
            ShowPostingEntity = false;
            ShowCussupEntity = false;
            ShowPostingAccount = true;
            ShowCussupAccount = false;
            ShowErrorCorrectionGrid = true;
            ErrorGridTitle = ViewConstants.PostingAccountWindowHeader;
            InitializeErrorCorrectionGrid();
        }

        private void ShowCussupAccountList()
        {
            ShowPostingEntity = false;
            ShowCussupEntity = false;
            ShowPostingAccount = false;
            ShowCussupAccount = true;
            ShowErrorCorrectionGrid = true;
            ErrorGridTitle = ViewConstants.CussupAccountWindowHeader;
            InitializeErrorCorrectionGrid();
        }

        /// <summary>
        /// Used before new details load: it hides every grid and clears the title, unlike
        /// CancelErrorCorrectonGrid, which sets a title.
        /// </summary>
        private void ResetErrorCorrectionGrid()
        {
            ShowPostingEntity = false;
            ShowCussupEntity = false;
            ShowPostingAccount = false;
            ShowCussupAccount = false;
            ShowErrorCorrectionGrid = false;
            ErrorGridTitle = "";
            InitializeErrorCorrectionGrid();
        }

        /// <summary>
        /// Reset only clears the collections that already exist; the null checks allow for grids
        /// that have never been searched.
        /// </summary>
        private void InitializeErrorCorrectionGrid()
        {
            SearchText = "";
            if (PostingEntityList != null)
            {
                PostingEntityList.Reset();
            }

            if (SupplierList != null)
            {
                SupplierList.Reset();
            }

            if (PostingAccountList != null)
            {
                PostingAccountList.Reset();
            }

            if (CussupAccountList != null)
            {
                CussupAccountList.Reset();
            }
        }

        /// <summary>
        /// A blank or whitespace-only search text disables the search, so no grid is queried with
        /// an empty filter.
        /// </summary>
        private bool CanSearchErrorCorrectonGrid()
        {
            return !string.IsNullOrWhiteSpace(SearchText);
        }

        /// <summary>
        /// Only the collection whose flag is set is queried. A collection is created on first use
        /// together with its selection callback, which is how a picked row reaches MtsTransaction.
        /// </summary>
        private void SearchErrorCorrectonGrid()
        {
            if (ShowPostingEntity)
            {
                if (PostingEntityList == null)
                {
                    PostingEntityList = new PostingEntityCollection(NavigationContext, OnPostingEntitySelectedItemChanged);
                }

                PostingEntityList.SearchText = SearchText;
                PostingEntityList.Refresh();
            }

            if (ShowCussupEntity)
            {
                if (SupplierList == null)
                {
                    SupplierList = new MTSSupplierCollection(NavigationContext, OnCussupEntitySelectedItemChanged);
                }

                SupplierList.SearchText = SearchText;
                SupplierList.Refresh();
            }

            if (ShowPostingAccount)
            {
                if (PostingAccountList == null)
                {
                    PostingAccountList = new MTSAccountsCollection(NavigationContext, OnPostingAccountSelectedItemChanged);
                }

                PostingAccountList.SearchText = SearchText;
                PostingAccountList.Refresh();
            }

            if (ShowCussupAccount)
            {
                if (CussupAccountList == null)
                {
                    CussupAccountList = new MTSAccountsCollection(NavigationContext, OnCussupAccountSelectedItemChanged);
                }

                CussupAccountList.SearchText = SearchText;
                CussupAccountList.Refresh();
            }
        }

        /// <summary>
        /// The four selection handlers do nothing without loaded details. A usable selection copies
        /// the identifier into MtsTransaction and marks that field valid, which also changes
        /// IsDirty and so the save button state.
        /// </summary>
        private void OnCussupAccountSelectedItemChanged()
        {
            if (MtsTransaction != null)
            {
                // A selected account without an identifier is ignored here without warning, while
                // the entity handlers show a warning in that case.
                if (CussupAccountList != null && CussupAccountList.SelectedItem != null && !string.IsNullOrWhiteSpace(CussupAccountList.SelectedItem.Identifier))
                {
                    MtsTransaction.CusSuppAccount = CussupAccountList.SelectedItem.Identifier;
                    MtsTransaction.CusSupAccountValid = true;
                }
            }
        }

        private void OnPostingAccountSelectedItemChanged()
        {
            if (MtsTransaction != null)
            {
                if (PostingAccountList != null && PostingAccountList.SelectedItem != null && !string.IsNullOrWhiteSpace(PostingAccountList.SelectedItem.Identifier))
                {
                    MtsTransaction.PostingAccount = PostingAccountList.SelectedItem.Identifier;
                    MtsTransaction.PostingAccountValid = true;
                }
            }
        }

        private void OnCussupEntitySelectedItemChanged()
        {
            if (MtsTransaction != null)
            {
                if (SupplierList != null && SupplierList.SelectedItem != null)
                {
                    // Example: with IsCoyIdSelected true and a supplier whose AccountingCompanyId
                    // is empty, the user gets a warning and CusSupp keeps its old value, even if
                    // CmpId is filled.
                    if (IsCoyIdSelected)
                    {
                        if (!string.IsNullOrWhiteSpace(SupplierList.SelectedItem.AccountingCompanyId))
                        {
                            MtsTransaction.CusSupp = SupplierList.SelectedItem.AccountingCompanyId;
                            MtsTransaction.CusSupEntityValid = true;
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, ResourceHelper.GetResourceTranslation(ResourceTranslationConstants.MtsErrorInvalidSearchSelection));
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(SupplierList.SelectedItem.CmpId))
                        {
                            MtsTransaction.CusSupp = SupplierList.SelectedItem.CmpId;
                            MtsTransaction.CusSupEntityValid = true;
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, ResourceHelper.GetResourceTranslation(ResourceTranslationConstants.MtsErrorInvalidSearchSelection));
                        }
                    }
                }
            }
        }

        private void OnPostingEntitySelectedItemChanged()
        {
            if (MtsTransaction != null)
            {
                if (PostingEntityList != null && PostingEntityList.SelectedItem != null)
                {
                    if (!string.IsNullOrWhiteSpace(PostingEntityList.SelectedItem.Identifier))
                    {
                        MtsTransaction.PostingEntity = PostingEntityList.SelectedItem.Identifier;
                        MtsTransaction.PostingEntityValid = true;
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, ResourceHelper.GetResourceTranslation(ResourceTranslationConstants.MtsErrorInvalidSearchSelection));
                    }
                }
            }
        }

        /// <summary>
        /// Reloads only when FromDate and ToDate pass the rules registered in AddValidationRule.
        /// </summary>
        private void Search()
        {
            if (Validate())
                GetErrorsList();
        }


        /// <summary>
        /// Discards the current list and details and builds a new list from the current filter
        /// fields.
        /// </summary>
        private void GetErrorsList()
        {
            if (ErrorsList != null)
            {
                ErrorsList.Cleanup();
                ErrorsList = null;
            }

            if (MtsTransaction != null)
            {
                MtsTransaction.Cleanup();
                MtsTransaction = null;
            }

            ErrorsList = new MtsInterfaceErrorsListScrollCollection(NavigationContext, GetMtsInterfaceErrordetails);
            ErrorsList.SearchRequest = new MtsInterfaceErrorsRequest { FromDate = FromDate, ToDate = ToDate, InvoiceNo = InvoiceNo};
            // OnRefreshComplete is attached only on this path, which is what reselects the row
            // saved in _rowId.
            ErrorsList.OnRefreshComplete += OnRefreshComplete;
            ErrorsList.Refresh();
        }

        /// <summary>
        /// Example: after saving row "A", _rowId is "A"; if "A" is still in the reloaded list it is
        /// selected and _rowId is cleared. If "A" no longer appears, for instance because the error
        /// is gone, _rowId keeps its value for a later reload.
        /// </summary>
        private void OnRefreshComplete()
        {
            if (!string.IsNullOrWhiteSpace(_rowId))
            {
                if (ErrorsList != null && ErrorsList.Any(x => x.RowId == _rowId))
                {
                    ErrorsList.SelectedItem = ErrorsList.FirstOrDefault(x => x.RowId == _rowId);
                    _rowId = null;
                }
            }
        }



        /// <summary>
        /// Runs as the ErrorsList callback and from Cancel. It always closes the search grid and
        /// drops the old details first, so nothing from the previous row stays visible while the
        /// new row loads.
        /// </summary>
        private async void GetMtsInterfaceErrordetails()
        {
            ResetErrorCorrectionGrid();

            if (MtsTransaction != null)
            {
                MtsTransaction.Cleanup();
                MtsTransaction = null;
            }
            // The details are fetched only when the selected row carries a non-blank RowId;
            // otherwise MtsTransaction stays null.
            if (ErrorsList != null && ErrorsList.SelectedItem != null && ErrorsList.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(ErrorsList.SelectedItem.Entity.RowId))
            {
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();

                MtsInterfaceErrorDetails respose = null;
                AddIsBusy();
                try
                {
                    respose = await VMService.DataService.AccountsServiceCoreAPI.GetMtsInterfaceErrorDetails(ErrorsList.SelectedItem.Entity.RowId, cancelToken);
                }
                catch (OperationCanceledException oce)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                // A null response, whether from cancellation or an empty result, leaves
                // MtsTransaction null and the save button disabled.
                if (respose != null)
                {
                    MtsTransaction = new MtsInterfaceErrorDetailsViewModel(NavigationContext, respose);
                    // Every change to the details re-evaluates whether saving is allowed.
                    MtsTransaction.PropertyChanged += MtsTransaction_PropertyChanged;
                }
            }

        }

        private void MtsTransaction_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void RaiseCommandChanges()
        {
            if (_saveCommand != null) _saveCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// The rules compare calendar dates only. Example: FromDate on the 10th and ToDate on the
        /// 5th of the same month gives the ToDate message; equal dates pass, and a missing date
        /// gives its own message.
        /// </summary>
        private void AddValidationRule()
        {
            AddPropertyValidation(() => FromDate, () =>
            {
                return FromDate.HasValue ? string.Empty : "From date is missing.";
            });


            AddPropertyValidation(() => ToDate, () =>
            {
                if (!ToDate.HasValue)
                {
                    return "To date is missing.";
                }
                else if (FromDate.HasValue && FromDate.Value.Date > ToDate.Value.Date)
                {
                    return "To Date should be greater than or equal to From Date.";
                }

                return string.Empty;
            });
        }

        /// <summary>
        /// Export starts only when the list exists, is not loading, and either has no rows or has
        /// loaded all its pages, so the file holds every matching row and not just the pages
        /// scrolled so far.
        /// </summary>
        private async void ExportExcel(VGridView gridView)
        {
            if (ErrorsList != null && !ErrorsList.IsBusy && (!ErrorsList.Any() || ErrorsList.IsAllPagesLoaded) && ErrorsList.SearchRequest != null)
            {
                await ExportAsync(gridView);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, ResourceHelper.GetResourceTranslation(ResourceTranslationConstants.WaitingForPageLoadExportExcelError));
                return;
            }
        }



        /// <summary>
        /// The export header describes the request that produced the list, not the filter fields as
        /// currently edited.
        /// </summary>
        private async Task ExportAsync(VGridView dataGrid)
        {
            // The file name ends with the current short date and the hour, minute and second, so
            // repeated exports get different names.
            string fileName = string.Format("MTS INTERFACE-ERRORS_{0} {1}-{2}-{3}", DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            string subHeaderText = string.Empty;
            if (ErrorsList.SearchRequest.FromDate.HasValue)
            {
                // Example: with both dates set and no invoice number, the sub-header is "From Date
                // - x", a tab, "To Date - y" and a line break. A given invoice number follows on
                // the next line, or after the tab when ToDate is missing.
                subHeaderText += "From Date - " + ErrorsList.SearchRequest.FromDate.Value.Date.ToString(Constants.ApplicationDateFormat) + "\t";
            }

            if (ErrorsList.SearchRequest.ToDate.HasValue)
            {
                subHeaderText += "To Date - " + ErrorsList.SearchRequest.ToDate.Value.Date.ToString(Constants.ApplicationDateFormat) + "\n";
            }

            if (!string.IsNullOrWhiteSpace(ErrorsList.SearchRequest.InvoiceNo))
            {
                subHeaderText += "Invoice No. - " + ErrorsList.SearchRequest.InvoiceNo;
            }

            string header = string.Format("MTS INTERFACE - ERRORS\n {0}", subHeaderText);

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header);
            formatProvider.Export(workbook, stream);
            // The stream is rewound after writing so that the download reads the workbook from its
            // first byte.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The extension is the first one reported by the xlsx provider, added to the built
            // file name.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response: response,
                                                                              progress: new ProgressIndicator(),
                                                                              customQueueRequest: new CustomQueueRequest { HideDownloadedDocumentOnUI = false }
                                                                              );
            RemoveIsBusy();
            // The file opens with the system's default handler only when the download service
            // returns a path.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, ResourceHelper.GetResourceTranslation(ResourceTranslationConstants.ExportExcelSuccess));
                System.Diagnostics.Process.Start(path);
            }
        }

        /// <summary>
        /// Saving needs loaded details with a non-blank RowId and at least one change, as reported
        /// by IsDirty.
        /// </summary>
        private bool CanSaveError()
        {
            if (MtsTransaction != null && MtsTransaction.Entity != null)
            {
                return !string.IsNullOrWhiteSpace(MtsTransaction.Entity.RowId) && MtsTransaction.IsDirty;
            }

            return false;
        }




        /// <summary>
        /// The check is repeated because the command may run after the state has changed since the
        /// button was last enabled.
        /// </summary>
        private async void SaveError()
        {
            if (CanSaveError())
            {
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();

                bool isUpdated = false;
                bool refresh = true;
                AddIsBusy();
                try
                {
                    isUpdated = await VMService.DataService.AccountsServiceCoreAPI.UpdateMtsInterfaceErrorDetails(MtsTransaction.Entity, cancelToken);

                    //check if any other error with same cussupentity id is present
                    if (isUpdated && !string.IsNullOrWhiteSpace(MtsTransaction.OldCusSupEntity) && !string.IsNullOrWhiteSpace(MtsTransaction.CusSupp) && MtsTransaction.OldCusSupEntity != MtsTransaction.CusSupp)
                    {
                        // The new value is read before the next await so that the bulk update uses
                        // exactly what was saved.
                        string newCusSup = MtsTransaction.Entity.CusSupp;
                        var res = await VMService.DataService.AccountsServiceCoreAPI.GetMtsErrorForSameCusSup(MtsTransaction.OldCusSupEntity, cancelToken);

                        if (res != null && res.Any())
                        {
                            DialogParameters dialogParameters = new DialogParameters
                            {
                                Content = string.Format(ResourceHelper.GetResourceTranslation(ResourceTranslationConstants.AmendMtsErrorSameCusSup), res.Count),
                                CancelButtonContent = ResourceHelper.GetResourceTranslation(ShortTranslationConstants.No),
                                OkButtonContent = ResourceHelper.GetResourceTranslation(ShortTranslationConstants.Yes),
                                Closed = returnValue =>
                                {
                                    // Choosing Yes clears refresh and hands the reload to
                                    // UpdateAllErrorWithSameCusSupEntity, which shows its own
                                    // success message; with No, the usual refresh below runs.
                                    if (Equals(returnValue, true))
                                    {
                                        refresh = false;
                                        _ = UpdateAllErrorWithSameCusSupEntity(res, newCusSup);
                                    }
                                }
                            };

                            VMService.DialogService.Confirm(dialogParameters);
                        }

                    }

                }
                catch (OperationCanceledException oce)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                // A failed save or a cancellation leaves isUpdated false and shows the error
                // message; the details stay loaded so the edits can be retried.
                if (isUpdated)
                {
                    if (refresh)
                    {
                        if (MtsTransaction != null)
                        {
                            _rowId = MtsTransaction.RowId;
                            MtsTransaction.Cleanup();
                            MtsTransaction = null;
                        }

                        VMService.DialogService.AlertOnUI(MessageType.Success, ResourceHelper.GetResourceTranslation(ResourceTranslationConstants.MtsErrorTransactionUpdated));
                        Messenger.Default.Send(isUpdated, ViewModelMessagingToken.MtsInterfaceErrorUpdateToken);
                        GetErrorsList();
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, ResourceHelper.GetResourceTranslation(ResourceTranslationConstants.MtsErrorTransactionUpdateError));
                }
            }
        }

        /// <summary>
        /// Assigns the new cussup entity to each error in the list and saves them one at a time
        /// with a single token; a cancellation stops the loop at the current record. Afterwards it
        /// runs the same reselect-and-reload sequence as a normal save.
        /// </summary>
        private async Task UpdateAllErrorWithSameCusSupEntity(List<MtsInterfaceErrorDetails> list, string newCusSup)
        {
            // No earlier token is released here, so the save's token remains in use until this new
            // one replaces it as current.
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                foreach (var tran in list)
                {
                    tran.CusSupp = newCusSup;
                    var result = await VMService.DataService.AccountsServiceCoreAPI.UpdateMtsInterfaceErrorDetails(tran, cancelToken);
                }

            }
            catch (OperationCanceledException oce)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (MtsTransaction != null)
            {
                _rowId = MtsTransaction.RowId;
                MtsTransaction.Cleanup();
                MtsTransaction = null;
            }

            VMService.DialogService.AlertOnUI(MessageType.Success, ResourceHelper.GetResourceTranslation(ResourceTranslationConstants.MtsErrorTransactionUpdated));
            Messenger.Default.Send(true, ViewModelMessagingToken.MtsInterfaceErrorUpdateToken);
            GetErrorsList();
        }


        /// <summary>
        /// Discards unsaved edits by loading the selected row's details again from the service.
        /// </summary>
        private void Cancel()
        {
            if (MtsTransaction != null)
            {
                MtsTransaction.Cleanup();
                MtsTransaction = null;
            }

            GetMtsInterfaceErrordetails();
        }

        /// <summary>
        /// A false value is ignored; only true starts a search.
        /// </summary>
        private void OnTransactionProcess(bool isProcessed)
        {
            if (isProcessed)
            {
                Search();
            }
        }
        #endregion

        #region CleanUp
        /// <summary>
        /// Unregisters the message first so that no search can start on a view model that is being
        /// torn down.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, ViewModelMessagingToken.MtsInterfaceRefreshToken, OnTransactionProcess);

            // The backing fields are cleared directly, so no property change notification is
            // raised while the view model is disposed.
            if (_mtsTransaction != null)
            {
                _mtsTransaction.Cleanup();
                _mtsTransaction = null;
            }

            if (_errorsList != null)
            {
                _errorsList.Cleanup();
                _errorsList = null;
            }

            if (PostingEntityList != null)
            {
                PostingEntityList.Cleanup();
                PostingEntityList = null;
            }

            if (SupplierList != null)
            {
                SupplierList.Cleanup();
                SupplierList = null;
            }

            if (PostingAccountList != null)
            {
                PostingAccountList.Cleanup();
                PostingAccountList = null;
            }

            if (CussupAccountList != null)
            {
                CussupAccountList.Cleanup();
                CussupAccountList = null;
            }

            // Dropping the cached commands releases their references to this view model's methods.
            _searchCommand = null;
            _exportExcelCommand = null;
            _saveCommand = null;
            _cancelCommand = null;
            _showPostingEntityCommand = null;
            _showCussupEntityCommand = null;
            _showPostingAccountCommand = null;
            _showCussupAccountCommand = null;
            _searchErrorCorrectonGridCommand = null;
            _cancelErrorGridDataCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
