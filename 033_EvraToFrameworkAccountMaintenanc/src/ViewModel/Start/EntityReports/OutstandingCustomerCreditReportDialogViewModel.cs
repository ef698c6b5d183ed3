/*
 * Collects options for the outstanding customer credit limit report and submits them as a queued
 * report request. Initialise sets the defaults, builds a customer lookup limited to customer
 * companies and registers the validation rules. Choosing a customer type resets the lookup and
 * switches whether a specific customer is required. Print validates, then PrintReport fetches a
 * report definition (Excel-export or standard, depending on IsExcel), fills its parameters from
 * the dialog state and submits it. When a request id comes back, it is broadcast through the
 * default messenger, and Cleanup later releases the lookup, its selected item and the cached
 * command.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Controls;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class OutstandingCustomerCreditReportDialogViewModel : BaseNavigationViewModel
    {
        #region BACKING FIELDS

        /// <summary>
        /// Output format flags. PrintReport checks IsExcel first, then IsWord, and falls back to
        /// PDF when neither is set.
        /// </summary>
        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;

        private IEnumerable<KeyValuePair<CustomerEnum, string>> _customerTypeList;
        private CustomerEnum _selectedCustomerType;

        /// <summary>
        /// True only while the Selected Customer type is chosen. It turns on the missing-customer
        /// rule and decides whether the customer id and name parameters carry values.
        /// </summary>
        private bool _isSelectedCustomer;
        CompanyLookupControlViewModel _customerLookup;
        private BaseScrollItem<CompanySearchResponse> _customerLookupSelectedItem;

        private DateTime? _asAtDate;
        private bool _isCustExceedCredit;
        private bool _isExcludeZeroBalance;
        private bool _isIncludeZeroCredit;
        /// <summary>
        /// Holds the id returned by the last InitiateReportRequest call, which SendRequestMessenger
        /// reads, so it has to be assigned before that method runs.
        /// </summary>
        private string _reportRequestId;

        #endregion BACKING FIELDS

        #region PROPERTIES

        public bool IsPDF
        {
            get { return _isPDF; }
            set
            {
                Set(() => IsPDF, ref _isPDF, value);
            }
        }

        public bool IsExcel
        {
            get { return _isExcel; }
            set
            {
                Set(() => IsExcel, ref _isExcel, value);
            }
        }

        public bool IsWord
        {
            get { return _isWord; }
            set
            {
                Set(() => IsWord, ref _isWord, value);
            }
        }

        public IEnumerable<KeyValuePair<CustomerEnum, string>> CustomerTypeList
        {
            get { return _customerTypeList; }
            set
            {
                Set(() => CustomerTypeList, ref _customerTypeList, value);
            }
        }

        public CustomerEnum SelectedCustomerType
        {
            get { return _selectedCustomerType; }
            set
            {
                // MVVM Light's Set returns true only when the value actually changed, so
                // re-selecting the current type does not reset the customer choice.
                if (Set(() => SelectedCustomerType, ref _selectedCustomerType, value))
                {
                    SetCustomerVisibility(_selectedCustomerType);
                }
            }
        }

        public bool IsSelectedCustomer
        {
            get { return _isSelectedCustomer; }
            set { Set(() => IsSelectedCustomer, ref _isSelectedCustomer, value); }
        }

        public CompanyLookupControlViewModel CustomerLookup
        {
            get { return _customerLookup; }
            set { Set(() => CustomerLookup, ref _customerLookup, value); }
        }

        public BaseScrollItem<CompanySearchResponse> CustomerLookupSelectedItem
        {
            get { return _customerLookupSelectedItem; }
            set
            {
                Set(() => CustomerLookupSelectedItem, ref _customerLookupSelectedItem, value);
            }
        }

        public DateTime? AsAtDate
        {
            get { return _asAtDate; }
            set { Set(() => AsAtDate, ref _asAtDate, value); }
        }

        public bool IsCustExceedCredit
        {
            get { return _isCustExceedCredit; }
            set { Set(() => IsCustExceedCredit, ref _isCustExceedCredit, value); }
        }

        public bool IsExcludeZeroBalance
        {
            get { return _isExcludeZeroBalance; }
            set { Set(() => IsExcludeZeroBalance, ref _isExcludeZeroBalance, value); }
        }

        public bool IsIncludeZeroCredit
        {
            get { return _isIncludeZeroCredit; }
            set { Set(() => IsIncludeZeroCredit, ref _isIncludeZeroCredit, value); }
        }

        #endregion PROPERTIES

        #region COMMANDS

        private RelayCommand _printCommand;

        public RelayCommand PrintCommand
        {
            // Created lazily on first read and cached; Cleanup sets the field back to null.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        #endregion COMMANDS

        #region CONSTRUCTOR

        public OutstandingCustomerCreditReportDialogViewModel()
            : base("Outstanding Customer Credit Limit Report", "Outstanding Customer Credit Limit Report", null)
        {
        }

        #endregion CONSTRUCTOR

        #region BASE OVERRIDES

        protected override void Initialise()
        {
            // Defaults are Excel output, all three filter flags on, and today's date with no time
            // part as the as-at date.
            IsExcel = true;
            IsCustExceedCredit = true;
            IsExcludeZeroBalance = true;
            IsIncludeZeroCredit = true;
            AsAtDate = DateTime.Today;
            CustomerTypeList = EnumsHelper.GetEnumDataSource<CustomerEnum>();

            // The lookup offers only customer-type companies with activated accounting companies,
            // and it routes each selection back through CustomerLookup_SelectedItemChanged.
            CompanyLookupParameters companyLookupParameters = new CompanyLookupParameters();
            companyLookupParameters.CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Customer };
            companyLookupParameters.FetchOnlyActivatedAccountingCompanies = true;
            CustomerLookup = new CompanyLookupControlViewModel(NavigationContext, companyLookupParameters, CustomerLookup_SelectedItemChanged, false);

            AddValidationRules();
            base.Initialise();
        }

        private void AddValidationRules()
        {
            // The customer is reported missing only while a specific customer is required; under
            // All Customers a null selection is valid.
            AddPropertyValidation(() => CustomerLookupSelectedItem, () => CustomerLookupSelectedItem == null && IsSelectedCustomer ? "Customer is missing" : null);
            // PrintReport reads AsAtDate.Value without a null check and relies on this rule
            // failing Validate first.
            AddPropertyValidation(() => AsAtDate, () => AsAtDate == null ? "As at date is missing." : null);
        }

        private void CustomerLookup_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            CustomerLookupSelectedItem = selectedItem;
        }

        #endregion BASE OVERRIDES

        #region Methods

        /// <summary>
        /// Clears the lookup's selection on every type change so that a customer picked earlier
        /// does not carry over. All Customers also clears CustomerLookupSelectedItem directly,
        /// which makes the customer id parameter null. Selected Customer leaves it empty until the
        /// user picks one, and the validation rule then requires that pick.
        /// </summary>
        private void SetCustomerVisibility(CustomerEnum selectedCustomerType)
        {
            if (CustomerLookup != null)
                CustomerLookup.SelectedItem = null;
            switch (selectedCustomerType)
            {
                case CustomerEnum.AllCustomers:
                    IsSelectedCustomer = false;
                    CustomerLookupSelectedItem = null;
                    break;

                case CustomerEnum.SelectedCustomer:
                    IsSelectedCustomer = true;
                    break;
                default:
                    break;
            }
        }

        #endregion Methods

        #region COMMANDS METHODS

        /// <summary>
        /// Runs PrintReport only when the registered rules pass. The command returns at the first
        /// await while the report request carries on.
        /// </summary>
        public async void Print()
        {
            if (Validate())
            {
                await PrintReport();
            }
        }

        private async System.Threading.Tasks.Task PrintReport()
        {
            ReportLight reportRequest = null;
            // Each AddIsBusy is paired with a RemoveIsBusy in a finally block, so the busy state
            // is released even when the awaited call throws. The previous token is released before
            // a new one is created for this run.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // Excel output uses the dedicated Excel-export report definition, while Word and
                // PDF share the standard one.
                if (IsExcel)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.OutstandingCustomerCreditLimitExcelExport), token);
                else
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.OutstandingCustomerCreditLimit), token);
            }
            catch (System.OperationCanceledException operationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled fetch leaves reportRequest null and ends in the No details found alert.
            if (reportRequest != null)
            {
                reportRequest.ReportFormat = IsExcel ? ReportExportTypes.EXCEL : (IsWord ? ReportExportTypes.WORD : ReportExportTypes.PDF);
                // Parameters are matched by name: the customer, date and name parameters exactly,
                // the three flags by substring. The checks are independent, so a name that matches
                // several patterns is set by each in turn and the last one wins.
                foreach (var p in reportRequest.ReportParameters)
                {
                    if (p.ParameterName.Equals("@sCustomerId"))
                    {
                        // Null stands for all customers and is sent whenever no specific customer
                        // is required or no entity is selected.
                        p.ValueToSet = new List<object>() { IsSelectedCustomer && CustomerLookupSelectedItem != null && CustomerLookupSelectedItem.Entity != null ? CustomerLookupSelectedItem.Entity.CompanyId : null };
                    }
                    if (p.ParameterName.Equals("@dAsAtDate"))
                    {
                        // Keeps only the date and marks its kind as Unspecified, so a value of
                        // 14:30 becomes midnight of the same day with no time zone attached.
                        p.ValueToSet = new List<object> { new DateTime(AsAtDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }
                    if (p.ParameterName.Contains("@IncludeCustomerExceedCreditLimit"))
                    {
                        p.ValueToSet = new List<object> { IsCustExceedCredit };
                    }
                    if (p.ParameterName.Contains("@ExcludeZeroBalance"))
                    {
                        p.ValueToSet = new List<object> { IsExcludeZeroBalance };
                    }
                    if (p.ParameterName.Contains("@IncludeZeroCreditLimit"))
                    {
                        p.ValueToSet = new List<object> { IsIncludeZeroCredit };
                    }
                    if (p.ParameterName.Equals("CustomerName"))
                    {
                        // Mirrors the customer id rule but sends an empty string instead of null
                        // when no customer applies.
                        p.ValueToSet = new List<object> { IsSelectedCustomer && CustomerLookupSelectedItem != null && CustomerLookupSelectedItem.Entity != null ? CustomerLookupSelectedItem.Entity.CompanyName : string.Empty };
                    }
                }

                AddIsBusy();
                try
                {
                    // Reuses the token created for the definition fetch rather than creating a new
                    // one.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, GetCurrentCancellationToken());
                }
                catch (System.OperationCanceledException operationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Only a non-blank id counts as success, and the message is sent before the
                // success alert is shown.
                if (!String.IsNullOrWhiteSpace(_reportRequestId))
                {
                    SendRequestMessenger();
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Fail, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Fail, "No details found.");
            }
        }

        /// <summary>
        /// Wraps the request id in a CustomQueueRequest that asks for the downloaded file to be
        /// opened and a download message shown. It sends this as a New change, tagged with this
        /// dialog's navigation context id, to any registered recipients.
        /// </summary>
        private void SendRequestMessenger()
        {
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = _reportRequestId;
            request.HideDownloadedDocumentOnUI = false;
            request.OpenDownloadedFile = true;
            request.SuccessMessage = "Outstanding Customer Credit Limit report downloaded successfully.";
            request.ShowFileDownloadedMessage = true;

            Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.New, NavigationContext.ID));
        }

        #endregion COMMANDS METHODS
        /// <summary>
        /// Releases the lookup and its selected item through their own Cleanup before dropping the
        /// references. It then clears the cached command, so a later read would build a new one,
        /// and finally runs the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _customerTypeList = null;
            if (CustomerLookup != null)
            {
                CustomerLookup.Cleanup();
                CustomerLookup = null;
            }
            if (CustomerLookupSelectedItem != null)
            {
                CustomerLookupSelectedItem.Cleanup();
                CustomerLookupSelectedItem = null;
            }
            _printCommand = null;
            base.Cleanup();
        }
    }
}
