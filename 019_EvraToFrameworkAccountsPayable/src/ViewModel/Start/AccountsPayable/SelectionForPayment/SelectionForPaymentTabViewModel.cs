/*
 * Lists a company's payable invoices in one tab and lets the user act on a selection of them:
 * select for payment and print the result, put payments on hold, create a memo, schedule a payment
 * date, view invoice or supplier bank details, download the invoice document, or export the grid
 * to an Excel workbook. Refresh is the entry point. It rebuilds the context menu from security
 * permissions, recreates the PaymentCollectionViewModel and calls Search, whose completion
 * callback re-sorts the rows. RaiseCommandChanges is handed to the invoice list as a callback and
 * also runs after each Search; it re-evaluates the command guards and recomputes the selected
 * functional total. For entity companies the work goes to child type tabs held in Items, and a
 * probable-matches tab is added or removed depending on the travel company list.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using GalaSoft.MvvmLight.Command;

using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using System.Threading.Tasks;
using System.Windows;
using System.Collections;
using System.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using System.Windows.Media;
using GalaSoft.MvvmLight.Messaging;
using System;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using Document = EvraTo.Contracts.Custom.Document.ShipSureDocumentDownloadResponse;
using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;
using EvraTo.Contracts.Custom;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using DocumentParameters = EvraTo.Framework.Common.Model.FileDialogParameters;
using EvraTo.Framework.Common.Model.DocumentAPI;
using System.Diagnostics;

using EvraTo.Framework.Resource.Helpers;
using System.IO;


namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SelectionForPayment
{
    public class SelectionForPaymentTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Fields
        /// <summary>
        /// Id returned by the last report request. When both PDF and Excel are chosen, the Excel
        /// request's id replaces the PDF one.
        /// </summary>
        private string _reportRequestId;

        /// <summary>
        /// Child tabs used for entity companies. Initialise builds them; for other companies this
        /// stays null, which skips the entity branch of Refresh.
        /// </summary>
        private INavigationChildCollection _items;
        /// <summary>
        /// Type tabs created in Initialise for entity companies and kept so Cleanup can release
        /// them. The first is built with the flags (true, false) and the second with (false, true).
        /// </summary>
        private SelectionForPaymentTypeTabViewModel _selectForPaymentTabNonInterComapany;
        private SelectionForPaymentTypeTabViewModel _selectForPaymentTabInterComapany;
        private bool _isAccountVisible;
        private bool _isEnteredByVisible;
        /// <summary>
        /// One wrapper per AccountsPayableListAdditionalColumnsEnum value, all unselected at
        /// construction. Ticking or unticking one runs SetSelectedColumnsNumber.
        /// </summary>
        private SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;
        /// <summary>
        /// Account lines for a voucher, filled by GetLineDetailsListAsync. The collection is
        /// created on first use and cleared, not replaced, on each later lookup.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _lineDetailsList;
        private bool _isSelectForPaymentVisible;
        /// <summary>
        /// Visibility flags set by Refresh. Each is reset to false first and turned on only when
        /// the company type is set, differs from the non-intercompany key, and the matching
        /// permission is granted.
        /// </summary>
        private bool _isSelectForPaymentControlVisible;
        private bool _isSelectForPaymentOnHoldControlVisible;
        private bool _isCreateMemoControlVisible;

        private RelayCommand<object> _getLineDetailsCommand;

        /// <summary>
        /// Voucher handed to a newly built PaymentCollectionViewModel and then cleared, so only the
        /// first rebuild after it is set receives it.
        /// </summary>
        public string DefaultSelectedInvoice;
        private BankDetailDialogViewModel _bankDetailDialog;
        private InvoiceCommentDialogViewModel _deferPayment;
        private SelectForPaymentDialogViewModel _selectPaymentDialog;
        /// <summary>
        /// Invoices shown in the grid. The list is replaced rather than reused whenever the company
        /// or the Account column setting changes.
        /// </summary>
        private PaymentCollectionViewModel _invoiceList;
        /// <summary>
        /// Context menu entries, rebuilt on each Refresh from permissions and the kind of company.
        /// </summary>
        private List<MenuItem> _invoiceContextMenu;

        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        private RelayCommand<AvailableForPostingWrapper> _orderDetailCommand;
        private RelayCommand _displayInvoiceDetailCommand;
        private RelayCommand _displayBankDetailCommand;
        private RelayCommand _deferPaymentCommand;
        private RelayCommand _selectForPaymentCommand;
        private RelayCommand<AvailableForPostingWrapper> _downloadInvoiceDocumentCommand;
        private RelayCommand _createInvoiceMemoCommand;
        private RelayCommand _schedulePaymentDateCommand;
        private RelayCommand<VGridView> _exportCommand;
        private string _exportFileName;
        /// <summary>
        /// Accounting company id captured in Refresh for non-entity companies. It is used as the
        /// messenger token in RefreshAllTabs and in the export file name.
        /// </summary>
        private string _coy_Id;
        /// <summary>
        /// Company display text used in the exported workbook's title. It is CoyAndCoyNameDisplay
        /// for non-intercompany companies and AccountingCompanyDisplay otherwise.
        /// </summary>
        private string _coyIdShortName;
        /// <summary>
        /// Grid passed in by the export command and read by SetCulture and CreateWorkbook.
        /// </summary>
        private VGridView _dataGrid = null;
        /// <summary>
        /// Thread culture saved by SetCulture when it switches culture. It is null when no switch
        /// happened, so RestoreCulture then does nothing.
        /// </summary>
        private CultureInfo _cultureToRestore;
        private bool _isForEntity;
        /// <summary>
        /// Sum of FunctionalAmount over the selected invoices. RaiseCommandChanges recomputes it,
        /// and it is passed to the select-for-payment navigation.
        /// </summary>
        private decimal _totalFunctionalAmount;
        private bool _showVChatOnView;
        /// <summary>
        /// Extra tab for travel companies, created and removed by Refresh.
        /// </summary>
        private SelectionForPaymentTypeTabViewModel _selectForPaymentProbableMatchesTab;
        private bool _isTravelCoy;
        /// <summary>
        /// Companies that count as travel companies. Refresh compares the current company id with
        /// each entry's Identifier.
        /// </summary>
        private List<Lookup> _travelCoyList;
        private bool _isSchedulePaymentDateVisible;
        #endregion

        #region Proeprties
        public INavigationChildCollection Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// Drives the Account column. A change also needs a rebuilt InvoiceList, because the value
        /// goes into its constructor.
        /// </summary>
        public bool IsAccountVisible
        {
            get { return _isAccountVisible; }
            set { Set(() => IsAccountVisible, ref _isAccountVisible, value); }
        }

        public bool IsEnteredByVisible
        {
            get { return _isEnteredByVisible; }
            set { Set(() => IsEnteredByVisible, ref _isEnteredByVisible, value); }
        }

        public SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get { return _additionalColumnsWrapper; }
            set { Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value); }
        }

        public SpecialisedObservableCollection<Lookup> LineDetailsList
        {
            get { return _lineDetailsList; }
            set { Set(() => LineDetailsList, ref _lineDetailsList, value); }
        }

        public bool IsSelectForPaymentVisible
        {
            get { return _isSelectForPaymentVisible; }
            set { Set(() => IsSelectForPaymentVisible, ref _isSelectForPaymentVisible, value); }
        }

        public bool IsSelectForPaymentControlVisible
        {
            get { return _isSelectForPaymentControlVisible; }
            set { Set(() => IsSelectForPaymentControlVisible, ref _isSelectForPaymentControlVisible, value); }
        }

        public bool IsSelectForPaymentOnHoldControlVisible
        {
            get { return _isSelectForPaymentOnHoldControlVisible; }
            set { Set(() => IsSelectForPaymentOnHoldControlVisible, ref _isSelectForPaymentOnHoldControlVisible, value); }
        }

        public bool IsCreateMemoControlVisible
        {
            get { return _isCreateMemoControlVisible; }
            set { Set(() => IsCreateMemoControlVisible, ref _isCreateMemoControlVisible, value); }
        }

        public PaymentCollectionViewModel InvoiceList
        {
            get { return _invoiceList; }
            set { Set(() => InvoiceList, ref _invoiceList, value); }
        }

        public List<MenuItem> InvoiceContextMenu
        {
            get { return _invoiceContextMenu; }
            set { Set(() => InvoiceContextMenu, ref _invoiceContextMenu, value); }
        }


        public string ExportFileName
        {
            get { return _exportFileName; }
            set { Set(() => ExportFileName, ref _exportFileName, value); }
        }

        public bool IsForEntity
        {
            get { return _isForEntity; }
            set { Set(() => IsForEntity, ref _isForEntity, value); }
        }

        /// <summary>
        /// Bound total of the selected invoices' functional amounts; only RaiseCommandChanges
        /// writes it.
        /// </summary>
        public decimal TotalFunctionalAmount
        {
            get { return _totalFunctionalAmount; }
            set { Set(() => TotalFunctionalAmount, ref _totalFunctionalAmount, value); }
        }

        public bool ShowVChatOnView
        {
            get { return _showVChatOnView; }
            set { Set(() => ShowVChatOnView, ref _showVChatOnView, value); }
        }

        public bool IsTravelCoy
        {
            get { return _isTravelCoy; }
            set { Set(() => IsTravelCoy, ref _isTravelCoy, value); }
        }

        /// <summary>
        /// Setting this replaces the travel company list. The probable-matches tab only follows the
        /// change on the next Refresh.
        /// </summary>
        public List<Lookup> TravelCoyList
        {
            get { return _travelCoyList; }
            set { Set(() => TravelCoyList, ref _travelCoyList, value); }
        }

        public bool IsSchedulePaymentDateVisible
        {
            get { return _isSchedulePaymentDateVisible; }
            set { Set(() => IsSchedulePaymentDateVisible, ref _isSchedulePaymentDateVisible, value); }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Each command is created on first read and then reused. Cleanup sets the fields back to
        /// null, so a later read builds a new one. This command takes the voucher number as its
        /// parameter.
        /// </summary>
        public RelayCommand<object> GetLineDetailsCommand
        {
            get { return _getLineDetailsCommand ?? (_getLineDetailsCommand = new RelayCommand<object>(GetLineDetailsList)); }
        }

        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            // Takes the toggled AccountsPayableListAdditionalColumnsWrapper as its parameter.
            get { return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber)); }
        }

        public RelayCommand<AvailableForPostingWrapper> OrderDetailCommand
        {
            get { return _orderDetailCommand ?? (_orderDetailCommand = new RelayCommand<AvailableForPostingWrapper>(NavigateToOrder)); }
        }

        public RelayCommand DisplayInvoiceDetailCommand
        {
            // Guarded by CanShowInvoiceDetail, which needs exactly one selected invoice.
            get { return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail)); }
        }

        public RelayCommand DisplayBankDetailCommand
        {
            get { return _displayBankDetailCommand ?? (_displayBankDetailCommand = new RelayCommand(ShowBankDetail, CanShowBankDetail)); }
        }

        public RelayCommand DeferPaymentCommand
        {
            // Guarded by CanDefer: at least one selected invoice and an active company.
            get { return _deferPaymentCommand ?? (_deferPaymentCommand = new RelayCommand(DeferPayment, CanDefer)); }
        }

        public RelayCommand SelectForPaymentCommand
        {
            get { return _selectForPaymentCommand ?? (_selectForPaymentCommand = new RelayCommand(SelectForPayment, CanSelectForPayment)); }
        }

        public RelayCommand<AvailableForPostingWrapper> DownloadInvoiceDocumentCommand
        {
            // Has no guard; GetInvoiceDocument ignores a null row or a row without an entity.
            get { return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<AvailableForPostingWrapper>(DownloadInvoiceDocument)); }
        }

        public RelayCommand CreateInvoiceMemoCommand
        {
            get { return _createInvoiceMemoCommand ?? (_createInvoiceMemoCommand = new RelayCommand(CreateInvoiceMemo, CanCreateInvoiceMemo)); }
        }

        public RelayCommand SchedulePaymentDateCommand
        {
            // Guarded by CanSchedulePaymentDate, which needs all selected invoices to share one
            // scheduled date.
            get { return _schedulePaymentDateCommand ?? (_schedulePaymentDateCommand = new RelayCommand(SchedulePaymentDate, CanSchedulePaymentDate)); }
        }

        public RelayCommand<VGridView> ExportCommand
        {
            // Expects the grid view as its parameter and has no guard.
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportSelectionForPaymentList)); }
        }

        #endregion

        /// <summary>
        /// Maps the entity type to two flags: ForEntity selects the tabbed layout and VChat turns
        /// on chat in the invoice dialog. Any other type leaves both false. InvoiceList starts as
        /// an empty collection so bindings and Reset have an object before the first Refresh.
        /// </summary>
        public SelectionForPaymentTabViewModel(INavigationContext context, VesselEntityType coyType)
            : base(context, "SELECT FOR PAYMENT", false)
        {
            InvoiceList = new PaymentCollectionViewModel();
            IsForEntity = coyType == VesselEntityType.ForEntity;
            // One unselected wrapper is built for every enum value, in the order
            // EnumsHelper.GetValues returns them.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper { IsSelected = false, AdditionalColumn = x }).ToList());

            ShowVChatOnView = coyType == VesselEntityType.VChat;
        }
        /// <summary>
        /// Design-time constructor. Only in design mode does it fill Items, with two sample type
        /// tabs.
        /// </summary>
        public SelectionForPaymentTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "SELECT FOR PAYMENT", false)
        {
            InvoiceList = new PaymentCollectionViewModel();

            if (IsInDesignMode)
            {
                Items = new TabCollectionViewModel(NavigationContext, new SelectionForPaymentTypeTabViewModel(NavigationContext, true, true), new SelectionForPaymentTypeTabViewModel(NavigationContext, false, false));
            }
        }

        /// <summary>
        /// For entity companies the two type tabs and their collection are built before
        /// base.Initialise runs. Other companies keep Items null.
        /// </summary>
        public override void Initialise()
        {
            if (IsForEntity)
            {
                _selectForPaymentTabNonInterComapany = new SelectionForPaymentTypeTabViewModel(NavigationContext, true, false);
                _selectForPaymentTabInterComapany = new SelectionForPaymentTypeTabViewModel(NavigationContext, false, true);
                Items = new TabCollectionViewModel(NavigationContext, _selectForPaymentTabNonInterComapany, _selectForPaymentTabInterComapany);
            }
            base.Initialise();
        }

        /// <summary>
        /// Command handler. It does nothing when the parameter isn't a non-blank string, no company
        /// is set, or the company's id is blank. Being async void, the command returns before the
        /// lookup ends.
        /// </summary>
        private async void GetLineDetailsList(object voucher)
        {
            var voucherNumber = voucher as string;
            if (Parameter != null)
            {
                if (!string.IsNullOrWhiteSpace(voucherNumber) && !string.IsNullOrWhiteSpace(Parameter.Entity.AccountingCompanyId))
                {
                    await GetLineDetailsListAsync(Parameter.Entity.AccountingCompanyId, voucherNumber);
                }
            }
        }

        /// <summary>
        /// Reuses the same collection instance and clears it first, so bindings to LineDetailsList
        /// keep working between vouchers. The current token is released and a new one created for
        /// this lookup. A cancelled call ends with the list empty. The busy marker is removed in
        /// finally whatever the outcome; exceptions other than cancellation are not caught here.
        /// </summary>
        private async Task GetLineDetailsListAsync(string coyId, string voucherNumber)
        {
            if (LineDetailsList == null)
            {
                LineDetailsList = new SpecialisedObservableCollection<Lookup>();
            }
            else
            {
                LineDetailsList.Cleanup();
            }

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            IList<Lookup> result = null;
            LineDetailsList.AddIsBusy();
            try
            {
                if (!string.IsNullOrEmpty(coyId) && !string.IsNullOrEmpty(voucherNumber))
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountInfoByVoucher(coyId, voucherNumber, token);
                }

                // An empty or null result leaves the list empty.
                if (result != null && result.Any())
                {
                    LineDetailsList.AddRange(result);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                LineDetailsList.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Runs after an additional-column checkbox changes. SelectedItemCount is recounted over
        /// all wrappers; for example, Account and EnteredBy ticked gives 2. Only the Account column
        /// needs the data reloaded, because its visibility is fixed when PaymentCollectionViewModel
        /// is built; EnteredBy only flips a flag. An item that isn't a wrapper is ignored.
        /// </summary>
        public void SetSelectedColumnsNumber(object item)
        {
            AccountsPayableListAdditionalColumnsWrapper changedItem = null;
            if (item != null)
            {
                changedItem = item as AccountsPayableListAdditionalColumnsWrapper;
            }

            if (AdditionalColumnsWrapper != null && changedItem != null)
            {
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();

                if (changedItem.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    IsAccountVisible = changedItem.IsSelected;

                    // Re-instantiate InvoiceList
                    InvoiceList = new PaymentCollectionViewModel(NavigationContext, Parameter.AccountingCompanyId, IsAccountVisible, RaiseCommandChanges,
                                                                                        InvoiceStatusCategory.OnHold, false, DefaultSelectedInvoice, null, IsForEntity);
                    // The new list is empty until Search refreshes it with the current Account
                    // setting.
                    Search();
                }
                else if (changedItem.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    IsEnteredByVisible = changedItem.IsSelected;
                }

                //Refresh property to clear Defalt
                DefaultSelectedInvoice = null;
                // The composed text has no placeholders, so string.Format returns it unchanged:
                // the company id, the fixed text, and the current short date in the thread
                // culture.
                ExportFileName = string.Format(Parameter.AccountingCompanyId + "_Select For Payment_" + DateTime.Now.ToShortDateString(), string.Empty);
            }
        }


        /// <summary>
        /// Opens the order in the purchasing module. It is skipped unless the row has both an order
        /// and a company id.
        /// </summary>
        private void NavigateToOrder(AvailableForPostingWrapper selectedInvoiceDetails)
        {
            if (selectedInvoiceDetails != null && selectedInvoiceDetails.Entity != null && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.Order) && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.AccountingCompanyID))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedInvoiceDetails.Entity.Order, selectedInvoiceDetails.Entity.AccountingCompanyID);
            }
        }
        /// <summary>
        /// Detaches the completion callback before clearing, so the old list no longer runs the
        /// sorting callback set by Search.
        /// </summary>
        private void Reset()
        {
            if (InvoiceList != null)
            {
                InvoiceList.OnRefreshComplete = null;
                InvoiceList.CleanupItems();
                InvoiceList.Clear();
            }
        }

        /// <summary>
        /// Called with the chosen company. The order matters. The old list is reset, all action
        /// flags and the menu are cleared, and then the four permission-gated entries are added
        /// only when the company type is set and isn't the non-intercompany key. Non-entity
        /// companies get two more menu items and a new InvoiceList that is searched right away.
        /// Entity companies refresh their child tabs instead.
        /// </summary>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            Reset();

            IsCreateMemoControlVisible = false;
            IsSelectForPaymentControlVisible = false;
            IsSelectForPaymentOnHoldControlVisible = false;
            IsTravelCoy = false;
            InvoiceContextMenu = new List<MenuItem>();
            IsSchedulePaymentDateVisible = false;

            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.AccountingCompanyType))
            {
                if (parameter.AccountingCompanyType != EnumsHelper.GetKeyValue(AccountingCompanyType.NonInterCompany))
                {
                    // Each permission is read from the AccountsPayable module by its own security
                    // key. Granting it both shows the matching control and adds its menu entry.
                    var hasSelectForPaymentSecurity = VMService.ModuleService.GetSecurityKey("AccountsPayable", "6D72BD42-853E-4CFB-BFF3-14C625CA10F2");

                    if (hasSelectForPaymentSecurity.Permission)
                    {
                        IsSelectForPaymentControlVisible = true;

                        InvoiceContextMenu.Add(new MenuItem { Label = "Select For Payment", Command = SelectForPaymentCommand, Icon = "SelectForPaymentGeometry" });
                    }
                }

                if (parameter.AccountingCompanyType != EnumsHelper.GetKeyValue(AccountingCompanyType.NonInterCompany))
                {
                    var hasSetPaymentOnHoldSecurity = VMService.ModuleService.GetSecurityKey("AccountsPayable", "6643C9C6-1AF4-46F4-9D90-ED899F49D8C5");

                    if (hasSetPaymentOnHoldSecurity.Permission)
                    {
                        IsSelectForPaymentOnHoldControlVisible = true;

                        InvoiceContextMenu.Add(new MenuItem { Label = "Set Payment On Hold", Command = DeferPaymentCommand, Icon = "HoldGeometry" });
                    }
                }

                if (parameter.AccountingCompanyType != EnumsHelper.GetKeyValue(AccountingCompanyType.NonInterCompany))
                {
                    var hasCreateMemoSecurity = VMService.ModuleService.GetSecurityKey("AccountsPayable", "30359BA7-EB99-49E3-B0CD-8578BF955B13");

                    if (hasCreateMemoSecurity.Permission)
                    {
                        IsCreateMemoControlVisible = true;

                        InvoiceContextMenu.Add(new MenuItem { Label = "Create Invoice Memo", Command = CreateInvoiceMemoCommand, Icon = "PlusGeometry" });
                    }
                }
                if (parameter.AccountingCompanyType != EnumsHelper.GetKeyValue(AccountingCompanyType.NonInterCompany))
                {
                    var hasSchedulePaymentDateSecurity = VMService.ModuleService.GetSecurityKey("AccountsPayable", "FB12ACBA-BA7F-4C6B-9A7B-1BC8F7488ECB");

                    if (hasSchedulePaymentDateSecurity.Permission)
                    {
                        IsSchedulePaymentDateVisible = true;

                        InvoiceContextMenu.Add(new MenuItem { Label = "Schedule Payment Date", Command = SchedulePaymentDateCommand, Icon = "ChangeDueDateGeometry" });
                    }
                }
            }

            if (parameter != null)
            {
                // These two entries and the rebuilt list apply to every non-entity company,
                // whatever its type or permissions.
                if (!IsForEntity)
                {
                    InvoiceContextMenu.Add(new MenuItem { Label = "Display Supplier Bank Detail", Command = DisplayBankDetailCommand, Icon = "DisplayBankDetailGeometry" });

                    InvoiceContextMenu.Add(new MenuItem { Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry" });

                    InvoiceList = new PaymentCollectionViewModel(NavigationContext, parameter.AccountingCompanyId, IsAccountVisible, RaiseCommandChanges,
                                                                                        InvoiceStatusCategory.OnHold, false, DefaultSelectedInvoice, null, IsForEntity);
                    // Cleared after being passed in, so a later rebuild doesn't reapply the
                    // default selection.
                    DefaultSelectedInvoice = null;

                    Search();
                    ExportFileName = string.Format(Parameter.AccountingCompanyId + "_Select For Payment_" + DateTime.Now.ToShortDateString(), string.Empty);
                    _coy_Id = string.Empty;
                    // Keeps this company id for the messenger token and the export file name.
                    _coy_Id = Parameter.AccountingCompanyId;
                    _coyIdShortName = parameter.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.NonInterCompany) ? parameter.CoyAndCoyNameDisplay : parameter.AccountingCompanyDisplay;
                }
            }

            // IsTravelCoy was reset to false above. It becomes true only when the travel list
            // holds an entry whose Identifier equals the current company id.
            if (IsForEntity && Items != null)
            {
                if (_travelCoyList != null && _travelCoyList.Any() && Parameter != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId))
                {
                    IsTravelCoy = _travelCoyList.Any(x => x.Identifier == Parameter.AccountingCompanyId);
                }

                // The probable-matches tab is removed when no longer needed and added only when
                // missing, so repeated refreshes never add it twice. All child tabs are then
                // refreshed with the company.
                if (!IsTravelCoy && _selectForPaymentProbableMatchesTab != null && Items.Contains(_selectForPaymentProbableMatchesTab))
                {
                    Items.Remove(_selectForPaymentProbableMatchesTab);
                    _selectForPaymentProbableMatchesTab = null;
                }
                else if (IsTravelCoy && (_selectForPaymentProbableMatchesTab == null || !Items.Contains(_selectForPaymentProbableMatchesTab)))
                {
                    _selectForPaymentProbableMatchesTab = new SelectionForPaymentTypeTabViewModel(NavigationContext, false, false, true);
                    Items.Add(_selectForPaymentProbableMatchesTab);
                }

                Items.Refresh(Parameter);
            }
        }

        /// <summary>
        /// True only when exactly one invoice is selected; zero or several selections disable the
        /// command.
        /// </summary>
        public bool CanShowInvoiceDetail()
        {
            if (InvoiceList != null && InvoiceList.SelectedItemCount == 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Opens the invoice dialog for the first selected invoice, with its voucher and header id.
        /// It also passes whether memo creation is allowed, the entity flag, the approval type from
        /// GetApprovalInvoiceType, and the chat flag.
        /// </summary>
        public void ShowInvoiceDetail()
        {
            if (InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().FirstOrDefault() != null)
            {
                var invoice = InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().FirstOrDefault().Entity;
                var approvalType = GetApprovalInvoiceType(invoice);

                VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, Parameter.AccountingCompanyId, InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().FirstOrDefault().Entity.VoucherNumber, InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().FirstOrDefault().Entity.InvoiceHeaderId, IsCreateMemoControlVisible, _isForEntity, approvalType, ShowVChatOnView);
            }
        }

        public bool CanShowBankDetail()
        {
            if (InvoiceList != null && InvoiceList.SelectedItemCount == 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Relies on CanShowBankDetail having ensured one selected invoice, and reads the supplier
        /// id and name from it.
        /// </summary>
        public void ShowBankDetail()
        {
            VMService.ModuleNavigationService.Common.NavigateBankDetailView(NavigationContext, InvoiceList.SelectedItems.FirstOrDefault().Entity.SupplierId, InvoiceList.SelectedItems.FirstOrDefault().Entity.SupplierName);
        }

        public bool CanDefer()
        {
            return Parameter != null && InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any() && !Parameter.IsCoyInactive;
        }

        /// <summary>
        /// Several selections go to the dialog as a list of entities; a single one goes as
        /// SelectedItem's entity. RefreshAllTabs is handed to the dialog as its callback, and the
        /// dialog is kept so Cleanup can release it.
        /// </summary>
        private void DeferPayment()
        {
            if (InvoiceList.SelectedItems.Count > 1)
            {
                _deferPayment = new InvoiceCommentDialogViewModel(NavigationContext, InvoiceCommentFunctionality.PaymentOnHold, Parameter.AccountingCompanyId, InvoiceList.SelectedItems.Select(x => x.Entity).ToList(), RefreshAllTabs);
            }
            else
            {
                _deferPayment = new InvoiceCommentDialogViewModel(NavigationContext, InvoiceCommentFunctionality.PaymentOnHold, Parameter.AccountingCompanyId, InvoiceList.SelectedItem.Entity, RefreshAllTabs);
            }

            VMService.DialogService.ShowInContext("AccountsPayable", "InvoiceCommentDialogView", _deferPayment, NavigationContext);
        }

        /// <summary>
        /// Maps the invoice's source type to an approval type. The non-PO source key gives NonPO,
        /// the OnHire key gives OffHire, and any other value gives null.
        /// </summary>
        private static AwaitingApprovalInvoiceTypeEnum? GetApprovalInvoiceType(AccountsPayableInvoice selectedInv)
        {
            AwaitingApprovalInvoiceTypeEnum? approvalInvoiceType = null;

            if (selectedInv.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.NonPOInvoice))
            {
                approvalInvoiceType = AwaitingApprovalInvoiceTypeEnum.NonPO;
            }
            else if (selectedInv.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.OnHire))
            {
                approvalInvoiceType = AwaitingApprovalInvoiceTypeEnum.OffHire;
            }

            return approvalInvoiceType;
        }

        /// <summary>
        /// Needs a company with a non-empty id, at least one selected AvailableForPostingWrapper,
        /// and an active company.
        /// </summary>
        private bool CanSelectForPayment()
        {
            return Parameter != null && !string.IsNullOrEmpty(Parameter.AccountingCompanyId) && InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().Any() && !Parameter.IsCoyInactive;
        }

        /// <summary>
        /// Sends the selection, the functional currency and TotalFunctionalAmount to the
        /// select-for-payment navigation. ConfirmPaymentPrint is the callback that receives the
        /// chosen print options.
        /// </summary>
        private void SelectForPayment()
        {
            if (InvoiceList != null && InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().Any())
            {
                VMService.ModuleNavigationService.AccountsPayable.NavigateSelectForPayment(NavigationContext, Parameter.AccountingCompanyId, InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().ToList(), ConfirmPaymentPrint, Parameter.FunctionalCurrency, TotalFunctionalAmount, false);
            }
        }

        /// <summary>
        /// Prints only when PDF, Excel or both were requested; with neither, nothing happens.
        /// </summary>
        private void ConfirmPaymentPrint(bool isPdf, bool isExcel, string selectedBankAccountName, string voucherListCSV, string payType)
        {
            if (isPdf || isExcel)
            {
                AddIsBusy();
                PrintSelectedInvoices(selectedBankAccountName, voucherListCSV, payType, isPdf, isExcel);
                RemoveIsBusy();
            }

        }

        /// <summary>
        /// Fetches the PDF and Excel report definitions for the requested formats, fills both with
        /// the same parameters, and queues each as a separate report request. If neither definition
        /// comes back, including after cancellation, the can't-print message is shown.
        /// </summary>
        private async void PrintSelectedInvoices(string selectedBankAccountName, string voucherListCSV, string payType, bool isPdf, bool isExcel)
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Each stays null when its format wasn't requested or its fetch was cancelled.
            ReportLight reportRequest = null;
            ReportLight reportRequestExcel = null;

            try
            {
                if (isPdf)
                {
                    reportRequest =
                              await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccountsPayableAvailableForPaymentPDFVersion), token);
                }

                if (isExcel)
                {
                    reportRequestExcel =
                              await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccountsPayableAvailableForPaymentExcelVersion), token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (reportRequest != null || reportRequestExcel != null)
            {
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;

                    // Parameters are matched by substring in a fixed order, so the first matching
                    // branch wins. The order is company id, voucher list, vessel name, bank name,
                    // then pay type. Parameters matching none of these keep their values.
                    foreach (var p in reportRequest.ReportParameters)
                    {
                        if (p.ParameterName.Contains("@accountingCompanyId"))
                        {
                            p.ValueToSet = new List<object> { Parameter.AccountingCompanyId };
                        }
                        else if (p.ParameterName.Contains("@voucherListCSV"))
                        {
                            p.ValueToSet = new List<object> { voucherListCSV };
                        }
                        else if (p.ParameterName.Contains("VesselName"))
                        {
                            p.ValueToSet = new List<object> { Parameter.Entity.VesselName };
                        }
                        else if (p.ParameterName.Contains("BankName"))
                        {
                            p.ValueToSet = new List<object> { selectedBankAccountName };

                        }
                        else if (p.ParameterName.Contains("PayType"))
                        {
                            p.ValueToSet = new List<object> { payType };
                        }
                    }

                    AddIsBusy();
                    try
                    {
                        // A blank id, which also results from cancellation, shows the error alert.
                        // Otherwise the id is published for download.
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                        SendRequestMessenger(_reportRequestId);
                    }
                }

                // Same parameter filling and queuing as for PDF, with the Excel format set.
                if (reportRequestExcel != null)
                {
                    reportRequestExcel.ReportFormat = ReportExportTypes.Excel;

                    foreach (var p in reportRequestExcel.ReportParameters)
                    {
                        if (p.ParameterName.Contains("@accountingCompanyId"))
                        {
                            p.ValueToSet = new List<object> { Parameter.AccountingCompanyId };
                        }
                        else if (p.ParameterName.Contains("@voucherListCSV"))
                        {
                            p.ValueToSet = new List<object> { voucherListCSV };
                        }
                        else if (p.ParameterName.Contains("VesselName"))
                        {
                            p.ValueToSet = new List<object> { Parameter.Entity.VesselName };
                        }
                        else if (p.ParameterName.Contains("BankName"))
                        {
                            p.ValueToSet = new List<object> { selectedBankAccountName };

                        }
                        else if (p.ParameterName.Contains("PayType"))
                        {
                            p.ValueToSet = new List<object> { payType };
                        }
                    }

                    AddIsBusy();
                    try
                    {
                        // Reuses _reportRequestId, so after both formats it holds the Excel
                        // request's id.
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequestExcel, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                        SendRequestMessenger(_reportRequestId);
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, Messages.CanNotPrintMessage);
            }
        }

        /// <summary>
        /// Publishes the queued request id as an added CustomQueueRequest through the default
        /// messenger, tagged with this navigation context's id. Its flags ask for the downloaded
        /// file to be opened and a success message to be shown.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            var customQueRequest = new CustomQueueRequest();
            customQueRequest.RequestId = reportRequestId;
            customQueRequest.OpenDownloadedFile = true;
            customQueRequest.ShowFileDownloadedMessage = true;
            customQueRequest.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueRequest, ChangeTypes.Add, NavigationContext.ID));
        }

        /// <summary>
        /// Starts the download without awaiting it, so the command returns at once.
        /// </summary>
        private void DownloadInvoiceDocument(AvailableForPostingWrapper selectedDocument)
        {
            var downloadTask = GetInvoiceDocument(selectedDocument);
        }

        /// <summary>
        /// Requests the invoice document by entity type id, company and voucher number. A non-blank
        /// returned path is passed to Process.Start. Cancellation is swallowed, and the busy marker
        /// is removed in finally.
        /// </summary>
        private async Task GetInvoiceDocument(AvailableForPostingWrapper selectedDocument)
        {
            if (selectedDocument != null && selectedDocument.Entity != null)
            {
                var path = string.Empty;

                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                AddIsBusy();

                try
                {
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest { EttId = selectedDocument.Entity.EttId, CoyId = selectedDocument.Entity.AccountingCompanyID, InhVoucher = selectedDocument.Entity.VoucherNumber }, null, cancelToken);

                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        Process.Start(path);
                    }
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Announces the hold change twice through the default messenger: once without a token, and
        /// once with the company id as token, which reaches only recipients registered with that
        /// token. It then reloads this list.
        /// </summary>
        private void RefreshAllTabs()
        {
            Messenger.Default.Send(InvoiceCommentFunctionality.PaymentOnHold);
            Messenger.Default.Send(InvoiceCommentFunctionality.PaymentOnHold, _coy_Id);
            Search();
        }

        /// <summary>
        /// Refreshes the invoice list and sets a completion callback that orders the rows by
        /// SupplierTypeKey, then by supplier name. For example, type keys 2, 1, 1 with names B, C,
        /// A end as 1A, 1C, 2B. Command state and the selected total are updated at the end.
        /// </summary>
        private void Search()
        {
            AddIsBusy();
            InvoiceList.Refresh();
            InvoiceList.OnRefreshComplete = () =>
            {
                if (InvoiceList != null && InvoiceList.Any())
                {
                    // The sorted copy is materialised with ToList before the list is emptied, so
                    // refilling doesn't read from the collection being cleared.
                    var recordsSortedNewType = InvoiceList.OrderBy(x => x.SupplierTypeKey).ThenBy(x => x.Entity.SupplierName).ToList();

                    InvoiceList.RemoveRange(InvoiceList);
                    InvoiceList.AddRange(recordsSortedNewType);
                }
            };
            RemoveIsBusy();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Only commands already created need notifying, hence the null checks.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_displayInvoiceDetailCommand != null)
            {
                _displayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }

            if (_displayBankDetailCommand != null)
            {
                _displayBankDetailCommand.RaiseCanExecuteChanged();
            }

            if (_selectForPaymentCommand != null)
            {
                _selectForPaymentCommand.RaiseCanExecuteChanged();
            }

            if (_exportCommand != null)
            {
                _exportCommand.RaiseCanExecuteChanged();
            }

            if (_deferPaymentCommand != null)
            {
                _deferPaymentCommand.RaiseCanExecuteChanged();
            }

            if (_createInvoiceMemoCommand != null)
            {
                _createInvoiceMemoCommand.RaiseCanExecuteChanged();
            }

            // TotalFunctionalAmount is the sum of FunctionalAmount over the selected items; for
            // example, 100.00 and 250.50 give 350.50. With no list or no selection collection it
            // is zero.
            if (InvoiceList != null && InvoiceList.SelectedItems != null)
            {
                TotalFunctionalAmount = InvoiceList.SelectedItems.Select(x => x.Entity.FunctionalAmount).Sum();
            }
            else
            {
                TotalFunctionalAmount = decimal.Zero;
            }
            if (_schedulePaymentDateCommand != null)
            {
                _schedulePaymentDateCommand.RaiseCanExecuteChanged();
            }

        }

        /// <summary>
        /// Needs exactly one selected invoice that is an AvailableForPostingWrapper, and an active
        /// company.
        /// </summary>
        private bool CanCreateInvoiceMemo()
        {
            return Parameter != null && InvoiceList != null && InvoiceList.SelectedItemCount == 1 && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().FirstOrDefault() != null && !Parameter.IsCoyInactive;
        }

        /// <summary>
        /// Builds a minimal InvoiceHeader with the company, voucher and header id of the single
        /// selected invoice, for the memo dialog.
        /// </summary>
        private void CreateInvoiceMemo()
        {
            if (Parameter != null && InvoiceList != null && InvoiceList.SelectedItemCount == 1 && InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().FirstOrDefault() != null)
            {
                var invoiceHeaderEntity = new InvoiceHeader
                {
                    AccountingCompanyID = Parameter.AccountingCompanyId,
                    VoucherNumber = InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().FirstOrDefault().Entity.VoucherNumber,
                    InvoiceHeaderId = InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().FirstOrDefault().Entity.InvoiceHeaderId
                };

                VMService.ModuleNavigationService.AccountsPayable.CreateInvoiceMemoDialog(NavigationContext, invoiceHeaderEntity);
            }
        }

        /// <summary>
        /// Enabled only when at least one selected wrapper has an entity and all of them share one
        /// SchedulePaymentDate. For example, two invoices with the same date pass, while one
        /// differing date fails.
        /// </summary>
        private bool CanSchedulePaymentDate()
        {
            return Parameter != null && InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().Where(x => x != null && x.Entity != null).Any() && InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().Where(x => x != null && x.Entity != null).Select(x => x.Entity.SchedulePaymentDate).Distinct().Count() == 1;
        }
        /// <summary>
        /// Repeats the guard, then passes the company id, all selected voucher numbers and their
        /// shared date in a dictionary. Search runs as the dialog's callback.
        /// </summary>
        private void SchedulePaymentDate()
        {
            if (Parameter != null && InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().Where(x => x != null && x.Entity != null).Any() && InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().Where(x => x != null && x.Entity != null).Select(x => x.Entity.SchedulePaymentDate).Distinct().Count() == 1)
            {
                var invoices = InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().Where(x => x != null && x.Entity != null).ToList();

                var param = new Dictionary<string, object>();
                param.Add("CoyId", Parameter.AccountingCompanyId);
                param.Add("VoucherNo", invoices.Select(x => x.Entity.VoucherNumber).ToList());
                param.Add("SchedulePaymentDate", invoices.Select(x => x.Entity.SchedulePaymentDate).FirstOrDefault());
                VMService.ModuleNavigationService.AccountsPayable.SchedulePaymentDateDialog(NavigationContext, param, Search);
            }
        }

        /// <summary>
        /// Keeps the grid for the export steps and runs the export. Being async void, the command
        /// returns before the file is written.
        /// </summary>
        private async void ExportSelectionForPaymentList(VGridView grid)
        {
            _dataGrid = grid;
            await ExportSelectionForPaymentListAsync();
        }
        /// <summary>
        /// Switches culture, builds the workbook from the grid, writes it as xlsx into a memory
        /// stream, and hands the stream to the document service for download. The culture is
        /// restored after the download. A non-empty path gets a success message and is opened.
        /// </summary>
        private async Task ExportSelectionForPaymentListAsync()
        {
            SetCulture();
            var formatProvider = new XlsxFormatProvider();
            // The name has the form SelectForPayment_{company}_{short date}
            // {hour}-{minute}-{second}, formatted under the culture chosen by SetCulture, plus the
            // provider's first supported extension.
            string fileName = string.Format("SelectForPayment_{0}_{1} {2}-{3}-{4}", _coy_Id, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            var dialogParameters = new DocumentParameters(true);
            var stream = new MemoryStream();
            var workbook = CreateWorkbook(_dataGrid);

            formatProvider.Export(workbook, stream);
            // The stream is rewound so the document service reads the workbook from its first
            // byte.
            stream.Seek(0, SeekOrigin.Begin);

            var response = new Document();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(),
                new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            RestoreCulture();
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully");
                Process.Start(path);
            }
        }
        /// <summary>
        /// When the grid respects its localization language, the thread culture is switched to the
        /// specific culture of the grid's language. Dates and numbers in the file name and cells
        /// are then formatted in that culture. The previous culture is saved only when the names
        /// differ, ignoring case.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                var culture = CultureInfo.CurrentCulture;
                culture = _dataGrid.Language.GetSpecificCulture();

                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, culture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = culture;
                }
            }
        }
        /// <summary>
        /// Puts back the culture saved by SetCulture and clears it, so a second call does nothing.
        /// </summary>
        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }
        /// <summary>
        /// Builds a single-sheet workbook with undo history turned off. Only bound columns are
        /// exported, ordered by display position, so worksheet column i matches columns[i]. The
        /// header row is written only when the grid shows column headers.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            var workbook = new Workbook();
            var worksheet = workbook.Worksheets.Add();

            workbook.History.IsEnabled = false;

            var columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            worksheet = worksheet.SetWidthOfColumns(grid.GroupDescriptors.Count, columns);
            SetFormatForColumn(worksheet, columns);

            var startRow = 0;
            if (grid.ShowColumnHeaders)
            {
                this.AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                startRow = 1;
            }
            // Each of the grid's items is read through the column bindings.
            this.AddDataRows(workbook, worksheet, startRow, 0, grid.Items, columns);

            return workbook;
        }

        /// <summary>
        /// Gives every exported column Arial at 8 points (about 10.67 pixels), wrapping, and the
        /// grid column's visibility. Left and Right alignment carry over; any other alignment
        /// becomes centred.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily cellFontFamily = new ThemableFontFamily(new FontFamily("Arial"));
            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(cellFontFamily);
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);
                var tAlign = columns[i].TextAlignment;
                if (tAlign == System.Windows.TextAlignment.Left)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (tAlign == System.Windows.TextAlignment.Right)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }
        }
        /// <summary>
        /// Writes each column's header into row 2, below the two-row title. A TextBlock header
        /// gives its Text and any other non-null header its ToString. A null header leaves the cell
        /// empty but still styled.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            numberOfGroupDescriptors = 0;
            // Starting column is 0, since the group count argument is overwritten just above.
            int startColumnIndex = numberOfGroupDescriptors;
            // Row 3 is set to 60 points, that is 80 pixels.
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            CellStyle gridHeaderRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.CustomStyle, true);
            gridHeaderRowStyle = gridHeaderRowStyle.SetGridHeaderRowStyle();

            for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
            {
                if (columns[columnIndex].Header is TextBlock)
                {
                    worksheet.Cells[2, startColumnIndex + columnIndex].SetValue((columns[columnIndex].Header as TextBlock).Text);
                }
                else if (columns[columnIndex].Header != null)
                {
                    worksheet.Cells[2, startColumnIndex + columnIndex].SetValue(columns[columnIndex].Header.ToString());
                }
                worksheet.Cells[2, startColumnIndex + columnIndex].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Writes the title and the data rows, styling every data cell with a registered named
        /// style.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle gridDataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.CustomStyle, true);
            gridDataRowStyle = gridDataRowStyle.SetGridDataRowStyle();

            // The title spans rows 0 and 1 merged across all exported columns; with five columns,
            // (0,0) through (1,4) are merged. It reads "SELECT FOR PAYMENT  - " followed by the
            // company display text, bold, size 16, centred on a white fill.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("SELECT FOR PAYMENT  - {0}", _coyIdShortName));
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            IFill fillPattern = new PatternFill(Telerik.Windows.Documents.Spreadsheet.Model.PatternType.Solid, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fillPattern);

            // Heights are set for items.Count + 3 rows: row 2 gets 30 points (40 pixels) and the
            // others 20 points (about 26.67 pixels). Cells are written only while rowIndex is
            // below items.Count.
            for (int rowIndex = 0; rowIndex < items.Count + 3; rowIndex++)
            {
                if (rowIndex == 2)
                {
                    worksheet.Rows[rowIndex].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[rowIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }

                for (int columnIndex = 0; columnIndex < columns.Count && rowIndex < items.Count; columnIndex++)
                {
                    Object cellValue = columns[columnIndex].GetValueForItem(items[rowIndex]);
                    // Dates are written as text holding only the date part in short form.
                    if (cellValue != null && (cellValue is DateTime))
                    {
                        cellValue = ((DateTime)cellValue).Date.ToShortDateString();
                    }
                    // decimal.Round uses banker's rounding here, so 12.345 becomes 12.34 and
                    // 12.355 becomes 12.36.
                    if (cellValue != null && (cellValue is decimal))
                    {
                        cellValue = decimal.Round((decimal)cellValue, 2);
                    }
                    // Data goes startRowIndex + 2 rows below the item's index, so with headers
                    // shown the first item lands in row 3, right after the header row.
                    int rIndex = startRowIndex + rowIndex + 2;
                    int cIndex = startColumnIndex + columnIndex;

                    // Decimals pass through their string form, parsed back under the same thread
                    // culture, and are stored as numbers shown with thousands separators and two
                    // decimals; 1234.5 appears as 1,234.50.
                    if (cellValue != null && cellValue is decimal)
                    {
                        var doubleValue = 0.0;
                        doubleValue = Math.Round(System.Convert.ToDouble(cellValue.ToString()), 2);
                        worksheet.Cells[rIndex, cIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[rIndex, cIndex].SetValue(doubleValue);
                    }
                    else
                    {
                        // Everything else is stored as text, and null gives an empty cell.
                        worksheet.Cells[rIndex, cIndex].SetValue(cellValue != null ? cellValue.ToString() : null);
                    }

                    worksheet.Cells[rIndex, cIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }
        /// <summary>
        /// Converts points to pixels at 96 DPI, where one pixel is 0.75 point. For example, 8 gives
        /// about 10.67 and 60 gives 80.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        /// <summary>
        /// Releases child view models and collections, detaches the invoice list's callback, and
        /// clears the menu. It also nulls every command field, so the lazy getters would create
        /// fresh ones. base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            if (_invoiceList != null)
            {
                _invoiceList.Cleanup();
                _invoiceList.OnRefreshComplete = null;
                _invoiceList = null;
            }

            if (_invoiceContextMenu != null)
            {
                _invoiceContextMenu.Clear();
                _invoiceContextMenu = null;
            }

            if (_bankDetailDialog != null)
            {
                _bankDetailDialog.Cleanup();
                _bankDetailDialog = null;
            }

            if (_deferPayment != null)
            {
                _deferPayment.Cleanup();
                _deferPayment = null;
            }

            if (_selectPaymentDialog != null)
            {
                _selectPaymentDialog.Cleanup();
                _selectPaymentDialog = null;
            }

            if (_additionalColumnsWrapper != null)
            {
                _additionalColumnsWrapper.Cleanup();
                _additionalColumnsWrapper = null;
            }

            if (_lineDetailsList != null)
            {
                _lineDetailsList.Cleanup();
                _lineDetailsList = null;
            }

            if (_selectForPaymentTabInterComapany != null)
            {
                _selectForPaymentTabInterComapany.Cleanup();
                _selectForPaymentTabInterComapany = null;
            }

            if (_selectForPaymentTabNonInterComapany != null)
            {
                _selectForPaymentTabNonInterComapany.Cleanup();
                _selectForPaymentTabNonInterComapany = null;
            }

            _getLineDetailsCommand = null;
            _displayInvoiceDetailCommand = null;
            _displayBankDetailCommand = null;
            _deferPaymentCommand = null;
            _selectForPaymentCommand = null;
            _exportCommand = null;
            _downloadInvoiceDocumentCommand = null;
            _createInvoiceMemoCommand = null;
            _additionalColumnCheckUncheckedCommand = null;
            _orderDetailCommand = null;
            _dataGrid = null;
            _cultureToRestore = null;
            _schedulePaymentDateCommand = null;
            base.Cleanup();
        }
    }
}
