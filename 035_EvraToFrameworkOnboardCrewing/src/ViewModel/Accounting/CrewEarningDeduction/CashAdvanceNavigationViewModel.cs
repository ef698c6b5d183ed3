/*
 * Drives a screen for entering cash advance or sales-to-crew transactions for the crew of one
 * vessel, one month at a time. RefreshAsync reads CrewOnboardParameters and builds a
 * SalesToCrewCollectionViewModel of crew rows. It then loads the month's account setup, the
 * currencies that can be used and, for advance payments, the threshold limits, in that order;
 * OnRefreshComplete pushes these into the rows. Saving sends each row with a positive amount,
 * minus crew reported by the payroll status service, then uploads each saved row's attachments and
 * sends refresh messages before closing. Attachment edits go out through NavigateToAttachments and
 * come back through the "DocumentUpdated" messenger registration, which Cleanup removes.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Linq;
using System.Threading;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.ObjectModel;
using Telerik.Windows.Documents.Spreadsheet.Formatting;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CrewEarningDeduction
{
    /// <summary>
    /// This class is used for NavigationViewModel of CashAdvanceNavigationViewModel
    /// </summary>
    public class CashAdvanceNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Account header rows for the selected month, kept by SetupDetailsAsync only where
        /// OpeningBalance is null. GetAccountDetails reads them to drop currencies from
        /// CurrencyList.
        /// </summary>
        private List<VesselAccountSetupResponse> _setupResult;
        /// <summary>
        /// Vessel identifier from the refresh parameters, used in every service request and
        /// attachment parameter built here.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Transaction type key from the refresh parameters. It decides between sales-to-crew and
        /// cash advance, and whether this is an advance payment.
        /// </summary>
        private string _psnId;
        /// <summary>
        /// Accounting company sent with the onboard crew profile request.
        /// </summary>
        private string _accountingCompanyId;
        /// <summary>
        /// Threshold limits from the onboard crew profile response, copied onto every row in
        /// OnRefreshComplete when IsCashAdvancePayment is true.
        /// </summary>
        private List<TransactionThresholdLimit> _thresholdLimits;
        /// <summary>
        /// Holds Currency Value
        /// </summary>
        private string _accountCurrencyId;
        /// <summary>
        /// Holds Payroll Id
        /// </summary>
        private string _payId;
        /// <summary>
        /// Holds Onboard Period Header Id
        /// </summary>
        private string _ophId;
        /// <summary>
        /// Holds the crew statuses
        /// </summary>
        List<CrewPayrollVCAStatusResponse> _crewStatuses;
        /// <summary>
        /// Filled at the end of every RefreshAsync call, even when the parameter is not
        /// CrewOnboardParameters, and emptied in Cleanup.
        /// </summary>
        private List<string> _transactionStatusIdsToValidate;
        /// <summary>
        /// Built alongside the transaction status list, from three payroll status keys.
        /// </summary>
        private List<string> _payrollStatusIdsToValidate;

        #region Proprties

        /// <summary>
        /// Holds The CashAdvanceData Collection With SalesToCrewCollectionViewModel Value
        /// </summary>
        private SalesToCrewCollectionViewModel _cashAdvanceData;
        /// <summary>
        /// Crew rows being edited. RefreshAsync replaces it with a new collection each time and
        /// subscribes to its events, and Cleanup unsubscribes from the current one.
        /// </summary>
        public SalesToCrewCollectionViewModel CashAdvanceData
        {
            get
            {
                return _cashAdvanceData;
            }

            set
            {
                // Set raises PropertyChanged only when the reference changes.
                Set(() => CashAdvanceData, ref _cashAdvanceData, value);
            }
        }

        /// <summary>
        /// Holds SelectableStartDate Value
        /// </summary>
        private DateTime _selectableStartDate;
        /// <summary>
        /// The first day of the selected month. RefreshAsync writes the backing field directly and
        /// raises the notification itself once loading ends.
        /// </summary>
        public DateTime SelectableStartDate
        {
            get
            {
                return _selectableStartDate;
            }

            set
            {
                Set(() => SelectableStartDate, ref _selectableStartDate, value);
            }
        }

        /// <summary>
        /// Holds SelectableEndDate Value
        /// </summary>
        private DateTime _selectableEndDate;
        /// <summary>
        /// The last selectable day: today for the current month, otherwise the month's last day.
        /// </summary>
        public DateTime SelectableEndDate
        {
            get
            {
                return _selectableEndDate;
            }

            set
            {
                Set(() => SelectableEndDate, ref _selectableEndDate, value);
            }
        }

        /// <summary>
        /// Holds CashAdvanceDatePicker Value
        /// </summary>
        private DateTime? _cashAdvanceDatePicker;
        /// <summary>
        /// The date chosen for all rows. Picking a new value writes it into the grid rows.
        /// </summary>
        public DateTime? CashAdvanceDatePicker
        {
            get
            {
                return _cashAdvanceDatePicker;
            }

            set
            {
                // Set returns true only when the value differs, so choosing the same date again
                // does not rewrite every row.
                if (Set(() => CashAdvanceDatePicker, ref _cashAdvanceDatePicker, value))
                {
                    // Applies the date to each row and reselects the first row.
                    SetDataForCashAdvance();
                }
            }
        }
        /// <summary>
        /// Holds List of currency
        /// </summary>
        List<Lookup> _currencyList;
        /// <summary>
        /// Currencies offered for the selected month, rebuilt by GetAccountDetails. A single entry
        /// becomes every row's default currency in OnRefreshComplete.
        /// </summary>
        public List<Lookup> CurrencyList
        {
            get
            {
                return _currencyList;
            }

            set
            {
                Set(() => CurrencyList, ref _currencyList, value);
            }
        }

        /// <summary>
        /// Holds Vessel Currency Value
        /// </summary>
        private string _vesselCurrency;
        /// <summary>
        /// Filled from AccountCurrencyId in RefreshAsync and passed to the row collection as its
        /// currency.
        /// </summary>
        public string VesselCurrency
        {
            get
            {
                return _vesselCurrency;
            }

            set
            {
                Set(() => VesselCurrency, ref _vesselCurrency, value);
            }
        }

        /// <summary>
        /// Holds DefaultThresholdLimit Value
        /// </summary>
        private TransactionThresholdLimit _defaultThresholdLimit;
        /// <summary>
        /// The threshold limit whose Currency matches the account currency, or null when none does.
        /// </summary>
        public TransactionThresholdLimit DefaultThresholdLimit
        {
            get
            {
                return _defaultThresholdLimit;
            }

            set
            {
                Set(() => DefaultThresholdLimit, ref _defaultThresholdLimit, value);
            }
        }

        /// <summary>
        /// Holds IsCashAdvancePayment Value
        /// </summary>
        private bool _isCashAdvancePayment;
        /// <summary>
        /// True only when the transaction type key equals the AdvanceAdded key. It turns on the
        /// crew profile load and the row threshold limits.
        /// </summary>
        public bool IsCashAdvancePayment
        {
            get
            {
                return _isCashAdvancePayment;
            }

            set
            {
                Set(() => IsCashAdvancePayment, ref _isCashAdvancePayment, value);
            }
        }

        /// <summary>
        /// Holds CashAdvanceType Value
        /// </summary>
        private string _cashAdvanceType;
        /// <summary>
        /// Description of the account type used for the rows, either SalesToCrew or
        /// CrewCashAdvance.
        /// </summary>
        public string CashAdvanceType
        {
            get
            {
                return _cashAdvanceType;
            }

            set
            {
                Set(() => CashAdvanceType, ref _cashAdvanceType, value);
            }
        }

        /// <summary>
        /// Holds EarningDeductionCurrency Value
        /// </summary>
        string _earningDeductionCurrency;
        /// <summary>
        /// Keeps the first value it gets; later refreshes fall back to the parameter's
        /// VesselCurrency only while it is still null.
        /// </summary>
        public string EarningDeductionCurrency
        {
            get
            {
                return _earningDeductionCurrency;
            }

            set
            {
                Set(() => EarningDeductionCurrency, ref _earningDeductionCurrency, value);
            }
        }
        #endregion


        #region Relay Commands

        private RelayCommand _saveCommand;
        /// <summary>
        /// Save command.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access. Until then RaiseCommandChanges has no command to
                // notify.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private RelayCommand<DocumentDetailCollectionViewModel> _navigateAttachmentsCommand;
        /// <summary>
        /// Holds NavigateAttachmentsCommand Command Value
        /// </summary>
        public RelayCommand<DocumentDetailCollectionViewModel> NavigateAttachmentsCommand
        {
            // Created on first access, bound to NavigateToAttachments with the document collection
            // as its argument.
            get { return _navigateAttachmentsCommand ?? (_navigateAttachmentsCommand = new RelayCommand<DocumentDetailCollectionViewModel>(NavigateToAttachments)); }
        }
        #endregion
        #region Constructor


        /// <summary>
        /// This is constructor for CashAdvanceNavigationViewModel.
        /// </summary>
        public CashAdvanceNavigationViewModel()
            : base("Cash Advance", "Cash Advance", null)
        {
            // Attachment results come back through this message token. Cleanup unregisters the
            // same token and handler, so the messenger does not keep calling a disposed screen.
            Messenger.Default.Register<DocumentDetailCollectionViewModel>(this, "DocumentUpdated", DocumentUpdated);


            // At design time no parameters arrive, so an empty collection gives the designer
            // something to bind to.
            if (IsInDesignMode)
            {
                CashAdvanceData = new SalesToCrewCollectionViewModel();
            }
        }

        #endregion

        #region Refresh Methods
        /// <summary>
        /// This method is used to refresh data.
        /// </summary>
        /// <param name="parameter">Get parameters for refresh</param>
        public async override Task RefreshAsync(object parameter)
        {
            // Any other parameter type skips loading but still rebuilds the status lists below.
            var param = parameter as CrewOnboardParameters;
            if (param != null)
            {
                _accountCurrencyId = param.AccountCurrencyId;
                _vesselId = param.VesselId;
                _accountingCompanyId = param.AccountingCompanyId;
                // Only the date part is kept; the day is moved to the 1st a few lines below.
                _selectableStartDate = param.SelectedDate.Date;
                // The account currency is the one shown and passed to the row collection.
                VesselCurrency = param.AccountCurrencyId;
                Title = param.TransactionName;
                _psnId = param.TransactionType_PsnId;
                // A currency already set in an earlier refresh is kept in place of the parameter's
                // VesselCurrency.
                EarningDeductionCurrency = _earningDeductionCurrency ?? param.VesselCurrency;
                IsCashAdvancePayment = string.Equals(_psnId, EarningDeductionTransactionType.AdvanceAdded.GetKeyValue());
                _payId = param.PayId;
                _ophId = param.OnboardPeriodHeaderId;
                // Fields are assigned directly, without Set, so no change notifications fire until
                // the two RaisePropertyChanged calls at the end.
                _selectableStartDate = new DateTime(_selectableStartDate.Year, _selectableStartDate.Month, 1);                
                var convertSelDate = new DateTime(_selectableStartDate.Year, _selectableStartDate.Month, 1); 
                // Example: a selected day in the current month gives today as the end date. A day
                // in a past month gives the 1st plus one month minus one day, which is that
                // month's last day.
                _selectableEndDate = convertSelDate.Month == DateTime.Now.Month && convertSelDate.Year == DateTime.Now.Year ? DateTime.Now.Date : convertSelDate.AddMonths(1).AddDays(-1);
                // Only the SalesToCrewAdded key builds sales-to-crew rows. Any other value,
                // including null, builds crew cash advance rows.
                if (string.Equals(_psnId, EarningDeductionTransactionType.SalesToCrewAdded.GetKeyValue()))
                {
                    CashAdvanceType = OBAccountType.SalesToCrew.GetDescription();
                    CashAdvanceData = new SalesToCrewCollectionViewModel(NavigationContext, _vesselId, _payId, param.SelectedDate.Date, _psnId, VesselCurrency, OBAccountType.SalesToCrew, param.ObaId, param.TransactionName, _ophId, string.Empty);
                    // The handler runs when the collection finishes loading and fills in currency,
                    // payment flag and threshold limits.
                    CashAdvanceData.OnRefreshComplete += OnRefreshComplete;
                }
                else
                {
                    CashAdvanceType = OBAccountType.CrewCashAdvance.GetDescription();
                    CashAdvanceData = new SalesToCrewCollectionViewModel(NavigationContext, _vesselId, _payId, param.SelectedDate.Date, _psnId, VesselCurrency, OBAccountType.CrewCashAdvance, param.ObaId, param.TransactionName, _ophId, string.Empty);
                    CashAdvanceData.OnRefreshComplete += OnRefreshComplete;
                }

                // Runs first because GetAccountDetails reads _setupResult to exclude currencies.
                await SetupDetailsAsync(GetCurrentCancellationToken(), SelectableStartDate);

                // Runs before the profile load, because that request is built from CurrencyList.
                await GetAccountDetails();

                // Threshold limits are only needed for advance payments, so other types skip the
                // profile call.
                if (IsCashAdvancePayment == true)
                {
                    await GetVesselOnboardCrewProfile();
                }
                // Called after the currency and limit fields are set, so OnRefreshComplete sees
                // their current values.
                CashAdvanceData.Refresh();

                CashAdvanceData.OnPropertyChange += this.RaiseCommandChanges;
                // Subscribes to the rows present at this moment, taken as a ToList snapshot. A
                // selection change on any of them re-evaluates CanSave.
                CashAdvanceData.ToList().ForEach(x => x.SelectionChanged += this.RaiseCommandChanges);

                // Raised here because the backing fields were written without Set above.
                RaisePropertyChanged(() => SelectableEndDate);
                RaisePropertyChanged(() => SelectableStartDate);
            }

            // Payroll status keys kept for this screen: for submission, rejected and completed.
            _payrollStatusIdsToValidate = new List<string>
                                              {
                                                  PayrollStatus.ForSubmissionFTP.GetKeyValue(),
                                                  PayrollStatus.Rejected.GetKeyValue(),
                                                  PayrollStatus.CFTMCompleted.GetKeyValue()
                                              };

            // Transaction status keys kept for this screen: submit to vessel and submitted.
            _transactionStatusIdsToValidate = new List<string>
                                                  {
                                                      OBTransactionStatus.SubmitToVessel.GetKeyValue(),
                                                      OBTransactionStatus.Submitted.GetKeyValue()
                                                  };
        }

        /// <summary>
        /// It used to refresh commands. It needs to be inherited and implemented on each view model class.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Only the save command has a CanExecute rule. The attachments command is always
            // executable.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// It is used to validate the model. It needs to be inherited and implement on each view model class.
        /// </summary>
        /// <returns>Validation status</returns>
        public override bool Validate()
        {
            bool isValid = true;
            // Only rows that are not deleted and either changed or have a new document are
            // checked; untouched rows are skipped.
            if (CashAdvanceData != null && CashAdvanceData.Any())
            {
                CashAdvanceData.Where(x => !x.IsDeleted.GetValueOrDefault() && (x.IsDirty || x.IsDocumentAdded)).ToList()
                    .ForEach(y =>
                    {
                        // y.Validate() is evaluated before isValid, so every selected row runs its
                        // validation even after an earlier row fails.
                        isValid = y.Validate() && isValid;
                    });
            }

            // Both the rows and the base view model must pass.
            return isValid && base.Validate();
        }
        #endregion


        /// <summary>
        /// This method is navigate to the Attachments screen
        /// </summary>
        /// <param name="document"></param>
        private void NavigateToAttachments(DocumentDetailCollectionViewModel document)
        {
            // A null document or missing Parameters does nothing and opens no screen.
            if (document != null && document.Parameters != null)
            {
                // The attachments screen gets a new collection for the same SourceId, limited to
                // one upload. Its contents are copied from the current documents.
                var documentItem = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                {
                    SourceId = document.Parameters.SourceId,
                    VesselId = _vesselId,
                    DocumentSubModule = SubModule.OnboardCrewing,
                    Category = DocumentCategory.OnboardCrewingTransactions,
                    MaxUploadFileCount = 1,
                    EtxId = "GLAS00000102"
                });
                // An empty source collection opens the screen with no documents.
                if (document.Any())
                {
                    // Each entry becomes a new DocumentDetail built from the original's field
                    // values, so the screen is given new view model objects rather than the
                    // caller's.
                    documentItem.AddRange(document.Select(x => new DocumentDetailViewModel(new DocumentDetail
                    {
                        CategoryName = x.CategoryName,
                        CloudDocumentStatus = x.CloudDocumentStatus,
                        CloudFileName = x.CloudFileName,
                        CreatedOn = x.CreatedOn,
                        DatId = x.DatId,
                        DctId = x.DctId,
                        Description = x.Description,
                        EttId = x.EttId,
                        FilePath = x.FilePath,
                        IsDeleted = x.IsDeleted,
                        Originator = x.Originator,
                        RequiredToSync = x.RequiredToSync,
                        SourceId = x.SourceId,
                        SsmId = x.SsmId,
                        ThbId = x.ThbId,
                        Title = x.Title,
                        UniqueIdentifier = x.UniqueIdentifier,
                        VesId = x.VesId

                    }, NavigationContext)));
                }


                // Opens the attachments screen for this vessel and source. Results come back only
                // through the "DocumentUpdated" message handled by DocumentUpdated.
                VMService.ModuleNavigationService.OnboardCrewing.AttachmentsNavigationView(NavigationContext,
                    _vesselId,
                    document.Parameters.SourceId,
                    documentItem);
            }
        }

        /// <summary>
        /// It is called when the refresh of the data completes
        /// </summary>
        private void OnRefreshComplete()
        {
            // An empty or missing collection skips the row defaults but still reaches
            // SetDataForCashAdvance.
            if (CashAdvanceData != null && CashAdvanceData.Any())
            {
                // Example: if GetAccountDetails found only one currency, that currency is preset
                // as the input currency on every row. With two or more currencies, rows keep their
                // own value.
                if (CurrencyList != null && CurrencyList.Count == 1)
                {
                    CashAdvanceData.ToList().ForEach(x => { x.InputCurrencyId = CurrencyList.FirstOrDefault().Identifier; });
                }

                // For advance payments each row gets the flag and the same threshold limit list,
                // which may still be null if the profile call was canceled.
                if (IsCashAdvancePayment == true)
                {
                    CashAdvanceData.ToList().ForEach(x =>
                    {
                        x.IsCashAdvancePayment = true;
                        x.ThresholdLimits = _thresholdLimits;
                    });
                }
            }
            // Reapplies any picked date to the new rows and selects the first row.
            SetDataForCashAdvance();
        }



        /// <summary>
        /// This method is used to Get Account Status Detail + Sales To Crew
        /// </summary>
        /// <returns></returns>
        private async Task GetAccountDetails()
        {
            // Stays null if the call is canceled, and then CurrencyList keeps its previous
            // contents.
            List<AccountStatusDetail> data = null;
            // Replaces the current token, so an earlier request still holding the old one can be
            // canceled by that release.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                AddIsBusy();

                EvraTo.Contracts.Custom.CrewOnBoard.AccountStatusDetailRequest input = new EvraTo.Contracts.Custom.CrewOnBoard.AccountStatusDetailRequest();

                input.VesselId = _vesselId;
                // AdvanceAdded asks for CashAdvance accounts. Any other or blank key asks for
                // SalesTransaction accounts.
                input.AccountType = string.IsNullOrWhiteSpace(_psnId) || !_psnId.Equals(EarningDeductionTransactionType.AdvanceAdded.GetKeyValue()) ? new List<OBAccountType> { OBAccountType.SalesTransaction } : new List<OBAccountType> { OBAccountType.CashAdvance };
                data = await VMService.DataService.VesselOnboardCrewService.GetOBAccountStatusDetail(input, token);

            }
            catch (OperationCanceledException)
            {
                // This is excepted to happens. Ignore.
            }
            finally
            {
                RemoveIsBusy();
            }
            // A DateTime is never null, so in practice this checks only that data came back.
            if (data != null && data.Any() && SelectableStartDate != null)
            {
                // A new list replaces the old one, so currencies from an earlier month do not
                // carry over.
                CurrencyList = new List<Lookup>();
                if (!string.IsNullOrWhiteSpace(_psnId) && _psnId.Equals(EarningDeductionTransactionType.AdvanceAdded.GetKeyValue()))
                {
                    // _setupResult holds only rows with a null opening balance, so this test is
                    // true whenever the setup has a CashAdvance header.
                    if (_setupResult != null && _setupResult.Any(x => x.AccountTypeId == OBAccountType.CashAdvance.GetKeyValue() && x.OpeningBalance == null))
                    {
                        // Keeps CashAdvance rows that start on the selected month's first day,
                        // minus any currency found in the setup headers. Example: data has USD and
                        // EUR and setup lists EUR, so CurrencyList becomes USD alone.
                        CurrencyList.AddRange(data.Where(z => z.AccountType == OBAccountType.CashAdvance && z.FromDate.Date == SelectableStartDate.Date && !_setupResult.Any(cur => cur.CurId == z.AccountCurrency && cur.AccountTypeId == OBAccountType.CashAdvance.GetKeyValue()))
                                                                                          .Select(x => new Lookup { Description = x.AccountCurrency, Identifier = x.AccountCurrency }));
                    }
                    else
                    {
                        // Without such setup headers, every CashAdvance currency starting on that
                        // first day is listed.
                        CurrencyList.AddRange(data.Where(z => z.AccountType == OBAccountType.CashAdvance && z.FromDate.Date == SelectableStartDate.Date)
                                                                                      .Select(x => new Lookup { Description = x.AccountCurrency, Identifier = x.AccountCurrency }));
                    }
                }
                else
                {
                    // Same filter as above for SalesTransaction accounts.
                    if (_setupResult != null && _setupResult.Any(x => x.AccountTypeId == OBAccountType.SalesTransaction.GetKeyValue() && x.OpeningBalance == null))
                    {
                        // Excludes currencies that the setup lists for SalesTransaction with no
                        // opening balance.
                        CurrencyList.AddRange(data.Where(z => z.AccountType == OBAccountType.SalesTransaction && z.FromDate.Date == SelectableStartDate.Date && !_setupResult.Any(cur => cur.CurId == z.AccountCurrency && cur.AccountTypeId == OBAccountType.SalesTransaction.GetKeyValue()))
                                                                                          .Select(x => new Lookup { Description = x.AccountCurrency, Identifier = x.AccountCurrency }));
                    }
                    else
                    {
                        // Every SalesTransaction currency starting on the month's first day is
                        // listed.
                        CurrencyList.AddRange(data.Where(z => z.AccountType == OBAccountType.SalesTransaction && z.FromDate.Date == SelectableStartDate.Date)
                                                                                      .Select(x => new Lookup { Description = x.AccountCurrency, Identifier = x.AccountCurrency }));
                    }
                }
            }
        }

        /// <summary>
        /// This method is used to Get Vessel Onboard Crew Profile
        /// </summary>
        private async Task GetVesselOnboardCrewProfile()
        {
            // Currencies is null when CurrencyList is empty or null. In that case the account
            // currency is not added below either.
            var request = new VesselOnBoardCrewRequest
            {
                VesselId = _vesselId,
                AccountingCompanyId = _accountingCompanyId,
                Currencies = CurrencyList != null && CurrencyList.Any() ? CurrencyList.Select(currency => currency.Identifier).ToList() : null,
            };
            // Example: CurrencyList holds EUR and the account currency is USD, so the request asks
            // for EUR and USD. If USD were already listed it is not added twice.
            if (request.Currencies != null && !request.Currencies.Any(currency => currency == _accountCurrencyId))
            {
                request.Currencies.Add(_accountCurrencyId);
            }
            VesselOnBoardCrewResponse response = null;
            try
            {
                AddIsBusy();
                // Replaces the current token, as in GetAccountDetails.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                response = await VMService.DataService.CrewOnboardAPI.GetVesselOnboardCrewProfile(request, token);
            }
            catch (OperationCanceledException)
            {
                // This is excepted to happens. Ignore.
            }
            finally
            {
                RemoveIsBusy();
            }
            // On cancellation the response is null, and the previous limits and default stay.
            if (response != null)
            {
                _thresholdLimits = response.ThresholdLimits;
                // Takes the first limit whose Currency equals the account currency; a blank
                // account currency or no match gives null.
                DefaultThresholdLimit = !string.IsNullOrWhiteSpace(_accountCurrencyId) && _thresholdLimits != null && _thresholdLimits.Any(currency => string.Equals(currency.Currency, _accountCurrencyId))
                    ? _thresholdLimits.FirstOrDefault(currency => string.Equals(currency.Currency, _accountCurrencyId))
                    : null;
            }
        }
        /// <summary>
        /// Setup Details Asynchronously
        /// </summary>
        /// <param name="date"></param>
        /// <param name="token"></param>
        private async Task SetupDetailsAsync(CancellationToken token, DateTime date)
        {
            // MinValue means no date was supplied, and then _setupResult is left as it was.
            if (date != DateTime.MinValue)
            {

                var request = new VesselAccountSetupRequest();

                request.VesselId = _vesselId;
                // The request covers the whole month. Example: a date on the 17th gives the 1st
                // through the day before the 1st of the next month.
                request.FromDate = new DateTime(date.Year, date.Month, 1);
                request.ToDate = request.FromDate.AddMonths(1).AddDays(-1);
                VesselAccountSetupDetails result = null;
                try
                {
                    AddIsBusy();
                    result = await VMService.DataService.VesselOnboardCrewService.GetVesselAccountSetupDetail(request, token);
                }
                catch (OperationCanceledException)
                {
                    // This is excepted to happens. Ignore.
                }
                finally
                {
                    RemoveIsBusy();
                }

                // An empty or canceled result leaves _setupResult unchanged, including any list
                // from an earlier refresh.
                if (result != null && result.AccountHeaderDetails != null && result.AccountHeaderDetails.Any())
                {
                    // Only headers with no opening balance are kept; GetAccountDetails relies on
                    // this.
                    _setupResult = result.AccountHeaderDetails.Where(x => x.OpeningBalance == null).ToList();
                }
            }
        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns><c>true</c> if this instance can save; otherwise, <c>false</c>.</returns>
        private bool CanSave()
        {
            // Enables saving once any row has an amount above zero. Rows that fail validation are
            // caught later, in Save.
            return CashAdvanceData != null && CashAdvanceData.Any(x => x.TransactionAmount != null && x.TransactionAmount > decimal.Zero);
        }

        /// <summary>
        /// Save The Transactions
        /// </summary>
        private void Save()
        {
            // Nothing is sent unless every edited row and the base view model pass validation.
            if (Validate())
            {
                // The returned task is stored but not awaited, so Save returns to the command
                // while saving continues asynchronously.
                var command = SaveCrewDetails();
            }
        }

        /// <summary>
        /// This save the Cash Advance Screen tranasction.
        /// </summary>
        /// <returns></returns>
        private async Task SaveCrewDetails()
        {
            // Passed to the save service with the entities.
            const bool refetchParameter = true;
            // On cancellation results keeps this initial instance, and the else branch reports
            // failure when its Result is null.
            UpdateResponse<List<OBCrewEarningDeductionDetailResponse>> results = new UpdateResponse<List<OBCrewEarningDeductionDetailResponse>>();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Applies the same positive-amount filter as CanSave and sends each row's underlying
            // entity.
            var saveEntity = CashAdvanceData.Where(x => x.TransactionAmount != null && x.TransactionAmount > decimal.Zero)
                                     .Select(x => x.Entity).ToList();

            if (saveEntity != null && saveEntity.Any())
            {
                // Fills _crewStatuses. If this call is canceled the field keeps whatever it held
                // before.
                await GetCrewPayrollVCAStatus(token);

                List<string> invalidCrewNames = new List<string>();
                if (_crewStatuses != null && _crewStatuses.Any())
                {
                    // Every crew returned by the status service is treated as blocked, without
                    // checking the status values themselves.
                    foreach (var crewStatus in _crewStatuses)
                    {
                        var crew = CashAdvanceData.FirstOrDefault(x => string.Equals(crewStatus.CrewId, x.CrewId));
                        // A blocked crew is named only when it is in the grid and also has a row
                        // being saved.
                        if (crew != null && saveEntity.Any(x => string.Equals(crew.CrewId, x.CrewId)))
                        {
                            invalidCrewNames.Add(crew.CrewFullName);
                            // Removes every entity for that crew. Example: rows for crew A, B and
                            // C with amounts and status returned for B, so only A and C are saved.
                            saveEntity.RemoveAll(x => string.Equals(crew.CrewId, x.CrewId));
                        }
                    }
                }
                if (invalidCrewNames != null && invalidCrewNames.Any())
                {
                    // Gives "Cannot add transactions ..." followed by one blocked crew name per
                    // line.
                    string message = string.Format("Cannot {0} transactions for the below crew(s) as they are either submitted to office or their payroll is closed.", "add");
                    message += "\n";
                    message += string.Join("\n", invalidCrewNames);
                    VMService.DialogService.Alert(message);
                }
            }

            // If every entity was removed, nothing is saved and neither the success nor the error
            // message is shown.
            if (saveEntity != null && saveEntity.Any())
            {
                try
                {
                    AddIsBusy();
                    results = await VMService.DataService.VesselOnboardCrewService.SaveCrewEarningDeductionDetail(saveEntity, refetchParameter, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (results != null && results.Result != null)
                {
                    // Only rows that already hold attachments are uploaded, whether or not their
                    // amount was saved.
                    var cashAdvanceAttachmentDetails = CashAdvanceData.ToList().Where(x => x.AttachmentList != null && x.AttachmentList.Any()).ToList(); ;
                    if (cashAdvanceAttachmentDetails != null)
                    {
                        foreach (var item in cashAdvanceAttachmentDetails)
                        {
                            // Matches the saved result to a row by CrewId and takes the first
                            // match. A row with no matching result uploads nothing.
                            var selectedCrewdetail = results.Result.FirstOrDefault(y => y.CrewId == item.CrewId);
                            if (selectedCrewdetail != null)
                            {
                                try
                                {
                                    AddIsBusy();
                                    // Uploads the row's attachments under the new transaction's
                                    // ObaId, then again under its interlinked ObaId. A blank id
                                    // skips that upload.
                                    await SaveTransactionDocument(item, selectedCrewdetail.ObaId);
                                    await SaveInterlinkTransactionDocument(item, selectedCrewdetail.InterlinkedObaId);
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
                    }

                    VMService.DialogService.AlertOnUI(MessageType.Success, "Transaction saved successfully.");
                    // Tells other screens listening on these tokens to reload, then closes this
                    // screen.
                    Messenger.Default.Send<bool>(true, "RefreshTransactions");
                    Messenger.Default.Send<bool>(true, "RefreshLandingPage");
                    Messenger.Default.Send<bool>(true, "RefreshFleetOverviewPage");
                    Messenger.Default.Send<bool>(true, "RefreshAccountDetails");
                    CloseAfterSave();
                }
                else
                {
                    // Shown when the save returned no Result, including after cancellation.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Transaction saved failed.");
                }
            }
        }

        /// <summary>
        /// Save Document For Transaction.
        /// </summary>
        /// <param name="crewEarningDedutionDetail"></param>
        /// <param name="obaId"></param>
        /// <returns></returns>
        private async Task SaveTransactionDocument(OBCrewEarningDeductionDetailResponseViewModel crewEarningDedutionDetail, string obaId)
        {
            // A blank id means there is no transaction to attach to, so the upload is skipped.
            if (!string.IsNullOrWhiteSpace(obaId))
            {
                await crewEarningDedutionDetail.AttachmentList.UploadAttachments(_vesselId, obaId, DocumentCategory.OnboardCrewingTransactions, null);
            }
        }

        /// <summary>
        /// Save Document For InterLinkedCrewTransaction
        /// </summary>
        /// <param name="crewEarningDedutionDetail"></param>
        /// <param name="interlinkedObaId"></param>
        /// <returns></returns>
        private async Task SaveInterlinkTransactionDocument(OBCrewEarningDeductionDetailResponseViewModel crewEarningDedutionDetail, string interlinkedObaId)
        {
            // Only transactions that have an interlinked counterpart get a second upload.
            if (!string.IsNullOrWhiteSpace(interlinkedObaId))
            {
                await crewEarningDedutionDetail.AttachmentList.UploadAttachments(_vesselId, interlinkedObaId, DocumentCategory.OnboardCrewingTransactions, null);
            }
        }
        /// <summary>
        /// Is called when the Document is updated.
        /// </summary>
        /// <param name="document"></param>
        private void DocumentUpdated(DocumentDetailCollectionViewModel document)
        {
            // Updates only the currently selected row; a message that arrives with no selected row
            // is ignored.
            if (CashAdvanceData != null && CashAdvanceData.SelectedItem != null && document != null)
            {
                // Builds a new collection with the same settings as NavigateToAttachments, filled
                // from the returned documents.
                var documentItem = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                {
                    SourceId = document.Parameters.SourceId,
                    VesselId = _vesselId,
                    DocumentSubModule = SubModule.OnboardCrewing,
                    Category = DocumentCategory.OnboardCrewingTransactions,
                    MaxUploadFileCount = 1,
                    EtxId = "GLAS00000102"
                });
                if (document.Any())
                {
                    documentItem.AddRange(document.Select(x => new DocumentDetailViewModel(new DocumentDetail
                    {
                        CategoryName = x.CategoryName,
                        CloudDocumentStatus = x.CloudDocumentStatus,
                        CloudFileName = x.CloudFileName,
                        CreatedOn = x.CreatedOn,
                        DatId = x.DatId,
                        DctId = x.DctId,
                        Description = x.Description,
                        EttId = x.EttId,
                        FilePath = x.FilePath,
                        IsDeleted = x.IsDeleted,
                        Originator = x.Originator,
                        RequiredToSync = x.RequiredToSync,
                        SourceId = x.SourceId,
                        SsmId = x.SsmId,
                        ThbId = x.ThbId,
                        Title = x.Title,
                        UniqueIdentifier = x.UniqueIdentifier,
                        VesId = x.VesId

                    }, NavigationContext)));
                    // Existing entries are marked clean and removed before the new collection
                    // replaces the row's attachment list.
                    CashAdvanceData.SelectedItem.AttachmentList.ToList().ForEach(x => x.ClearIsDirty());
                    CashAdvanceData.SelectedItem.AttachmentList.Clear();
                    CashAdvanceData.SelectedItem.AttachmentList = documentItem;
                }
                else
                {
                    // With no documents returned, the row's list is emptied and its count set to
                    // zero.
                    CashAdvanceData.SelectedItem.AttachmentList.ToList().ForEach(x => x.ClearIsDirty());
                    CashAdvanceData.SelectedItem.AttachmentList.Clear();
                    CashAdvanceData.SelectedItem.AttachmentList.AttachmentCount = 0;
                    // Raises a change notification named IsDocumentAdded on this view model.
                    RaisePropertyChanged(() => CashAdvanceData.SelectedItem.IsDocumentAdded);
                }
            }
        }

        /// <summary>
        /// Method to set date for grid
        /// </summary>
        public void SetDataForCashAdvance()
        {
            // Does nothing until the collection has rows.
            if (CashAdvanceData != null && CashAdvanceData.Any())
            {
                if (CashAdvanceDatePicker.HasValue)
                {
                    // Every row receives the date through SetDate, but TransactionDate is set only
                    // on rows not marked as leavers.
                    CashAdvanceData.ToList().ForEach(x => x.SetDate(CashAdvanceDatePicker));
                    CashAdvanceData.ToList().Where(x => x.IsLeaver != true).ToList().ForEach(x => x.TransactionDate = CashAdvanceDatePicker);
                }
                // Selects the first row, which DocumentUpdated then treats as the target for
                // returned attachments.
                CashAdvanceData.SelectedItem = CashAdvanceData.FirstOrDefault();
            }
        }

        /// <summary>
        /// Gets the Crew Payroll VCA statuses
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetCrewPayrollVCAStatus(CancellationToken token)
        {
            // Status is requested for the onboard period and payroll taken from the refresh
            // parameters.
            CrewPayrollVCAStatusRequest request = new CrewPayrollVCAStatusRequest
            {
                OphId = _ophId,
                PayId = _payId
            };
            try
            {
                AddIsBusy();
                // The result replaces the previous list; SaveCrewDetails treats each returned crew
                // as blocked.
                _crewStatuses = await VMService.DataService.CrewOnboardAPI.GetCrewPayrollVCAStatus(request, token);
            }
            catch (OperationCanceledException)
            {
                // This is expected to happen. Ignore.
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Undoes the messenger registration and event subscriptions made in the constructor and
        /// RefreshAsync, cleans up the row collection, and empties and nulls the held lists before
        /// the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<DocumentDetailCollectionViewModel>(this, "DocumentUpdated", DocumentUpdated);
            if (_cashAdvanceData != null)
            {
                _cashAdvanceData.OnPropertyChange -= this.RaiseCommandChanges;
                _cashAdvanceData.OnRefreshComplete -= OnRefreshComplete;
                // Unhooks the rows the collection holds now, matching the snapshot subscription
                // made in RefreshAsync.
                _cashAdvanceData.ToList().ForEach(x => x.SelectionChanged -= this.RaiseCommandChanges);
                _cashAdvanceData.Cleanup();
                _cashAdvanceData = null;
            }

            if (_currencyList != null)
            {
                _currencyList.Clear();
                _currencyList = null;
            }

            if (_setupResult != null)
            {
                _setupResult.Clear();
                _setupResult = null;
            }

            if (_thresholdLimits != null)
            {
                _thresholdLimits.Clear();
                _thresholdLimits = null;
            }

            if (_defaultThresholdLimit != null)
            {
                _defaultThresholdLimit = null;
            }

            if (_crewStatuses != null)
            {
                _crewStatuses.Clear();
                _crewStatuses = null;
            }

            if (_transactionStatusIdsToValidate != null)
            {
                _transactionStatusIdsToValidate.Clear();
                _transactionStatusIdsToValidate = null;
            }

            if (_payrollStatusIdsToValidate != null)
            {
                _payrollStatusIdsToValidate.Clear();
                _payrollStatusIdsToValidate = null;
            }

            // Dropping the commands means a later access would create new ones.
            _saveCommand = null;
            _navigateAttachmentsCommand = null;

            base.Cleanup();
        }
    }
}
