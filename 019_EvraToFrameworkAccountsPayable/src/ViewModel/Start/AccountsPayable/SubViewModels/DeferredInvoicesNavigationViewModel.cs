using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Mime;
using System.Runtime;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using Telerik.Windows.Documents.Spreadsheet.Utilities;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SelectionForPayment;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using System.Windows.Media;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Resource.Helpers;
using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels
{
    public class DeferredInvoicesNavigationViewModel : Framework.Common.ViewModel.BaseNavigationViewModel
    {
        /// <summary>
        /// The private to hold if the currently selected vessel is acccount or not
        /// </summary>
        private bool _isAccountVisible;

        /// <summary>
        /// The private member to hold if the currently selected vessel is enteredby or not
        /// </summary>
        private bool _isEnteredByVisible;

        /// <summary>
        /// The private member to hold if the current user has access right to release the payment button
        /// </summary>
        private bool _isReleasePaymentVisible;

        /// <summary>
        /// The private member for the reference to the bank detail dialog view model
        /// </summary>
        private BankDetailDialogViewModel _bankDetailDialog;

        /// <summary>
        /// Field for holding the base parameter for entity
        /// </summary>
        private AccountingCompanyPreview _baseParameterForEntity;

        /// <summary>
        /// The private member for the reference to the release payment dialog view model
        /// </summary>
        private InvoiceCommentDialogViewModel _releasePayment;

        /// <summary>
        /// The private member to hold the base parameter
        /// </summary>
        private AccountsPayableAccountingCompanyPreview _baseParameter;

        /// <summary>
        /// The private collection to contain the list of invoices awaiting payments
        /// </summary>
        private PaymentCollectionViewModel _invoiceList;

        /// <summary>
        /// The private member to hold the context menu for the deferred grid view
        /// </summary>
        private List<MenuItem> _invoiceContextMenu;

        /// <summary>
        /// Holds export short file name
        /// </summary>
        private string _exportFileName;

        /// <summary>
        /// the private member to hold the accounting company management
        /// </summary>
        private KPI _accountingCompanyManagement;

        /// <summary>
        /// the private member to hold the accounting company title
        /// </summary>
        private string _accountingCompanyTitle;

        /// <summary>
        /// the private member to hold the accounting company display
        /// </summary>
        private string _accountingCompanyDisplay;

        /// <summary>
        /// the private member to hold the status id
        /// </summary>
        private string _statusId;

        /// <summary>
        /// the private member to hold the status description
        /// </summary>
        private string _statusDescription;

        /// <summary>
        /// the private member to hold the account company name with accounting company Id
        /// </summary>
        public string _coyAndCoyNameDisplay;

        /// <summary>
        /// Holds is called from entity
        /// </summary>
        private bool _isCalledFromEntity;

        private string _functionalCurrency;

        private string _coyId;

        private string _coyIdShortName;

        private CultureInfo _cultureToRestore = null;

        /// <summary>
        /// Field for holding if coy is Inactive or not
        /// </summary>
        private bool _isCoyInactive;

        private bool _canSelectMultipleInvoices;

        /// <summary>
        /// Gets or sets if the account column is visible
        /// </summary>
        public bool IsAccountVisible
        {
            get
            {
                return _isAccountVisible;
            }
            set
            {
                Set(() => IsAccountVisible, ref _isAccountVisible, value);
            }
        }

        /// <summary>
        /// Gets or sets if the entered by column is visible
        /// </summary>
        public bool IsEnteredByVisible
        {
            get
            {
                return _isEnteredByVisible;
            }
            set
            {
                Set(() => IsEnteredByVisible, ref _isEnteredByVisible, value);
            }
        }

        /// <summary>
        /// Gets or sets if the release payment button is visible
        /// </summary>
        public bool IsReleasePaymentVisible
        {
            get
            {
                return _isReleasePaymentVisible;
            }
            set
            {
                Set(() => IsReleasePaymentVisible, ref _isReleasePaymentVisible, value);
            }
        }

        /// <summary>
        /// Gets the reference to the base parameter of view type Accounting Company For Entity
        /// </summary>
        public AccountingCompanyPreview BaseParameterForEntity
        {
            get
            {
                return _baseParameterForEntity;
            }
            set
            {
                Set(() => BaseParameterForEntity, ref _baseParameterForEntity, value);
            }
        }

        /// <summary>
        /// Gets the reference to base parameter
        /// </summary>
        public AccountsPayableAccountingCompanyPreview BaseParameter
        {
            get
            {
                return _baseParameter;
            }
            set
            {
                Set(() => BaseParameter, ref _baseParameter, value);
            }
        }

        /// <summary>
        /// Gets the reference to the invoice list
        /// </summary>
        public PaymentCollectionViewModel InvoiceList
        {
            get
            {
                return _invoiceList;
            }
            set
            {
                Set(() => InvoiceList, ref _invoiceList, value);
            }
        }

        /// <summary>
        /// Gets the reference to the invoice context menu
        /// </summary>
        public List<MenuItem> InvoiceContextMenu
        {
            get
            {
                return _invoiceContextMenu;
            }
            set
            {
                Set(() => InvoiceContextMenu, ref _invoiceContextMenu, value);
            }
        }

        /// <summary>
        /// Gets short name for file name when exporting
        /// </summary>
        public string ExportFileName
        {
            get
            {
                return _exportFileName;
            }
            set
            {
                Set(() => ExportFileName, ref _exportFileName, value);
            }
        }

        /// <summary>
        /// Gets and sets the accounting company management
        /// </summary>
        public KPI AccountingCompanyManagement
        {
            get
            {
                return _accountingCompanyManagement;
            }
            set
            {
                Set(() => AccountingCompanyManagement, ref _accountingCompanyManagement, value);
            }
        }

        /// <summary>
        /// the accounting company title
        /// </summary>
        public string AccountingCompanyTitle
        {
            get
            {
                return _accountingCompanyTitle;
            }
            set
            {
                Set(() => AccountingCompanyTitle, ref _accountingCompanyTitle, value);
            }
        }

        /// <summary>
        /// the accounting company display
        /// </summary>
        public string AccountingCompanyDisplay
        {
            get
            {
                return _accountingCompanyDisplay;
            }
            set
            {
                Set(() => AccountingCompanyDisplay, ref _accountingCompanyDisplay, value);
            }
        }

        /// <summary>
        /// the status Id
        /// </summary>
        public string StatusId
        {
            get
            {
                return _statusId;
            }
            set
            {
                Set(() => StatusId, ref _statusId, value);
            }
        }

        /// <summary>
        /// the status description
        /// </summary>
        public string StatusDescription
        {
            get
            {
                return _statusDescription;
            }
            set
            {
                Set(() => StatusDescription, ref _statusDescription, value);
            }
        }

        public string CoyAndCoyNameDisplay
        {
            get
            {
                return _coyAndCoyNameDisplay;
            }
            set
            {
                Set(() => CoyAndCoyNameDisplay, ref _coyAndCoyNameDisplay, value);
            }
        }

        /// <summary>
        /// Gets is called from entity value
        /// </summary>
        public bool IsCalledFromEntity
        {
            get
            {
                return _isCalledFromEntity;
            }
            set
            {
                Set(() => IsCalledFromEntity, ref _isCalledFromEntity, value);
            }
        }

        public string FunctionalCurrency
        {
            get
            {
                return _functionalCurrency;
            }
            set
            {
                Set(() => FunctionalCurrency, ref _functionalCurrency, value);
            }
        }

        public bool CanSelectMultipleInvoices
        {
            get
            {
                return _canSelectMultipleInvoices;
            }
            set
            {
                Set(() => CanSelectMultipleInvoices, ref _canSelectMultipleInvoices, value);
            }
        }

        private RelayCommand<AvailableForPostingWrapper> _downloadInvoiceDocumentCommand;
        public RelayCommand<AvailableForPostingWrapper> DownloadInvoiceDocumentCommand
        {
            get
            {
                return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<AvailableForPostingWrapper>(DownloadInvoiceDocument));
            }
        }

        /// <summary>
        /// Gets the reference to the show invoice detail button command
        /// </summary>
        private RelayCommand _displayInvoiceDetailCommand;
        public RelayCommand DisplayInvoiceDetailCommand
        {
            get
            {
                return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));
            }
        }

        /// <summary>
        /// Gets the reference to the bank account detail button command
        /// </summary>
        private RelayCommand _displayBankDetailCommand;
        public RelayCommand DisplayBankDetailCommand
        {
            get
            {
                return _displayBankDetailCommand ?? (_displayBankDetailCommand = new RelayCommand(ShowBankDetail, CanShowBankDetail));
            }
        }

        /// <summary>
        /// Gets the reference to the release payment command
        /// </summary>
        private RelayCommand _releasePaymentCommand;
        public RelayCommand ReleasePaymentCommand
        {
            get
            {
                return _releasePaymentCommand ?? (_releasePaymentCommand = new RelayCommand(ReleasePayment, CanRelease));
            }
        }

        /// <summary>
        /// Gets the reference to the cancel command
        /// </summary>
        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Close));
            }
        }

        /// <summary>
        /// Gets the reference to the navigate vessel command
        /// </summary>
        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
            }
        }

        /// <summary>
        /// Holds the collection of additional columns which wraps the Accounts Payable Additional Columns enum. 
        /// This is used to display columns in the grid
        /// </summary>
        private SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;
        public SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get
            {
                return _additionalColumnsWrapper;
            }
            set
            {
                Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value);
            }
        }

        /// <summary>
        /// Command for exporting the grid to excel
        /// </summary>
        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportPaymentsOnHoldList));
            }
        }

        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            get
            {
                return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber));
            }
        }

        VGridView _dataGrid = null;

        string _selectedVoucher = null;

        /// <summary>
        /// The constructor for the DeferredInvoicesNavigationViewModel
        /// </summary>
        public DeferredInvoicesNavigationViewModel()
            : base("Payments On Hold", "Payments On Hold", new Common.Model.Icons.ResourceIcon("AccountsPayableGeometry"))
        {
            if (IsInDesignMode)
            {
                BaseParameter = new AccountsPayableAccountingCompanyPreview();
                InvoiceList = new PaymentCollectionViewModel();
            }
        }

        /// <summary>
        /// Initialises the deferred invoice list view
        /// </summary>
        protected override void Initialise()
        {
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x =>
               new AccountsPayableListAdditionalColumnsWrapper
               {                   
                   IsSelected = false,
                   AdditionalColumn = x
               }).ToList());

            
        }

        /// <summary>
        /// Handles the refresh command
        /// </summary>
        /// <param name="parameter">The request parameter</param>
        protected override async void Refresh(object parameter)
        {
            // The invoice list is cleared first so a refresh with a null parameter leaves an empty
            // screen.
            Reset();

            if (parameter != null)
            {
                if (parameter is Dictionary<string, object>)
                {
                    //read values from inputs
                    var inputParameter = parameter as Dictionary<string, object>;

                    if (inputParameter != null)
                    {
                        // These four keys are read with direct casts. A missing key throws, and a
                        // missing or wrong-typed value fails the cast.
                        _selectedVoucher = (string)inputParameter["Voucher"];
                        _coyId = (string)inputParameter["CoyId"];
                        IsCalledFromEntity = (bool)inputParameter["IsCalledFromEntity"];
                        CanSelectMultipleInvoices = (bool)inputParameter["IsMultiSelect"];
                    }
                }


                //Populate the grid context menu
                InvoiceContextMenu = new List<MenuItem>();
                InvoiceContextMenu.Add(new MenuItem { Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry" });
                InvoiceContextMenu.Add(new MenuItem { Label = "Display Supplier Bank Detail", Command = DisplayBankDetailCommand, Icon = "DisplayBankDetailGeometry" });

                //Release payment will not be displayed either when 'the user do not have access right' OR 'call from entity button with no access right'
                IsReleasePaymentVisible = false;
                // Release rights depend on the entry point: one key applies when opened normally,
                // another when opened from the entity screen. && binds tighter than ||, so each
                // permission pairs with its own IsCalledFromEntity check.
                if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "C37592B9-E334-4777-87DE-2875864832DC").Permission && !IsCalledFromEntity
                    || (VMService.ModuleService.GetSecurityKey("AccountsPayable", "D9AED627-EB76-454C-90EB-3B823F963338").Permission && IsCalledFromEntity)) // Release Payment
                {
                    IsReleasePaymentVisible = true;
                    InvoiceContextMenu.Add(new MenuItem { Label = "Release Payment", Command = ReleasePaymentCommand, Icon = "DemoGeometry" });
                }

                //Register to the message to update the list
                if (!string.IsNullOrEmpty(_coyId))
                {
                    // Subscribes with the company id as the token, so only messages sent for this
                    // company reach RefreshAction. Repeated refreshes register again without
                    // unregistering first.
                    Messenger.Default.Register<InvoiceCommentFunctionality>(this, _coyId, RefreshAction);
                    //Release old cancellation tokens
                    ReleaseCurrentCancelationToken();
                    //Any other calls to TaskCancellationHelper.CancellationToken after this point will be cancelled when Cleanup is called
                    var cancelToken = CreateCurrentCancelationToken();
                     
                    AddIsBusy();
                    try
                    {
                        if (IsCalledFromEntity)
                        {
                            BaseParameterForEntity =
                                await
                                    VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(
                                        new GetAccountingCompanyByCoyIdRequest()
                                        {AccountingCompanyId = _coyId, IsCalledFromAP = true}, cancelToken);
                            if (BaseParameterForEntity != null)
                            {
                                FunctionalCurrency = BaseParameterForEntity.BaseCurrency;

                                // In the entity path the company counts as inactive when its
                                // status id matches the InActive key. The other path takes
                                // inactivity from the additional-info call instead.
                                _isCoyInactive =
                                    BaseParameterForEntity.AccountingCompanyStatusId ==
                                    EnumsHelper.GetKeyValue(AccountingCompanyDisplayStatus.InActive);
                            }
                        }
                        else
                        {
                            // Both company lookups run in parallel. Each one adds and removes its
                            // own busy state, and the finally below removes the one added above.
                            await Task.WhenAll(GetAccCompanyDetails(_coyId, cancelToken),
                                GetAccCompanyAdditionalInfo(_coyId, cancelToken));
                            // In this path the functional currency comes from BaseParameter, which
                            // stays null if the load was cancelled.
                            FunctionalCurrency = BaseParameter?.FunctionalCurrency;
                        }
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // Only the parameter for the current path is filled, so at most one of these
                    // updates normally runs.
                    if (BaseParameter != null)
                    {
                        UpdateValues();
                    }

                    if (BaseParameterForEntity != null)
                    {
                        UpdateValuesEntity();
                    }

                    ExportFileName = string.Format(_coyId + "_Payments On Hold_" + DateTime.Now.ToShortDateString());

                    // The export title uses the id plus name from the path that was actually
                    // loaded.
                    _coyIdShortName = IsCalledFromEntity ? CoyAndCoyNameDisplay : AccountingCompanyDisplay;
                }

                // The invoice list is built only when a company id was given, so refreshing
                // without CoyId leaves InvoiceList null and every command disabled.
                if (!string.IsNullOrEmpty(_coyId))
                {
                    InvoiceList = new PaymentCollectionViewModel(NavigationContext, _coyId, IsAccountVisible, OnSelectionChange, InvoiceStatusCategory.PendingApproval, false, _selectedVoucher, 
                        null, isEntity: _isCalledFromEntity);
                    InvoiceList.Refresh();
                }

                RaiseCommandChanges();

                if (IsCalledFromEntity)
                {
                    // The base view model is refreshed with the parameter object matching the
                    // entry path.
                    base.Refresh(BaseParameterForEntity);
                }
                else
                {
                    base.Refresh(BaseParameter);
                }
            }
        }

        /// <summary>
        /// Gets details for the selected coy
        /// </summary>
        /// <returns>A collection of accounts payable accounting company</returns>
        private async Task GetAccCompanyDetails(string coyId, CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Reads the captured _coyId, not the coyId argument.
                BaseParameter =
                    await
                        VMService.DataService.AccountsServiceCoreAPI.GetAccountsPayableAccCompany(
                            new GetAccountsPayableAccCompanyRequest() { AccountingCompanyId = _coyId }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetAccCompanyAdditionalInfo(string coyId, CancellationToken token)
        {
            AccountingCompanyDetail result = null;

            AddIsBusy();
            try
            {
                result =
                    await
                        VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(_coyId, token);

            }
            catch (OperationCanceledException) { }
            finally
            {
                // Matches the AddIsBusy at the start of this method.
                RemoveIsBusy();
            }

            if (result != null)
            {
                // A null result, for example after cancellation, leaves the previous inactive flag
                // unchanged.
                _isCoyInactive = result.IsInactive;
            }

        }

        public void SetSelectedColumnsNumber(object item)
        {
            AccountsPayableListAdditionalColumnsWrapper currentWrapper = null;

            if (item != null)
            {
                currentWrapper = item as AccountsPayableListAdditionalColumnsWrapper;
            }

            if (AdditionalColumnsWrapper != null && currentWrapper != null)
            {
                // The count of selected additional columns is recalculated from the whole
                // collection on every check or uncheck.
                AdditionalColumnsWrapper.SelectedItemCount =
                    AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();

                if (currentWrapper.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    IsAccountVisible = currentWrapper.IsSelected;
                    // Toggling the Account column rebuilds the list with the account flag passed
                    // as true, even when the column is being unchecked, and then reloads the data.
                    InvoiceList = new PaymentCollectionViewModel(NavigationContext, _coyId, true, OnSelectionChange, InvoiceStatusCategory.PendingApproval, false, _selectedVoucher, null, isEntity:_isCalledFromEntity);
                        //Update the data by calling search again
                        Search();
                }
                else if (currentWrapper.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    IsEnteredByVisible = currentWrapper.IsSelected;
                }

                // After a column toggle the export name switches to the "Select For Payment" form.
                ExportFileName = string.Format(_coyId + "_Select For Payment_" + DateTime.Now.ToShortDateString());


            }
        }
        /// <summary>
        /// Gets the list of invoices awaiting payment and handles the table for enabling the command
        /// </summary>
        private void Search()
        {
            AddIsBusy();

            //Call the common initializing method in base view model            
            InvoiceList.Refresh();
            RemoveIsBusy();

            RaiseCommandChanges();
        }

        /// <summary>
        /// Resets the collection lists
        /// </summary>
        private void Reset()
        {
            InvoiceList = null;
        }

        private void UpdateValuesEntity()
        {
            if (BaseParameterForEntity.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.FleetBC))
                AccountingCompanyManagement = KPI.KPIFleetBC;
            else if (BaseParameterForEntity.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Owned))
                AccountingCompanyManagement = KPI.KPIOwn;
            else if (BaseParameterForEntity.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Agent))
                AccountingCompanyManagement = KPI.KPIAgent;
            else
                AccountingCompanyManagement = KPI.KPINone;
            if (BaseParameterForEntity.IsInactive)
            {
                // Inactive companies show StatusId "I" with the "InActive" description.
                StatusId = "I";
                StatusDescription = "InActive";
            }
            else
            {
                StatusId = "A";
                StatusDescription = "Active";
            }


            if (!string.IsNullOrEmpty(BaseParameterForEntity.AccountingCompanyName))
            {
                // The name is trimmed and joined as "id - name"; an empty name shows only the id.
                CoyAndCoyNameDisplay = string.Format("{0} - {1}", BaseParameterForEntity.AccountingCompanyId,
                BaseParameterForEntity.AccountingCompanyName.Trim());
            }
            else
            {
                CoyAndCoyNameDisplay = BaseParameterForEntity.AccountingCompanyId;
            }

        }

        /// <summary>
        /// Updates the view / view model values by checking the StatusId of the coy and updates with icon accordingly
        /// </summary>
        private void UpdateValues()
        {
            //Setting the Icon Based on the Account Company Management
            if (BaseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.FleetBC))
                AccountingCompanyManagement = KPI.KPIFleetBC;
            else if (BaseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Owned))
                AccountingCompanyManagement = KPI.KPIOwn;
            else if (BaseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Agent))
                AccountingCompanyManagement = KPI.KPIAgent;
            else
                AccountingCompanyManagement = KPI.KPINone;

            //Setting Accounting Company Title Display
            AccountingCompanyTitle = BaseParameter.IsMultiVesselCompany == true ? "Multi vessel" : BaseParameter.VesselName;

            //Setting Accounting Company Id
            AccountingCompanyDisplay = BaseParameter.AccountingCompanyId != null && !string.IsNullOrEmpty(AccountingCompanyTitle) ? string.Format("{0} - {1}", BaseParameter.AccountingCompanyId, AccountingCompanyTitle) : BaseParameter.AccountingCompanyId;

            //Setting the status Id and description
            StatusId = !string.IsNullOrEmpty(BaseParameter.AccountingCompanyStatusId) ? EnumsHelper.GetDescription((AccountingCompanyDisplayStatus)Enum.Parse(typeof(AccountingCompanyDisplayStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(AccountingCompanyDisplayStatus), BaseParameter.AccountingCompanyStatusId))) : "";
           
        }

        /// <summary>
        /// Fire-and-forget: the task is dropped, so exceptions other than cancellation thrown by
        /// GetInvoiceDocument are not observed here.
        /// </summary>
        private void DownloadInvoiceDocument(AvailableForPostingWrapper selectedDocument)
        {
            // no need to await
            var t = GetInvoiceDocument(selectedDocument);
        }

        private async Task GetInvoiceDocument(AvailableForPostingWrapper selectedDocument)
        {
            if (selectedDocument != null && selectedDocument.Entity != null)
            {
                if (InvoiceList != null)
                    InvoiceList.AddIsBusy();

                string path = string.Empty;
                //Release old cancellation tokens
                ReleaseCurrentCancelationToken();
                //Any other calls to TaskCancellationHelper.CancellationToken after this point will be cancelled when Cleanup is called
                var cancelToken = CreateCurrentCancelationToken();
                try
                {
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new Framework.Common.Model.DocumentAPI.DownloadInvoiceDocumentRequest()
                    {
                        EttId = selectedDocument.Entity.EttId,
                        CoyId = selectedDocument.Entity.AccountingCompanyID,
                        InhVoucher = selectedDocument.Entity.VoucherNumber
                    }, null, cancelToken);

                    // The downloaded file opens in its default shell handler only when a path came
                    // back.
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        System.Diagnostics.Process.Start(path);
                    }
                }
                catch (OperationCanceledException) { }

                // Busy is removed only on success or cancellation; any other exception skips this
                // line and leaves the list busy.
                if (InvoiceList != null)
                    InvoiceList.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Sends the event notification to all the other child view model that are
        /// based or use the selection of invoice awaiting payment enabling the respective command
        /// </summary>
        public void OnSelectionChange()
        {
            //Raise command changes event
            RaiseCommandChanges();
        }

        /// <summary>
        /// Navigates to the selected vessel in the grid
        /// </summary>
        private void NavigateVessel()
        {
            if (BaseParameter != null && BaseParameter.VesselId != null)
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(BaseParameter.VesselId, false, false);
            }
        }

        /// <summary>
        /// Used to fire the raise can execute change event for all visible commands  and also filter options
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_displayInvoiceDetailCommand != null)
            {
                _displayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }

            if (_releasePaymentCommand != null)
            {
                _releasePaymentCommand.RaiseCanExecuteChanged();
            }

            if (_exportCommand != null)
            {
                _exportCommand.RaiseCanExecuteChanged();
            }

            if (_displayBankDetailCommand != null)
            {
                _displayBankDetailCommand.RaiseCanExecuteChanged();
            }

            if (_invoiceContextMenu != null)
            {
                RaisePropertyChanged(() => InvoiceContextMenu);
            }

            if (_navigateVesselCommand != null)
            {
                _navigateVesselCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Checks if the show invoice detail button must be enabled
        /// </summary>
        /// <returns>True if the button must be enabled otherwise false</returns>
        private bool CanShowInvoiceDetail()
        {
            // Detail and bank views need exactly one selected row, even in multi-select mode.
            return (InvoiceList != null && InvoiceList.SelectedItem != null &&
                    InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Count == 1);
        }

        /// <summary>
        ///  Show  the selected invoice detail
        /// </summary>
        private void ShowInvoiceDetail()
        {
            if (InvoiceList != null && InvoiceList.SelectedItem != null)
            {
                if (IsCalledFromEntity)
                {
                    VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, _coyId, InvoiceList.SelectedItem.Entity.VoucherNumber, InvoiceList.SelectedItem.Entity.InvoiceHeaderId);
                }
                else
                {

                    VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, _coyId, InvoiceList.SelectedItem.Entity.VoucherNumber, 
                        InvoiceList.SelectedItem.Entity.InvoiceHeaderId, VMService.ModuleService.GetSecurityKey("AccountsPayable", "30359BA7-EB99-49E3-B0CD-8578BF955B13").Permission, false);
                }

            }
        }

        /// <summary>
        /// Checks if the release payment must be enabled
        /// </summary>
        /// <returns>True if the button must be enabled otherwise false</returns>
        private bool CanRelease()
        {
            // Release is blocked for inactive companies. Multi-select mode allows one or more
            // rows; single mode needs exactly one.
            return (InvoiceList != null && !_isCoyInactive &&
                    ((CanSelectMultipleInvoices && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any()) ||
                  (!CanSelectMultipleInvoices && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Count == 1 && InvoiceList.SelectedItem != null)));
        }

        /// <summary>
        /// Releases the selected invoice payment
        /// </summary>
        private void ReleasePayment()
        {
            // A single row goes through the single-entity dialog constructor even when
            // multi-select is on.
            if (CanSelectMultipleInvoices && InvoiceList.SelectedItems.Count > 1)
            {
                _releasePayment = new InvoiceCommentDialogViewModel(NavigationContext, InvoiceCommentFunctionality.Release,
                                   _coyId, InvoiceList.SelectedItems.Select(x => x.Entity).ToList(), GetDeferredInvoices);
            }
            else
            {
                _releasePayment = new InvoiceCommentDialogViewModel(NavigationContext, InvoiceCommentFunctionality.Release,
                                               _coyId, InvoiceList.SelectedItem.Entity, GetDeferredInvoices);
            }

            VMService.DialogService.ShowInContext("AccountsPayable", "InvoiceCommentDialogView", _releasePayment,
                NavigationContext);
        }

        /// <summary>
        /// Checks if the show bank detail button must be enabled
        /// </summary>
        /// <returns>True if must be enabled otherwise false</returns>
        public bool CanShowBankDetail()
        {
            return (InvoiceList != null && InvoiceList.SelectedItem != null &&
                    InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Count == 1);
        }

        /// <summary>
        /// Shows the bank detail
        /// </summary>
        public void ShowBankDetail()
        {
            // Both ids come from the first selected row; CanShowBankDetail ensures there is
            // exactly one.
            VMService.ModuleNavigationService.Common.NavigateBankDetailView(NavigationContext, InvoiceList.SelectedItems.FirstOrDefault()?.Entity.SupplierId, InvoiceList.SelectedItems.FirstOrDefault()?.Entity.SupplierName);
        }

        private void GetDeferredInvoices()
        {
            // Broadcasts Release without a token, then reloads this screen using the parameter
            // from the current entry path.
            Messenger.Default.Send(InvoiceCommentFunctionality.Release);

            //Call the main refresh and the one of the child (this one)
            if (IsCalledFromEntity)
            {
                // When this call runs, Refresh receives a model object instead of the dictionary,
                // so the dictionary branch is skipped. _coyId and the flags are kept from the
                // first load.
                Refresh(BaseParameterForEntity);
            }
            else
            {
                Refresh(BaseParameter);
            }
        }

        private void RefreshAction(InvoiceCommentFunctionality invoicePaymentStatus)
        {
            // Only PaymentOnHold messages reload the list; Release and others are ignored here.
            if (invoicePaymentStatus == InvoiceCommentFunctionality.PaymentOnHold)
            {
                if (InvoiceList != null)
                    InvoiceList.Refresh();
            }
        }
        private async void ExportPaymentsOnHoldList(VGridView grid)
        {
            // The grid is kept in a field because SetCulture and CreateWorkbook read it from
            // there. Passing a null grid makes SetCulture fail.
            _dataGrid = grid;
            try
            {
                await ExportPaymentsOnHoldAsync();
            }
            catch (Exception ex)
            {
                RestoreCulture();
                VMService.DialogService.AlertOnUI(MessageType.Information, ex.Message);
            }
        }

        private async Task ExportPaymentsOnHoldAsync()
        {
            string fileName = string.Empty;
            // Switches the thread culture to the grid's language before any formatting happens.
            // RestoreCulture runs after the download await; if anything in between throws, the
            // caller's catch restores the culture.
            SetCulture();
            // File names include the current time to the second, so repeated exports on the same
            // day get distinct names. Short-date separators from the culture become part of the
            // name.
            fileName = string.Format("PaymentsOnHold_{0}_{1} {2}-{3}-{4}", _coyId, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

            Stream stream = new MemoryStream();
            var workbook = CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);
            // The stream is rewound after export so the download service reads it from the start.
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The extension comes from the xlsx provider's first supported extension.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            RestoreCulture();

            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully");
                System.Diagnostics.Process.Start(path);
            }
        }

        private void SetCulture()
        {
            // The culture switch happens only when the grid respects localization and its language
            // differs from the current thread culture. Otherwise _cultureToRestore stays null and
            // RestoreCulture does nothing.
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo language = null;
                // GetSpecificCulture turns the grid's XmlLanguage into a specific culture so
                // number and date formatting have a concrete region.
                language = _dataGrid.Language.GetSpecificCulture();

                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, language.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = language;
                }
            }
        }

        /// <summary>
        /// Sets the actual runtime culture for the current thread back.
        /// </summary>
        private void RestoreCulture()
        {
            // The saved culture is cleared once restored, so a second call does not reapply a
            // stale value.
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        private Workbook CreateWorkbook(RadGridView grid)
        {
            var workbook = new Workbook();
            var worksheet = workbook.Worksheets.Add();
            // Undo history is switched off while the workbook is built.
            workbook.History.IsEnabled = false;
            // Only bound columns are exported, ordered by DisplayIndex, so the sheet follows the
            // on-screen order. The same list indexes widths, formats, headers and data.
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);
            SetFormatForColumn(worksheet, columns);
            int headerRows = 0;

            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                // headerRows shifts the data down one row only when the grid shows its column
                // headers.
                headerRows = 1;
            }

            AddDataRows(workbook, worksheet, headerRows, 0, grid.Items, columns);

            return workbook;
        }

        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            var fontFam = new Telerik.Windows.Documents.Spreadsheet.Model.ThemableFontFamily(new System.Windows.Media.FontFamily("Arial"));

            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(fontFam);
                worksheet.Columns[i].SetIsWrapped(true);
                // The font size is passed through the point converter, so 8 points is applied as a
                // size of about 10.67.
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                // Grid columns that are not visible are still exported but hidden, so cell
                // positions keep matching the column list order.
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);
                
                //Handle visibility and horizontal alignment when export
                TextAlignment textAlignment = columns[i].TextAlignment;
                if (textAlignment == TextAlignment.Left)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (textAlignment == TextAlignment.Right)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }
        }
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            // The incoming group count is overwritten with zero, so headers always start at column
            // 0 whatever grouping the grid has.
            numberOfGroupDescriptors = 0;  //No longer shows group name
            int columnAdjustment = numberOfGroupDescriptors;

            //Set header row height:
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));

            //Set header style
            var headerStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            headerStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerStyle);

            for (int i = 0; i < columns.Count; i++)
            {
                if (columns[i].Header is TextBlock)
                    worksheet.Cells[2, columnAdjustment + i].SetValue((columns[i].Header as TextBlock).Text);
                else
                {
                    if (columns[i].Header != null)
                        worksheet.Cells[2, columnAdjustment + i].SetValue((columns[i].Header).ToString());
                }
                worksheet.Cells[2, columnAdjustment + i].SetStyleName("GridHeaderRowStyle");
            }
        }
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            //Set data row style
            var rowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            rowStyle = SpreadsheetHelper.SetGridDataRowStyle(rowStyle);

            //Selecting the range of cells to be merged
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("PAYMENT ON HOLD - {0}", _coyIdShortName));
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            IFill fill = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);

            // Loops three rows past the item count so trailing rows still get a fixed height; rows
            // at or beyond items.Count get only a height, no cells. Example: 5 items gives rows 0
            // to 7 sized, but data is written only for items 0 to 4.
            for (int i = 0; i < items.Count + 3; i++)
            {
                if (i == 2)
                {
                    // Row 2 holds the column headers, so it gets the taller 30-point height. Every
                    // other row in the loop gets 20 points.
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }

                if (i >= items.Count)
                {
                    continue;
                }

                for (int j = 0; j < columns.Count; j++)
                {
                    object currentValue = columns[j].GetValueForItem(items[i]);

                    if (currentValue != null && currentValue is DateTime)
                    {
                        // Dates are written as short-date text in the current culture, so Excel
                        // stores them as strings rather than date values.
                        currentValue = ((DateTime)currentValue).Date.ToShortDateString();
                    }

                    if (currentValue != null && currentValue is Decimal)
                    {
                        // Decimals are rounded to 2 places before the width and format logic
                        // below. Example: 12.345m becomes 12.34m, because Decimal.Round uses
                        // banker's rounding by default.
                        currentValue = Decimal.Round((Decimal)currentValue, 2);
                    }
                    
                    // Data starts at row startRowIndex + 2, below the two merged title rows. With
                    // a header row (startRowIndex 1) the first item lands in row 3, directly under
                    // the header written in row 2.
                    int newRowIndex = startRowIndex + i + 2;
                    int newColumnIndex = startColumnIndex + j;

                    if (currentValue != null && currentValue is Decimal)
                    {
                        double value = 0;
                        // The decimal goes through its string form into a double so the cell holds
                        // a number, not text. This parse uses the current culture, which
                        // SetCulture may have switched to the grid's language.
                        value = Math.Round(Convert.ToDouble(currentValue.ToString()), 2);
                        // The thousands-separated two-decimal format keeps amounts numeric in
                        // Excel. Example: 1234.5 shows as 1,234.50.
                        worksheet.Cells[newRowIndex, newColumnIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[newRowIndex, newColumnIndex].SetValue(value);
                    }
                    else
                    {
                        // Any other non-null value is written as its ToString() text; a null value
                        // writes null into the cell.
                        worksheet.Cells[newRowIndex, newColumnIndex].SetValue(currentValue != null ? currentValue.ToString() : null);
                    }                                    

                    worksheet.Cells[newRowIndex, newColumnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }
        private static double PointToPixelConverter(double point)
        {
            // Converts points to pixels at 0.75 points per pixel. Example: 8 points becomes 10.67
            // pixels and 60 points becomes 80.
            return (double)(point / 0.75);
        }
        public override void Cleanup()
        {
            _navigateVesselCommand = null;
            _displayInvoiceDetailCommand = null;
            _releasePaymentCommand = null;
            _displayBankDetailCommand = null;
            _exportCommand = null;
            _downloadInvoiceDocumentCommand = null;
            _cancelCommand = null;
            _additionalColumnCheckUncheckedCommand = null;
            if (_additionalColumnsWrapper != null)
            {
                _additionalColumnsWrapper.Cleanup();
                _additionalColumnsWrapper = null;
            }

            if (_invoiceList != null)
            {
                // Items are cleaned before the list itself.
                _invoiceList.CleanupItems();
                _invoiceList.Cleanup();
                _invoiceList = null;
            }

            if (_invoiceContextMenu != null)
            {
                _invoiceContextMenu.Clear();
                _invoiceContextMenu = null;
            }

            if (_baseParameter != null)
            {
                _baseParameter = null;
            }

            if (_baseParameterForEntity != null)
            {
                BaseParameterForEntity = null;
            }

            if (_bankDetailDialog != null)
            {
                _bankDetailDialog.Cleanup();
                _bankDetailDialog = null;
            }
            if (_releasePayment != null)
            {
                _releasePayment.Cleanup();
                _releasePayment = null;
            }
            // cleanup messengers
            _dataGrid = null;
            _cultureToRestore = null;
            // Unregisters with the same company-id token used when registering, so _coyId must not
            // change between the two.
            Messenger.Default.Unregister<InvoiceCommentFunctionality>(this, _coyId, RefreshAction);
            base.Cleanup();
        }
    }
}
