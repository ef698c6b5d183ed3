using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    /// <summary>
    /// Screen that sends a period's income/expenditure ("I") or asset/liability ("A") data for one
    /// entity to consolidation, enabling the command only after inputs change since the last send.
    /// </summary>
    public class HFMValmevexViewModel: BaseNavigationViewModel
    {
        /// <summary>
        /// Field for detecting input changed
        /// </summary>
        private bool _isInputChanged;

        /// <summary>
        /// Field for financial year details
        /// </summary>
        private AccountingCompanyDetail _financialYearDetail;

        /// <summary>
        /// Field for save request
        /// </summary>
        private HFMDataSaveRequest _saveRequest;

        /// <summary>
        /// Field for Accounting Company Lookup
        /// </summary>
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;

        /// <summary>
        /// Field for accounting company id
        /// </summary>
        private string _accountingCompanyId;

        /// <summary>
        /// Field for to date
        /// </summary>
        private DateTime? _toDate;

        /// <summary>
        /// Field for from date
        /// </summary>
        private DateTime? _fromDate;

        /// <summary>
        /// Field for Income and Expenditure
        /// </summary>
        private bool _isIncomeAndExpenditure;

        /// <summary>
        /// Field for Asset and Liability
        /// </summary>
        private bool _isAssetAndLiability;

        /// <summary>
        /// Field for command button
        /// </summary>
        private RelayCommand _calcCommand;

        /// <summary>
        /// Property for detecting input changed
        /// </summary>
        public bool IsInputChanged
        {
            get { return _isInputChanged; }
            set
            {
                // Only a real change re-queries the command, so the button state follows
                // IsInputChanged without extra refreshes.
                if (Set(() => IsInputChanged, ref _isInputChanged, value))
                {
                    if (_calcCommand != null)
                    {
                        _calcCommand.RaiseCanExecuteChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Property for Accounting Company Lookup
        /// </summary>
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
        }

        /// <summary>
        /// Property for accounting company id
        /// </summary>
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set
            {
                if (Set(() => AccountingCompanyId, ref _accountingCompanyId, value))
                {
                    IsInputChanged = true;
                }
            }
        }

        /// <summary>
        /// Property for to date
        /// </summary>
        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                if (Set(() => ToDate, ref _toDate, value))
                {
                    IsInputChanged = true;
                }
            }
        }

        /// <summary>
        /// Property for from date
        /// </summary>
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    IsInputChanged = true;
                }
            }
        }

        /// <summary>
        /// Property for Income and Expenditure
        /// </summary>
        public bool IsIncomeAndExpenditure
        {
            get { return _isIncomeAndExpenditure; }
            set
            {
                // Switching type recalculates FromDate first; that also sets IsInputChanged
                // through the FromDate setter when the date actually moves.
                if (Set(() => IsIncomeAndExpenditure, ref _isIncomeAndExpenditure, value))
                {
                    CheckIsIncomeAndExpenditure();
                    IsInputChanged = true;
                }
            }
        }

        /// <summary>
        /// Property for Asset and Liability
        /// </summary>
        public bool IsAssetAndLiability
        {
            get { return _isAssetAndLiability; }
            set
            {
                if (Set(() => IsAssetAndLiability, ref _isAssetAndLiability, value))
                {
                    CheckIsIncomeAndExpenditure();
                    IsInputChanged = true;
                }
            }
        }

        /// <summary>
        /// Command property for post calc requests
        /// </summary>
        public RelayCommand CalcCommand
        {
            // CanCalc makes the command disabled until an input changes after the last successful
            // Calc start.
            get { return _calcCommand ?? (_calcCommand = new RelayCommand(Calc, CanCalc)); }
        }

        public HFMValmevexViewModel() : base("HFM Valmevex", "HFM Valmevex")
        {
        }

        protected override void Initialise()
        {
            CreateValidationRules();
            // Setting this before the lookup exists is harmless: CheckIsIncomeAndExpenditure does
            // nothing while the dates are null.
            IsIncomeAndExpenditure = true;
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
        }

        /// <summary>
        /// Function when account company selection changed
        /// </summary>
        /// <param name="selectedItem"></param>
        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            // Selected item's Entity is dereferenced without a null check; clearing the selection
            // yields an empty id, which fails validation.
            AccountingCompanyId = selectedItem != null ? selectedItem.Entity.AccountingCompanyId : string.Empty;
            var detailsTask = GetAccCompanyDetails();
        }

        /// <summary>
        /// Function to get the account company financial year details
        /// </summary>
        private async Task GetAccCompanyDetails()
        {
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                var currentDate = DateTime.Now;
                // ToDate becomes the last day of the previous month; on 17 June 2024 it is 31 May
                // 2024.
                ToDate = new DateTime(currentDate.Year, currentDate.Month, 1).AddDays(-1);
                ReleaseCurrentCancelationToken();
                // This fetches the current token rather than creating one, unlike the gross margin
                // screen, after releasing the previous one.
                var token = GetCurrentCancellationToken();

                AddIsBusy();
                try
                {
                    _financialYearDetail = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(AccountingCompanyId, token);
                }
                catch (OperationCanceledException)
                {
                    // Eat up the exception, since the operation has been cancelled programmatically by the user, no need of informing them this exception
                }
                finally
                {
                    RemoveIsBusy();
                }
                // On cancellation the previous company's detail may remain in the field and still
                // be used to set FromDate.
                if (_financialYearDetail != null)
                {
                    if (IsIncomeAndExpenditure)
                    {
                        // Income/expenditure covers the single month ending at ToDate, e.g. 1 May
                        // to 31 May; asset/liability runs from the financial year start.
                        FromDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, 1);
                    }
                    else
                    {
                        FromDate = _financialYearDetail.FinancialYearStartDate;
                    }
                }
            }
        }

        /// <summary>
        /// Function to create property validation rules
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                return string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null;
            });

            AddPropertyValidation(() => FromDate, () =>
            {
                string date = string.Empty;
                if (!FromDate.HasValue) 
                {
                    date = "From date is missing.";
                }
                return  date;
            });
            AddPropertyValidation(() => ToDate, () =>
            {
                string date = string.Empty;
                if (ToDate == null && ToDate == null)
                {
                    date = "To date is missing.";
                }
                // Compares dates only, so times on either value do not make an equal day fail.
                if (FromDate != null && ToDate != null && ToDate.Value.Date < FromDate.Value.Date)
                {
                    date = "To Date should be greater than or equal to From Date.";
                }
                return  date;
            });
        }
        /// <summary>
        /// Function to trigger hfm data save API
        /// </summary>
        private async void Calc()
        {
            // CanCalc is rechecked because Calc can be invoked without going through the command's
            // enabled state.
            if (Validate() && CanCalc())
            {
                // Cleared before the call so the button disables immediately; it stays disabled
                // after a failed send until an input changes again.
                IsInputChanged = false;
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                _saveRequest = new HFMDataSaveRequest
                {
                    CompanyId = AccountingCompanyId,
                    DateFrom = FromDate,
                    DateTo = ToDate,
                    Type = IsIncomeAndExpenditure ? "I" : "A"                
                };
                string requestId = null;
                AddIsBusy();
                try
                {
                    requestId = await VMService.DataService.AccountsServiceCoreAPI.SaveHFMData(_saveRequest, token);
                }
                catch (OperationCanceledException)
                {
                    // Eat up the exception, since the operation has been cancelled programmatically by the user, no need of informing them this exception
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (!string.IsNullOrWhiteSpace(requestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "The HFM valmevex processing request sent successfully.");
                    // The id is handed to the shared queue listener, which tracks it without
                    // opening a file or showing a download message.
                    SendRequestMessenger(requestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
        }

        /// <summary>
        /// Function to handle CanCalc
        /// </summary>
        /// <returns></returns>
        private bool CanCalc()
        {
            return IsInputChanged;
        }

        /// <summary>
        /// Function for SendRequestMessenger
        /// </summary>
        /// <param name="requestId"></param>
        private void SendRequestMessenger(string requestId)
        {
            var request = new CustomQueueRequest();
            request.RequestId = requestId;
            request.OpenDownloadedFile = false;
            request.ShowFileDownloadedMessage = false;
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Add, NavigationContext.ID));
        }

        /// <summary>
        /// Function for detecting IsIncomeAndExpenditure
        /// </summary>
        public void CheckIsIncomeAndExpenditure()
        {
            // Only adjusts when both dates exist, so the first automatic selection is left to
            // GetAccCompanyDetails.
            if (IsIncomeAndExpenditure && FromDate != null && ToDate != null)
            {
                FromDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, 1);
            }
            else
            {
                // Without financial year details FromDate is left as it was, e.g. when switching
                // to assets before any company has loaded.
                if (FromDate != null && ToDate != null && _financialYearDetail != null)
                {
                    FromDate = _financialYearDetail.FinancialYearStartDate;
                }
            }
        }

        /// <summary>
        /// Function to cleanup
        /// </summary>
        public override void Cleanup()
        {
            if (AccountingCompanyLookup != null)
            {
                AccountingCompanyLookup.Cleanup();
                AccountingCompanyLookup = null;
            }
            if (_financialYearDetail != null)
            {
                _financialYearDetail = null;
            }
            _calcCommand = null;

            base.Cleanup();
        }
    }
}
