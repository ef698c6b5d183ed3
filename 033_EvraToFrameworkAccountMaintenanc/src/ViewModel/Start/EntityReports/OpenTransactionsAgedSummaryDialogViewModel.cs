/*
 * Collects the filters for an open-transactions aged summary report, then submits the report as a
 * queued request. Initialise sets defaults, builds the company lookup and auxiliary request, and
 * loads auxiliary types. Picking a company fetches its details, which seed the date range and
 * build the From and To account lookups. Their callbacks keep the From account ordered before the
 * To account. Print runs validation, loads a report definition, fills its parameters from the
 * current fields, submits it and broadcasts the returned request id. Every async step replaces one
 * shared current cancellation token and brackets its call with AddIsBusy and RemoveIsBusy.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    /// <summary>
    /// Dialog view model whose properties feed the report parameters; the account fields become
    /// usable only after a company's details have been fetched.
    /// </summary>
    public class OpenTransactionsAgedSummaryDialogViewModel : BaseNavigationViewModel
    {
        #region Variables

        private bool _invalidAccountRange;
        /// <summary>
        /// Request id from the last InitiateReportRequest call; null or whitespace is treated as a
        /// failed submission.
        /// </summary>
        private string _reportRequestId;

        #endregion Variables

        #region Region Properties

        #region Entity related properties

        /// <summary>
        /// Created in Initialise with AccountingCompany_SelectionChanged as its callback, which
        /// drives every company-dependent field.
        /// </summary>
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        /// <summary>
        /// Gets/Sets the AccountingCompanyLookup
        /// </summary>
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set
            {
                Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
            }
        }

        private string _accountingCompanyId;
        /// <summary>
        /// Gets/Sets the AccountingCompanyId
        /// </summary>
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }

        /// <summary>
        /// Initialise only sets this to null; the account lookups take their chart header from the
        /// fetched company instead.
        /// </summary>
        private string _chartHeaderId;
        /// <summary>
        /// Gets/Sets the ChartHeaderId
        /// </summary>
        public string ChartHeaderId
        {
            get { return _chartHeaderId; }
            set
            {
                Set(() => ChartHeaderId, ref _chartHeaderId, value);
            }
        }

        /// <summary>
        /// True whenever the From callback gets an item with an entity, even if that entity's
        /// AccountId is blank.
        /// </summary>
        private bool _isFromAccountSelected;
        /// <summary>
        /// Gets/Sets the IsFromAccountSelected
        /// </summary>
        public bool IsFromAccountSelected
        {
            get { return _isFromAccountSelected; }
            set
            {
                Set(() => IsFromAccountSelected, ref _isFromAccountSelected, value);
            }
        }

        /// <summary>
        /// Rebuilt each time a company's details are fetched and set to null when the company is
        /// cleared; whether it has a selection decides if a To account is required.
        /// </summary>
        private ChartDetailAccountLookupControlViewModel _fromAccountLookup;
        /// <summary>
        /// Gets/Sets the FromAccountLookup
        /// </summary>
        public ChartDetailAccountLookupControlViewModel FromAccountLookup
        {
            get { return _fromAccountLookup; }
            set
            {
                Set(() => FromAccountLookup, ref _fromAccountLookup, value);
            }
        }

        private ChartDetailAccountLookupControlViewModel _toAccountLookup;
        /// <summary>
        /// Gets/Sets the ToAccountLookup
        /// </summary>
        public ChartDetailAccountLookupControlViewModel ToAccountLookup
        {
            get { return _toAccountLookup; }
            set
            {
                Set(() => ToAccountLookup, ref _toAccountLookup, value);
            }
        }

        /// <summary>
        /// Holds the helper-filtered auxiliary types; the first entry's Identifier becomes the
        /// default AuxiliaryRequest.CodeTypeId.
        /// </summary>
        private List<Lookup> _entityAuxiliaryTypeList;
        /// <summary>
        /// Gets/Sets the EntityAuxiliaryTypeList
        /// </summary>
        public List<Lookup> EntityAuxiliaryTypeList
        {
            get { return _entityAuxiliaryTypeList; }
            set
            {
                Set(() => EntityAuxiliaryTypeList, ref _entityAuxiliaryTypeList, value);
            }
        }

        private GeneralAuxiliaryRequestViewModel _auxiliaryRequest;
        /// <summary>
        /// Gets/Sets the AuxiliaryRequest
        /// </summary>
        public GeneralAuxiliaryRequestViewModel AuxiliaryRequest
        {
            get { return _auxiliaryRequest; }
            set
            {
                Set(() => AuxiliaryRequest, ref _auxiliaryRequest, value);
            }
        }

        #endregion Entity related properties

        #region Process related properties

        private DateTime? _fromDate;
        /// <summary>
        /// Gets/Sets the FromDate
        /// </summary>
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }

        private DateTime? _toDate;
        /// <summary>
        /// Gets/Sets the ToDate
        /// </summary>
        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }

        /// <summary>
        /// Null rather than blank when the selected From entry has no AccountId.
        /// </summary>
        private string _fromAccountId;
        /// <summary>
        /// Gets/Sets the FromAccountId
        /// </summary>
        public string FromAccountId
        {
            get { return _fromAccountId; }
            set
            {
                Set(() => FromAccountId, ref _fromAccountId, value);
            }
        }

        private string _toAccountId;
        /// <summary>
        /// Gets/Sets the ToAccountId
        /// </summary>
        public string ToAccountId
        {
            get { return _toAccountId; }
            set
            {
                Set(() => ToAccountId, ref _toAccountId, value);
            }
        }

        private int? _agedGrouping;
        /// <summary>
        /// Gets/Sets the Aged Grouping.
        /// </summary>
        public int? AgedGrouping
        {
            get { return _agedGrouping; }
            set
            {
                Set(() => AgedGrouping, ref _agedGrouping, value);
            }
        }

        /// <summary>
        /// Output format flags; PrintExport checks them in the order PDF, then Excel, then Word, to
        /// pick the format.
        /// </summary>
        private bool _isPDF;
        /// <summary>
        /// Gets/Sets the IsPDF.
        /// </summary>
        public bool IsPDF
        {
            get { return _isPDF; }
            set
            {
                Set(() => IsPDF, ref _isPDF, value);
            }
        }

        /// <summary>
        /// True by default after Initialise, so Excel is the starting format.
        /// </summary>
        private bool _isExcel;
        /// <summary>
        /// Gets/Sets the IsExcel.
        /// </summary>
        public bool IsExcel
        {
            get { return _isExcel; }
            set
            {
                Set(() => IsExcel, ref _isExcel, value);
            }
        }

        private bool _isWord;
        /// <summary>
        /// Gets/Sets the IsWord.
        /// </summary>
        public bool IsWord
        {
            get { return _isWord; }
            set
            {
                Set(() => IsWord, ref _isWord, value);
            }
        }

        #endregion Process related properties

        #endregion Region Properties

        #region Command methods

        /// <summary>
        /// Created lazily by PrintCommand and set to null in Cleanup.
        /// </summary>
        private RelayCommand _printCommand;

        /// <summary>
        ///  Gets  print related events.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                // The command is built on first access; after Cleanup the next access builds a new
                // one.
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        #endregion Command methods

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public OpenTransactionsAgedSummaryDialogViewModel()
            : base("Open Transactions Aged Summary", "Open Transactions Aged Summary", (BaseIconViewModel)null)
        {

        }

        #endregion Constructor

        #region Initialisation

        #region Page level

        /// <summary>
        /// AuxiliaryRequest must exist before GetEntityAuxiliaryTypeList runs, because that method
        /// writes the default CodeTypeId into it.
        /// </summary>
        protected override async void Initialise()
        {
            CreateValidationRules();
            AgedGrouping = 30;
            IsExcel = true;

            ChartHeaderId = null;
            // The selection callback passed here is what fetches company details and rebuilds the
            // account lookups.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
            // Starts from a new request with Active set to true.
            AuxiliaryRequest = new GeneralAuxiliaryRequestViewModel(new GeneralAuxiliaryRequest() { Active = true }, NavigationContext, false);
            await GetEntityAuxiliaryTypeList();
        }

        #region Create validation rules
        /// <summary>
        /// Each rule returns a message for an invalid value, or null or empty for a valid one;
        /// Print goes on only when Validate() returns true.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                return string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null;
            });

            // A To account is required only once a From account is chosen, and the check reads the
            // lookup selections rather than ToAccountId. Example: From chosen and To empty gives
            // "To account is missing."; no From gives no error.
            AddPropertyValidation(() => ToAccountId, () =>
            {
                string result = string.Empty;

                if (FromAccountLookup != null && FromAccountLookup.SelectedItem != null)
                {
                    if (!(ToAccountLookup != null && ToAccountLookup.SelectedItem != null) || string.IsNullOrWhiteSpace(ToAccountLookup.SelectedItem.AccountId))
                    {
                        result = "To account is missing.";
                    }
                }

                return result;
            });

            AddPropertyValidation(() => FromDate, () =>
            {
                string result = string.Empty;

                if (FromDate == null && FromDate == null)
                {
                    result = "From date is missing.";
                }

                return result;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                string result = string.Empty;
                if (ToDate == null && ToDate == null)
                {
                    result = "To date is missing.";
                }
                // This check runs second, so it replaces the missing-date message. Example: a From
                // date in April and a To date in March give the ordering message.
                if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    result = "To Date should be greater than or equal to From Date.";
                }

                return result;
            });

        }
        #endregion Create validation rules

        #region Methods

        /// <summary>
        /// The PrintExport task is discarded, so Print returns at once and the export continues in
        /// the background.
        /// </summary>
        public void Print()
        {
            if (Validate())
            {
                _ = PrintExport();
            }
        }

        /// <summary>
        /// Works in two phases, each with its own busy bracket and fresh token: first it loads the
        /// report definition, then it fills the parameters and submits them.
        /// </summary>
        private async Task PrintExport()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                // The Word format is served by the PDF definition; only the Excel flag, or no flag
                // at all, selects the Excel definition.
                if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.OpenTransactionsAgedSummaryPDF), token);
                }
                else
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.OpenTransactionsAgedSummaryExcel), token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // reportRequest stays null when the lookup is cancelled or finds nothing; either way
            // the dialog shows "No details found.".
            if (reportRequest != null)
            {
                // Example: IsWord alone set gives the PDF definition exported as Doc.
                reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Doc;

                // Parameter names are matched with Contains, so each parameter is tested against
                // every token, and any name that contains a token receives that token's value.
                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    if (reportParameter.ParameterName.Contains("@COY_ID"))
                    {
                        reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                    }
                    if (reportParameter.ParameterName.Contains("@DateFrom"))
                    {
                        // The time of day is dropped, e.g. a value of today at 14:35 is sent as
                        // midnight of the same day; validation has already ensured that both dates
                        // are set.
                        reportParameter.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day) };
                    }
                    if (reportParameter.ParameterName.Contains("@DateTo"))
                    {
                        reportParameter.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day) };
                    }
                    if (reportParameter.ParameterName.Contains("@ACC_From"))
                    {
                        // Sends null when there is no lookup or no selection, so the report gets
                        // no lower account bound.
                        reportParameter.ValueToSet = new List<object>() { FromAccountLookup != null && FromAccountLookup.SelectedItem != null ? FromAccountLookup.SelectedItem.AccountId : null };
                    }
                    if (reportParameter.ParameterName.Contains("@ACC_To"))
                    {
                        // Sends null when there is no lookup or no selection, so the report gets
                        // no upper account bound.
                        reportParameter.ValueToSet = new List<object>() { ToAccountLookup != null && ToAccountLookup.SelectedItem != null ? ToAccountLookup.SelectedItem.AccountId : null };
                    }
                    if (reportParameter.ParameterName.Contains("@Days"))
                    {
                        reportParameter.ValueToSet = new List<object>() { AgedGrouping };
                    }
                    if (reportParameter.ParameterName.Contains("@AuxNo"))
                    {
                        // Holds the first auxiliary type's Identifier unless the user changed it.
                        reportParameter.ValueToSet = new List<object>() { AuxiliaryRequest.CodeTypeId };
                    }
                }

                AddIsBusy();
                ReleaseCurrentCancelationToken();
                // A fresh token is created for the submission, so the submission does not reuse
                // the token from the definition lookup.
                CancellationToken token1 = CreateCurrentCancelationToken();
                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token1);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                // A missing id after a cancelled or failed call leads to the error alert instead
                // of the queued message.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    // The id is passed on only after the user has been told the request is queued.
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        /// <summary>
        /// Send Messenger for Queue
        /// </summary>
        /// <param name="_reportRequestId"></param>
        private void SendRequestMessenger(string _reportRequestId)
        {
            // Builds a queue request that asks for the file to be opened and announced once it is
            // downloaded.
            var customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = _reportRequestId;
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.ShowFileDownloadedMessage = true;
            customQueueRequest.SuccessMessage = "Report generated successfully.";
            // The message is sent as a List change through MVVM Light's default Messenger and
            // carries this view's NavigationContext.ID.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.List, NavigationContext.ID));
        }
        #endregion Methods

        #region Events

        /// <summary>
        /// Clearing the selection resets all dependent fields. A non-null selection sets
        /// AccountingCompanyId at once and then fetches the company details that build the account
        /// lookups.
        /// </summary>
        private async void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            AccountingCompanyId = selectedItem != null ? selectedItem.Entity.AccountingCompanyId : string.Empty;

            if (selectedItem != null && selectedItem.Entity != null)
            {
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                AccountingCompanyPreview entity = null;
                AddIsBusy();
                try
                {
                    // Uses the id from the selected entity and sets IsCalledFromAP to false.
                    entity = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest() { AccountingCompanyId = selectedItem.Entity.AccountingCompanyId, IsCalledFromAP = false }, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                // If the fetch is cancelled or returns null, the existing lookups and dates stay
                // as they were.
                if (entity != null)
                {
                    // Example: a company whose financial year starts on the first day of its year
                    // gets a range from that day to the current moment.
                    FromDate = entity.FinancialYearStartDate;
                    ToDate = DateTime.Now;
                    // The From and To lookups use the same filter: this company's chart header,
                    // posting accounts of type AccountNo, and FetchOnlyActiveAccounts set to
                    // false.
                    FromAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, FromAccountCodeLookupChanged, "DEBIT")
                    {
                        Filter = new ChartAccountDetailRequest()
                        {
                            ChartHeaderId = entity.ChartHeaderId,
                            ChdPosting = EnumsHelper.GetKeyValue(AccountType.AccountNo),
                            IsPayingAccount = false,
                            FetchOnlyActiveAccounts = false
                        }
                    };

                    ToAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, ToAccountCodeLookupChanged, "CREDIT")
                    {
                        Filter = new ChartAccountDetailRequest()
                        {
                            ChartHeaderId = entity.ChartHeaderId,
                            ChdPosting = EnumsHelper.GetKeyValue(AccountType.AccountNo),
                            IsPayingAccount = false,
                            FetchOnlyActiveAccounts = false
                        }
                    };

                }
            }
            else
            {
                // Clears the lookups, ids and dates together, so no account range or dates survive
                // the cleared company.
                FromAccountLookup = null;
                FromAccountId = null;
                ToAccountLookup = null;
                ToAccountId = null;
                FromDate = null;
                ToDate = null;
            }
            // Refreshes command state after the company-dependent fields change.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Keeps the From account no later than the To account. String.Compare with default culture
        /// rules decides the order. Example: From "2000" with To "1000" gives Compare &gt; 0, so an
        /// alert is shown and the From selection is cleared.
        /// </summary>
        private void FromAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            FromAccountId = (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountId)) ? selectedItem.Entity.AccountId : null;
            IsFromAccountSelected = selectedItem != null && selectedItem.Entity != null;
            if (FromAccountId != null && ToAccountLookup.SelectedItem != null)
            {
                if (String.Compare(FromAccountId, ToAccountLookup.SelectedItem.AccountId) > 0)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Sequence of From Account and To Account is invalid.");
                    FromAccountLookup.SelectedItem = null;
                }
            }
            // Whenever the From selection is empty, including after a rejected pick, the To
            // selection is cleared too, so a To account never stands without a From account.
            if (FromAccountLookup.SelectedItem == null)
            {
                if (ToAccountLookup != null)
                {
                    ToAccountLookup.SelectedItem = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Makes the same ordering check from the To side. Example: From "1000" with To "0500"
        /// gives Compare &gt; 0, so the To selection is cleared and the From account is kept.
        /// </summary>
        private void ToAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            // Unlike the From handler, this handler keeps a blank AccountId as it is instead of
            // turning it into null.
            ToAccountId = (selectedItem != null && selectedItem.Entity != null) ? selectedItem.Entity.AccountId : null;

            if (FromAccountLookup.SelectedItem != null && ToAccountLookup.SelectedItem != null)
            {
                if (String.Compare(FromAccountLookup.SelectedItem.AccountId, ToAccountLookup.SelectedItem.AccountId) > 0)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Sequence of From Account and To Account is invalid.");
                    ToAccountLookup.SelectedItem = null;
                }
            }
            RaiseCommandChanges();
        }

        #endregion Events

        #region Data Get

        /// <summary>
        /// If the fetch is cancelled, the empty list created beforehand is still passed through the
        /// helper.
        /// </summary>
        private async Task GetEntityAuxiliaryTypeList()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            List<Lookup> entityAuxiliaryTypeList = new List<Lookup>();

            AddIsBusy();
            try
            {
                entityAuxiliaryTypeList = await VMService.DataService.AccountsServiceCoreAPI.GetEntityAuxiliaryType(cancelToken);
            }
            catch (OperationCanceledException) { }

            // Stores the result of EntityAuxiliaryTypeListHelper.GetEntityAuxiliaryVessel applied
            // to the fetched list.
            EntityAuxiliaryTypeList = EntityAuxiliaryTypeListHelper.GetEntityAuxiliaryVessel(entityAuxiliaryTypeList);

            RemoveIsBusy();
            if (EntityAuxiliaryTypeList != null && EntityAuxiliaryTypeList.Any())
            {
                // Sets the default @AuxNo value to the first entry's Identifier; an empty list
                // leaves CodeTypeId unchanged.
                AuxiliaryRequest.CodeTypeId = EntityAuxiliaryTypeList.FirstOrDefault().Identifier;
            }
        }

        #endregion Data Get

        #endregion Page level

        #region Cleanup

        /// <summary>
        /// Cleans up each child view model and then drops it. The account lookups are cleared
        /// through their backing fields, which raises no change notifications, while the other
        /// members go through their setters. base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (AccountingCompanyLookup != null)
            {
                AccountingCompanyLookup.Cleanup();
                AccountingCompanyLookup = null;
            }

            if (_fromAccountLookup != null)
            {
                _fromAccountLookup.Cleanup();
                _fromAccountLookup = null;
            }

            if (_toAccountLookup != null)
            {
                _toAccountLookup.Cleanup();
                _toAccountLookup = null;
            }

            if (EntityAuxiliaryTypeList != null)
            {
                EntityAuxiliaryTypeList.Clear();
                EntityAuxiliaryTypeList = null;
            }

            if (AuxiliaryRequest != null)
            {
                AuxiliaryRequest.Cleanup();
                AuxiliaryRequest = null;
            }

            _printCommand = null;
            base.Cleanup();
        }
        #endregion Cleanup

        #endregion Initialisation 
    }
}
