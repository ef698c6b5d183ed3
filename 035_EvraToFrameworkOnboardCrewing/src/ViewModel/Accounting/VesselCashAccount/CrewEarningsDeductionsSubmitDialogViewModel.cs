/*
 * Loads one vessel's crew earnings and deductions for a pay period into a dialog and submits them
 * to payroll. Refresh reads the navigation parameter and starts three loads at once: the vessel
 * summary, the static payscales, and the client detail followed by the column headers that build
 * the per-crew entry collection. Save checks the entries, may ask the user to confirm crew with
 * short onboard days, and then runs SaveAsync. SaveAsync builds the transaction requests, checks
 * each crew's payroll status, and then either reports blocked crew or submits and closes the
 * dialog. The loaders fill the private fields that Save and SaveAsync read later.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CrewEarningDeduction;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.GrossPayroll;
using OBCrewEarningDeductionSummaryResponse = EvraTo.Framework.Common.Model.Marine.OnboardCrewing.OBCrewEarningDeductionSummaryResponse;
using CloseTransactionResponse = EvraTo.Framework.Common.Model.Marine.OnboardCrewing.CloseTransactionResponse;
using OBCrewVesselSummary = EvraTo.Contracts.Custom.CrewOnBoard.OBCrewVesselSummary;
using VesselAccountTransactionRequest = EvraTo.Framework.Common.Model.Marine.OnboardCrewing.VesselAccountTransactionRequest;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.VesselCashAccount
{
    public class CrewEarningsDeductionsSubmitDialogViewModel : BaseNavigationViewModel
    {
        #region "HEADER"

        string _vesselId;
        ClientSetUpDetail _client;
        private List<OBColumnHeader> _obColumnHeaderList;
        EarningAndDeductionParameter _param;
        /// <summary>
        /// Static payscale definitions. Save does nothing until this list is loaded and non-empty,
        /// and SaveAsync looks up the payscale ids for onboard days, overtime, travel days and
        /// pension by their codes here.
        /// </summary>
        List<PayScaleItemResponse> _staticPayscales;
        /// <summary>
        /// Payroll status for each crew, returned by GetCrewPayrollVCAStatus for the current OphId
        /// and PayId. It stays null if that call was cancelled.
        /// </summary>
        private List<CrewPayrollVCAStatusResponse> _crewStatuses;
        /// <summary>
        /// Payroll status keys that block a submit: Generating, Generated and Closed. A crew member
        /// whose status is one of these stops the whole submit in SaveAsync.
        /// </summary>
        private List<string> _payrollStatusIdsToValidate;

        public OBCrewVesselSummaryViewModel VesselSummaryDetails
        {
            get { return _vesselSummaryDetails; }
            set { Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value); }
        }
        private OBCrewVesselSummaryViewModel _vesselSummaryDetails;

        public SubmitForOffsignerCollectionViewModel OffsingerDetails
        {
            get { return _offsingerDetails; }
            set { Set(() => OffsingerDetails, ref _offsingerDetails, value); }
        }
        private SubmitForOffsignerCollectionViewModel _offsingerDetails;

        public bool IsOpenStatus
        {
            get { return _isOpenStatus; }
            set { Set(() => IsOpenStatus, ref _isOpenStatus, value); }
        }
        private bool _isOpenStatus;

        public KPI StatusKPI
        {
            get { return _statusKPI; }
            set { Set(() => StatusKPI, ref _statusKPI, value); }
        }
        private KPI _statusKPI;

        public DateTime? StartDate
        {
            get { return _startDate; }
            set { Set(() => StartDate, ref _startDate, value); }
        }
        private DateTime? _startDate;

        public DateTime? EndDate
        {
            get { return _endDate; }
            set { Set(() => EndDate, ref _endDate, value); }
        }
        private DateTime? _endDate;

        public OBAccountStatus AccountStatus
        {
            get { return _accountStatus; }
            set { Set(() => AccountStatus, ref _accountStatus, value); }
        }
        private OBAccountStatus _accountStatus;

        private RelayCommand _saveCommand;

        #endregion

        #region "CONSTRUCTOR"

        public CrewEarningsDeductionsSubmitDialogViewModel()
            : base("Submit To Payroll", "Submit To Payroll")
        {
        }

        #endregion

        #region "PRIVATE METHOD(s)"

        /// <summary>
        /// Only an EarningAndDeductionParameter with an EditInputRequest starts the loads. The
        /// three tasks run at the same time, and Refresh returns without waiting for them, so the
        /// properties fill in as each call completes.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            _param = parameter as EarningAndDeductionParameter;

            if (_param != null && _param.EditInputRequest != null)
            {
                FetchData();

                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    // Replaces the cancellation token before the loads, so all three calls share
                    // the new token.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    Task.WhenAll(
                        GetVesselHeaderDetailAsync(token)
                        , GetStaticPayscales(token)
                        , GetPensionFundLimitThenHeader(token));
                }

                // Open maps to ApprovedAccount and Submitted to HasOutstandingValue. Any other
                // status, including a missing one, maps to NoOutstandingValue.
                StatusKPI = _param.EditInputRequest.AccountStatus == OBAccountStatus.Open ? KPI.ApprovedAccount : (_param.EditInputRequest.AccountStatus == OBAccountStatus.Submitted ? KPI.HasOutstandingValue : KPI.NoOutstandingValue);
                IsOpenStatus = _param.EditInputRequest.AccountStatus == OBAccountStatus.Open;
            }

            // This list is set even when the parameter is unusable, because SaveAsync always calls
            // Contains on it.
            _payrollStatusIdsToValidate = new List<string> {
                EnumsHelper.GetKeyValue(PayrollStatus.Generating),
                EnumsHelper.GetKeyValue(PayrollStatus.Generated),
                EnumsHelper.GetKeyValue(PayrollStatus.Closed)
            };
        }

        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Copies the period and account status from the parameter. AccountStatus.Value throws if
        /// the request has no status, so the caller must supply one.
        /// </summary>
        void FetchData()
        {
            _vesselId = _param.EditInputRequest.VesselId;
            StartDate = _param.StartDate;
            EndDate = _param.EndDate;
            AccountStatus = _param.EditInputRequest.AccountStatus.Value;
        }

        /// <summary>
        /// Follows the same pattern as the other loaders: the busy counter goes up before the call
        /// and always comes down in finally. A cancelled call is swallowed and leaves the result
        /// null, so nothing is assigned.
        /// </summary>
        async Task GetVesselHeaderDetailAsync(CancellationToken token)
        {
            OBCrewVesselSummary vesselSummary = null;

            AddIsBusy();
            try
            {
                vesselSummary = await VMService.DataService.VesselOnboardCrewService.GetVesselDetailForOBCrewList(_vesselId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselSummary != null)
            {
                VesselSummaryDetails = new OBCrewVesselSummaryViewModel(vesselSummary, NavigationContext);
            }
        }

        /// <summary>
        /// Loads the onboard client detail into _client. The entry collection receives it later as
        /// a constructor argument.
        /// </summary>
        async Task GetPensionFundLimit(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _client = await VMService.DataService.VesselOnboardCrewService.GetOnboardClientDetail(_vesselId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Runs the two calls one after the other rather than in parallel, because the header step
        /// passes _client into the entry collection it builds.
        /// </summary>
        private async Task GetPensionFundLimitThenHeader(CancellationToken token)
        {
            await GetPensionFundLimit(token);
            await GetEarningDeductionHeader(token);
        }

        /// <summary>
        /// Builds the per-crew entry collection from the column headers and the edit request's pay,
        /// month, currency, crew and OphId values. It also passes RaiseCommandChanges as a
        /// callback, so the Save button's state updates when entries change. TransactionMonth.Value
        /// requires a month to be set.
        /// </summary>
        async Task GetEarningDeductionHeader(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _obColumnHeaderList = await VMService.DataService.VesselOnboardCrewService.GetEarningDeductionHeader(new OBColumnHeaderRequest { VesselId = _vesselId }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (_obColumnHeaderList != null)
            {
                // The entry collection gets _client, which GetPensionFundLimit has already
                // loaded before this header lookup started.
                OffsingerDetails = new SubmitForOffsignerCollectionViewModel(NavigationContext, _vesselId, _param.EditInputRequest.PayId, _param.EditInputRequest.TransactionMonth.Value, _obColumnHeaderList, _param.EditInputRequest.AccountCurrency, _param.EditInputRequest.CrewId, null, RaiseCommandChanges, AccountStatus, _client, _param.AccountingCompanyId, _param.EditInputRequest.OphId);
                OffsingerDetails.Refresh();
            }
        }

        async Task GetStaticPayscales(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _staticPayscales = await VMService.DataService.CrewingDataserviceAPI.GetStaticPayscales(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        #region "COMMANDS"

        /// <summary>
        /// The command is created on first use. Cleanup sets the backing field to null, so a later
        /// access creates a new one.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                if (_saveCommand == null)
                {
                    _saveCommand = new RelayCommand(Save, CanSave);
                }
                return _saveCommand;
            }
        }

        /// <summary>
        /// Does nothing while the static payscales are missing or empty. Entry validity matters
        /// only for an Open account, and other statuses skip straight to the onboard-days check.
        /// </summary>
        void Save()
        {
            if (_staticPayscales != null && _staticPayscales.Any())
            {
                bool areTransactionsValid = OffsingerDetails != null && OffsingerDetails.Any();
                if (areTransactionsValid)
                {
                    // Validate comes first in the expression, so every entry is validated and can
                    // show its errors even after an earlier entry has failed.
                    OffsingerDetails.ForEach(x => { areTransactionsValid = x.Validate() && areTransactionsValid; });
                }

                if (AccountStatus == OBAccountStatus.Open ? areTransactionsValid : true)
                {
                    bool valid = true;
                    // Asks for confirmation when the account is Open, the vessel has positive
                    // PayDays, and some non-leaver has onboard days above 0 but below PayDays and
                    // signed on before StartDate. Example: with PayDays 30, a crew member with 12
                    // onboard days who signed on before the period start is listed.
                    // StartDate.Value requires a start date here.
                    if (AccountStatus == OBAccountStatus.Open && VesselSummaryDetails != null && (VesselSummaryDetails.PayDays ?? 0) > 0
                        && OffsingerDetails.Any(x => !x.IsLeaver.GetValueOrDefault() && x.OnboardDays > 0 && x.OnboardDays < VesselSummaryDetails.PayDays && DateTime.Compare(x.SignOnDate.GetValueOrDefault(), StartDate.Value) < 0))
                    {
                        valid = false;
                        int count = 1;
                        List<string> crews = new List<string>();
                        // Numbers the matching crew from 1 in the order of the collection, for
                        // example "1. <name>".
                        OffsingerDetails.Where(x => !x.IsLeaver.GetValueOrDefault()
                                && x.OnboardDays > 0
                                && x.OnboardDays < VesselSummaryDetails.PayDays
                                && DateTime.Compare(x.SignOnDate.GetValueOrDefault(), StartDate.Value) < 0).ForEach(x => crews.Add((count++) + ". " + x.CrewFullName));
                        string crewLines = "\n\n";
                        crewLines = string.Join("\n", crews.Select(y => y));

                        var parameter = new DialogParameters
                        {
                            OkButtonContent = "Yes",
                            CancelButtonContent = "No",
                            Content = string.Format("OB days for the below listed crew are less than full month and crew are not marked as leaver.\n{0}\n\nAre you sure you want to continue ?", crewLines),
                            Closed = async (response) => { if (response.GetValueOrDefault()) { await SaveAsync(); } else return; }
                        };
                        VMService.DialogService.Confirm(parameter);
                    }

                    if (valid)
                    {
                        // Starts the save without awaiting it, so Save returns before the submit
                        // finishes.
                        var task = SaveAsync();
                    }
                }
            }
        }

        /// <summary>
        /// Builds three requests dated StartDate: wages, time-off benefits and earnings/deductions.
        /// Only the last carries crew rows. Crew blocked by their payroll status stop the submit
        /// with an alert. Otherwise the requests are sent, and the reply decides between the
        /// invalid-accounts view and closing the dialog.
        /// </summary>
        async Task SaveAsync()
        {
            List<VesselAccountTransactionRequest> saveEntity = new List<VesselAccountTransactionRequest>();
            saveEntity.Add(new VesselAccountTransactionRequest { AccountType = OBAccountType.TiWages, TransactionDate = this.StartDate, VesselId = _vesselId });
            saveEntity.Add(new VesselAccountTransactionRequest { AccountType = OBAccountType.TiTimeOffBenefits, TransactionDate = this.StartDate, VesselId = _vesselId });

            List<OBCrewEarningDeductionSummaryResponse> crewTransactions = new List<OBCrewEarningDeductionSummaryResponse>();
            if (OffsingerDetails != null && OffsingerDetails.Any(x => !x.IsLeaver.GetValueOrDefault()))
            {
                // Each payscale id is resolved by its code and is null when no payscale has that
                // code. The same null-or-id rule applies to the other three lookups.
                string psnOBDays = _staticPayscales.Any(z => !string.IsNullOrWhiteSpace(z.Code) && z.Code.Equals(EnumsHelper.GetKeyValue(StaticPayscale.TotalOBDays))) ? _staticPayscales.FirstOrDefault(z => string.Equals(z.Code, EnumsHelper.GetKeyValue(StaticPayscale.TotalOBDays))).PayScaleId : null;
                string psnOtHours = _staticPayscales.Any(z => !string.IsNullOrWhiteSpace(z.Code) && z.Code.Equals(EnumsHelper.GetKeyValue(StaticPayscale.TotalOT))) ? _staticPayscales.FirstOrDefault(z => string.Equals(z.Code, EnumsHelper.GetKeyValue(StaticPayscale.TotalOT))).PayScaleId : null;
                string psnTrDays = _staticPayscales.Any(z => !string.IsNullOrWhiteSpace(z.Code) && z.Code.Equals(EnumsHelper.GetKeyValue(StaticPayscale.TotalTR))) ? _staticPayscales.FirstOrDefault(z => string.Equals(z.Code, EnumsHelper.GetKeyValue(StaticPayscale.TotalTR))).PayScaleId : null;
                string psnPension = _staticPayscales.Any(z => !string.IsNullOrWhiteSpace(z.Code) && z.Code.Equals(EnumsHelper.GetKeyValue(PensionFundPayscale.PensionFund))) ? _staticPayscales.FirstOrDefault(z => string.Equals(z.Code, EnumsHelper.GetKeyValue(PensionFundPayscale.PensionFund))).PayScaleId : null;

                // Leavers get no rows. Each other crew member gets three rows: onboard days,
                // overtime hours and travel days, with a missing value sent as 0.
                foreach (var crew in OffsingerDetails.Where(x => !x.IsLeaver.GetValueOrDefault()))
                {
                    // ObaId reuses the OBAccountDetailsId of the entry column whose HeaderId
                    // equals the payscale id, so an existing detail is updated. It is null when no
                    // column matches.
                    crewTransactions.Add(new OBCrewEarningDeductionSummaryResponse { CrewId = crew.CrewId, SetId = crew.SetId, ObaId = crew.Entity.ColumnDetail.Any(x => !string.IsNullOrEmpty(x.HeaderId) && x.HeaderId.Equals(psnOBDays)) ? crew.Entity.ColumnDetail.FirstOrDefault(x => !string.IsNullOrEmpty(x.HeaderId) && x.HeaderId.Equals(psnOBDays)).OBAccountDetailsId : null, PsnId = psnOBDays, StaticValue = crew.OnboardDays.GetValueOrDefault() });
                    crewTransactions.Add(new OBCrewEarningDeductionSummaryResponse { CrewId = crew.CrewId, SetId = crew.SetId, ObaId = crew.Entity.ColumnDetail.Any(x => !string.IsNullOrEmpty(x.HeaderId) && x.HeaderId.Equals(psnOtHours)) ? crew.Entity.ColumnDetail.FirstOrDefault(x => !string.IsNullOrEmpty(x.HeaderId) && x.HeaderId.Equals(psnOtHours)).OBAccountDetailsId : null, PsnId = psnOtHours, StaticValue = crew.OverTimeHrs.GetValueOrDefault() });
                    crewTransactions.Add(new OBCrewEarningDeductionSummaryResponse { CrewId = crew.CrewId, SetId = crew.SetId, ObaId = crew.Entity.ColumnDetail.Any(x => !string.IsNullOrEmpty(x.HeaderId) && x.HeaderId.Equals(psnTrDays)) ? crew.Entity.ColumnDetail.FirstOrDefault(x => !string.IsNullOrEmpty(x.HeaderId) && x.HeaderId.Equals(psnTrDays)).OBAccountDetailsId : null, PsnId = psnTrDays, StaticValue = crew.TravelDays.GetValueOrDefault() });

                    if (crew.IsPFColumnVisible.GetValueOrDefault())
                    {
                        // The pension row is added only when the PF column is visible. Its value
                        // is PFPercentage / 100, negated when the pension payscale's PayAttribute
                        // is 0. If that payscale is absent, the null-conditional gives null, which
                        // is not equal to 0, so the value stays positive.
                        crewTransactions.Add(new OBCrewEarningDeductionSummaryResponse { CrewId = crew.CrewId, SetId = crew.SetId, ObaId = crew.Entity.ColumnDetail.Any(x => !string.IsNullOrEmpty(x.HeaderId) && x.HeaderId.Equals(psnPension)) ? crew.Entity.ColumnDetail.FirstOrDefault(x => !string.IsNullOrEmpty(x.HeaderId) && x.HeaderId.Equals(psnPension)).OBAccountDetailsId : null, PsnId = psnPension, StaticValue = _staticPayscales.FirstOrDefault(z => string.Equals(z.Code, EnumsHelper.GetKeyValue(PensionFundPayscale.PensionFund)))?.PayAttribute != 0 ? crew.PFPercentage.GetValueOrDefault() / 100 : (crew.PFPercentage.GetValueOrDefault() / 100) * -1 });
                    }
                }
            }

            // This request is added even when crewTransactions is empty, for example when every
            // crew member is a leaver.
            saveEntity.Add(new VesselAccountTransactionRequest { AccountType = OBAccountType.TiEarningsAndDeductions, TransactionDate = this.StartDate, VesselId = _vesselId, CrewTransactions = crewTransactions });

            UpdateResponse<List<CloseTransactionResponse>> result = null;

            // A fresh token is shared by the status check and the submit that follows.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            await GetCrewPayrollVCAStatus(token);

            List<string> invalidCrewNames = new List<string>();
            // For each status whose crew member is in the collection and whose status is in
            // _payrollStatusIdsToValidate, records the name and removes that crew member's rows
            // from every request that has crew rows.
            if (_crewStatuses != null && _crewStatuses.Any())
            {
                List<OffsignerDetail> invalidStatusCrewList = new List<OffsignerDetail>();
                foreach (var crewStatus in _crewStatuses)
                {
                    var crew = OffsingerDetails.FirstOrDefault(x => string.Equals(x.CrewId, crewStatus.CrewId));
                    if (crew != null && !string.IsNullOrWhiteSpace(crewStatus.PayrollStatus) && _payrollStatusIdsToValidate.Contains(crewStatus.PayrollStatus))
                    {
                        invalidCrewNames.Add(crew.CrewFullName);
                        saveEntity.ForEach(x => { if (x.CrewTransactions != null && x.CrewTransactions.Any(y => string.Equals(crew.CrewId, y.CrewId))) { x.CrewTransactions.RemoveAll(y => string.Equals(crew.CrewId, y.CrewId)); } });
                    }
                }
            }

            // Any blocked crew member means only an alert is shown and nothing is submitted. The
            // dialog stays open.
            if (invalidCrewNames != null && invalidCrewNames.Any())
            {
                string message = string.Format("Cannot modify transactions for the below crew(s) as their payroll is closed: ");
                message += "\n";
                message += string.Join("\n", invalidCrewNames);
                this.VMService.DialogService.Alert(message);
            }
            else
            {
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.CrewOnboardAPI.SubmitOnboardEarningDeduction(saveEntity, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A non-empty Result lists accounts that could not be submitted. It is mapped to
                // the contract type with account type, amount and currency, and passed to the
                // invalid-accounts view, and this dialog stays open.
                if (result != null)
                {
                    if (result.Result != null && result.Result.Any())
                    {
                        VMService.ModuleNavigationService.OnboardCrewing.NavigateToInvalidSubmitAccountsView(this.NavigationContext, result.Result.Select(x => new EvraTo.Contracts.Custom.CrewOnBoard.CloseTransactionResponse() { AccountType = x.AccountType, Amount = x.Amount, Currency = x.Currency }).ToList());
                    }
                    else
                    {
                        // On success, sends true under the "RefreshAccountDetails" token, then
                        // clears dirty flags before closing.
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Submit accounts saved successfully.");
                        GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(true, "RefreshAccountDetails");
                        ClearAllIsDirty();
                        CloseAfterSave();
                    }
                }
                else
                {
                    // A null result, such as after a cancelled submit, closes the dialog without
                    // the success message.
                    ClearAllIsDirty();
                    CloseAfterSave();
                }
            }
        }

        /// <summary>
        /// Clears the dirty flag on this view model, on every entry and on the navigation context,
        /// in that order.
        /// </summary>
        void ClearAllIsDirty()
        {
            base.ClearIsDirty();

            if (OffsingerDetails != null && OffsingerDetails.Any())
            {
                OffsingerDetails.ForEach(x => x.ClearIsDirty());
            }

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
        }

        /// <summary>
        /// In the vessel view, saving needs an Open account. Otherwise it needs a Submitted
        /// account. Both cases also need a vessel id.
        /// </summary>
        bool CanSave()
        {
            if (IsVesselView)
            {
                return !string.IsNullOrWhiteSpace(_vesselId) && AccountStatus == OBAccountStatus.Open;
            }
            else
            {
                return !string.IsNullOrWhiteSpace(_vesselId) && AccountStatus == OBAccountStatus.Submitted;
            }
        }

        /// <summary>
        /// OphId and PayId are null when the parameter or its edit request is missing. If the call
        /// is cancelled, _crewStatuses keeps its earlier value.
        /// </summary>
        async Task GetCrewPayrollVCAStatus(CancellationToken token)
        {
            var request = new CrewPayrollVCAStatusRequest()
            {
                OphId = _param != null && _param.EditInputRequest != null ? _param.EditInputRequest.OphId : null,
                PayId = _param != null && _param.EditInputRequest != null ? _param.EditInputRequest.PayId : null
            };

            AddIsBusy();
            try
            {
                _crewStatuses = await VMService.DataService.CrewOnboardAPI.GetCrewPayrollVCAStatus(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        /// <summary>
        /// Calls Cleanup on both child view models, then drops the references and empties the lists
        /// before the base cleanup. Refresh has to run again before the dialog can load or save.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselSummaryDetails != null)
            {
                _vesselSummaryDetails.Cleanup();
                _vesselSummaryDetails = null;
            }

            if (_offsingerDetails != null)
            {
                _offsingerDetails.Cleanup();
                _offsingerDetails = null;
            }

            if (_client != null)
            {
                _client = null;
            }

            if (_param != null)
            {
                _param = null;
            }

            if (_crewStatuses != null)
            {
                _crewStatuses.Clear();
                _crewStatuses = null;
            }

            if (_payrollStatusIdsToValidate != null)
            {
                _payrollStatusIdsToValidate.Clear();
                _payrollStatusIdsToValidate = null;
            }

            _saveCommand = null;

            base.Cleanup();
        }
    }
}
