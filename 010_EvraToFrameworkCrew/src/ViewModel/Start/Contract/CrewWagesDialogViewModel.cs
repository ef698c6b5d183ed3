/*
 * Edits a crew member's contract together with its wages and seniority data in a dialog, and saves
 * the result. RefreshAsync loads crew, vessel, contract, contract-log and joining data in
 * parallel, then seeds the contract tab and the wages tab from one shared parameter dictionary.
 * Save builds the contract from both tabs, runs a chain of confirmation prompts and hands off to
 * ExecuteSaveAsync, which totals the pay, copies seniority fields, calls the save service and
 * sends refresh messages. Initialise must run before RefreshAsync because it creates the tabs, and
 * Cleanup releases them.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServiceContracts;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit;
using System.Reflection;
using CefSharp.Wpf;
using CefSharp;
using EvraTo.Framework.Common.DataServices;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    /// <summary>
    /// Hosts two child view models, a contract tab and a wages tab, and moves data between them.
    /// Budgeted-wage figures are fetched on their own and compared against the wages tab. The wages
    /// tab calls back into this class when its start date changes and when it finishes refreshing.
    /// </summary>
    public class CrewWagesDialogViewModel : Common.ViewModel.BaseNavigationViewModel
    {
        /// <summary>
        /// Joining date, contract end, wage start and contract length for the service, loaded only
        /// for non-permanent contracts. It is null when no fetch ran, when the fetch was cancelled
        /// or when nothing came back, and RefreshAsync treats null as "use the contract's own
        /// values".
        /// </summary>
        private EvraTo.Contracts.Custom.Crew.ContractAdditionalDetail _contractAdditionalDetail;
        /// <summary>
        /// Navigation parameter from the last RefreshAsync call. Save uses its dates and status to
        /// fill in the contract, and after a successful save its wage and contract ids are updated
        /// in place. While it is null, Save does nothing.
        /// </summary>
        private Common.Module.ViewModelBase.CrewServicePlannedDetailViewModel _navParameter;
        /// <summary>
        /// Contract status as it was when the dialog was refreshed. ExecuteSaveAsync compares it
        /// with the status being saved to decide whether the contract counts as changed after
        /// signing.
        /// </summary>
        private string _previousContractStatusId;
        private string _crewId;
        private string _serviceId;
        /// <summary>
        /// Rank id of the current service, taken from the next-assignment lookup. It is used as the
        /// rank for budgeted-wage requests on non-permanent contracts.
        /// </summary>
        private string _budgetedRankId;
        private CrewPreview _crewDetail;
        private CrewContractDetailsViewModel _contractDetails;
        private CrewContractTabViewModel _contractTab;
        private WagesAndCosSplit.CrewWageTabViewModel_Split _crewContractWages;
        private bool _isContractSigned;
        private CrewListVesselSummary _vesselDetail;
        private List<CrewContractLogDetail> _contractLogs;
        private bool _hasRights;
        private bool _isSalaryAccountAvailable;
        private bool _isWageStartReadOnly;
        private DateTime? _permanentContractEndDate;
        private bool _isPermanentContract;
        private string _contractType;
        private bool _isVesselDefaultBoxVisible;
        private SpecialisedObservableCollection<CrewWagePayscaleItemDetailsResponse> _budgetedCrewWageDetails;
        private bool _isNationalityMismatched;
        private bool _showBudgetedCrewWageDetails;
        private BudgetedCrewWageDetailsResponse _budgetedCrewWageHeaderDetails;
        private decimal? _budgetedCrewWageTotal;
        private bool _isShowBudgetedWages;
        private bool _isBudgetedWagesBusy;
        private RelayCommand _saveCommand;
        private RelayCommand _correctionOfContractCommand;
        /// <summary>
        /// Pay items of the current pay scale, fetched by GetEarningForCurrentPayscale and read
        /// right after that call by ExecuteSaveAsync. It is null when the fetch was skipped or
        /// cancelled.
        /// </summary>
        List<PayRollPayScaleItemDetail> earningPayElement = null;
        public CrewPreview CrewDetail
        {
            get { return _crewDetail; }
            set { Set(() => CrewDetail, ref _crewDetail, value); }
        }

        public CrewContractDetailsViewModel ContractDetails
        {
            get { return _contractDetails; }
            set { Set(() => ContractDetails, ref _contractDetails, value); }
        }

        public CrewContractTabViewModel ContractTab
        {
            get { return _contractTab; }
            set { Set(() => ContractTab, ref _contractTab, value); }
        }

        public WagesAndCosSplit.CrewWageTabViewModel_Split CrewContractWages
        {
            get { return _crewContractWages; }
            set { Set(() => CrewContractWages, ref _crewContractWages, value); }
        }

        /// <summary>
        /// True once any contract log carries the Signed status. A signed contract blocks Save,
        /// makes the wage start read-only and disables the seniority edits in the wages tab.
        /// </summary>
        public bool IsContractSigned
        {
            get { return _isContractSigned; }
            set { Set(() => IsContractSigned, ref _isContractSigned, value); }
        }

        public CrewListVesselSummary VesselDetail
        {
            get { return _vesselDetail; }
            set { Set(() => VesselDetail, ref _vesselDetail, value); }
        }

        public List<CrewContractLogDetail> ContractLogs
        {
            get => _contractLogs;
            set => Set(() => ContractLogs, ref _contractLogs, value);
        }

        /// <summary>
        /// Permission read in Initialise. Without it CanSave is always false.
        /// </summary>
        public bool HasRights
        {
            get => _hasRights;
            set => Set(() => HasRights, ref _hasRights, value);
        }

        /// <summary>
        /// Mirrors IsContractSigned as RefreshAsync left it. CorrectionOfContract does not change
        /// this value.
        /// </summary>
        public bool IsWageStartReadOnly
        {
            get { return _isWageStartReadOnly; }
            set { Set(() => IsWageStartReadOnly, ref _isWageStartReadOnly, value); }
        }

        public DateTime? PermanentContractEndDate
        {
            get => _permanentContractEndDate;
            set => Set(() => PermanentContractEndDate, ref _permanentContractEndDate, value);
        }

        public bool IsPermanentContract
        {
            get => _isPermanentContract;
            set => Set(() => IsPermanentContract, ref _isPermanentContract, value);
        }

        public string ContractType
        {
            get => _contractType;
            set => Set(() => ContractType, ref _contractType, value);
        }

        public bool IsVesselDefaultBoxVisible
        {
            get => _isVesselDefaultBoxVisible;
            set => Set(() => IsVesselDefaultBoxVisible, ref _isVesselDefaultBoxVisible, value);
        }

        /// <summary>
        /// Pay-scale items of the budgeted wage, refilled in place by GetBudgetedCrewWageDetails.
        /// The collection is created in Initialise and set to null in Cleanup.
        /// </summary>
        public SpecialisedObservableCollection<CrewWagePayscaleItemDetailsResponse> BudgetedCrewWageDetails
        {
            get { return _budgetedCrewWageDetails; }
            set
            {
                Set(()=> BudgetedCrewWageDetails, ref _budgetedCrewWageDetails, value);
            }
        }

        /// <summary>
        /// Set to true when the nationality in the budget response differs from the crew member's.
        /// GetBudgetedCrewWageDetails never sets it back to false.
        /// </summary>
        public bool IsNationalityMismatched
        {
            get { return _isNationalityMismatched; }
            set
            {
                Set(() => IsNationalityMismatched, ref _isNationalityMismatched, value);
            }
        }

        public bool ShowBudgetedCrewWageDetails
        {
            get { return _showBudgetedCrewWageDetails; }
            set
            {
                Set(() => ShowBudgetedCrewWageDetails, ref _showBudgetedCrewWageDetails, value);
            }
        }

        public BudgetedCrewWageDetailsResponse BudgetedCrewWageHeaderDetails
        {
            get { return _budgetedCrewWageHeaderDetails; }
            set
            {
                Set(() => BudgetedCrewWageHeaderDetails, ref _budgetedCrewWageHeaderDetails, value);
            }
        }
        /// <summary>
        /// Sum of PayscaleItemValue over the budgeted items. It is null when the budget response
        /// has no items, and it is copied into the wages tab for the variance icon.
        /// </summary>
        public decimal? BudgetedCrewWageTotal
        {
            get { return _budgetedCrewWageTotal; }
            set
            {
                Set(() => BudgetedCrewWageTotal, ref _budgetedCrewWageTotal, value);
            }
        }

        /// <summary>
        /// Permission read in Initialise. It gates every budgeted-wage fetch, both on refresh and
        /// when the start date changes.
        /// </summary>
        public bool IsShowBudgetedWages
        {
            get { return _isShowBudgetedWages; }
            set
            {
                Set(() => IsShowBudgetedWages, ref _isShowBudgetedWages, value);
            }
        }

        public bool IsBudgetedWagesBusy
        {
            get { return _isBudgetedWagesBusy; }
            set
            {
                Set(() => IsBudgetedWagesBusy, ref _isBudgetedWagesBusy, value);
            }
        }
        /// <summary>
        /// Created on first read and bound to CanSave. RaiseCommandChanges asks it to query again
        /// whenever the dirty state or the signed state changes.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        /// <summary>
        /// Enabled by CanCorrectionOfContract, which works from the contract logs loaded in
        /// RefreshAsync.
        /// </summary>
        public RelayCommand CorrectionOfContractCommand
        {
            get
            {
                return _correctionOfContractCommand ?? (_correctionOfContractCommand = new RelayCommand(CorrectionOfContract, CanCorrectionOfContract));
            }
        }
        /// <summary>
        /// The same title string is passed twice and no third argument is given. The real setup
        /// happens later, in Initialise and RefreshAsync.
        /// </summary>
        public CrewWagesDialogViewModel() : base("WAGES & COS", "WAGES & COS", null)
        {
        }
        /// <summary>
        /// Collects the contract from both tabs, fills in dates and status from the navigation
        /// parameter, and asks the user to confirm seniority changes. Each "No" answer ends the
        /// save with nothing written. The actual save runs later, either straight away or from a
        /// dialog callback, so this method can return before the save is done.
        /// </summary>
        private async void Save()
        {
            // The token created here is passed on to the save request, so this run of Save uses
            // its own token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // This is null when the wages tab fails validation, and in that case the whole body is
            // skipped with no message.
            var crewContractDetailsToSave = GetContractDetailsToSave();
            if (crewContractDetailsToSave != null && _navParameter != null) 
            {
                bool isConfirmed = true;
                crewContractDetailsToSave.JoiningDate = _navParameter.StartDate;
                // The wage start is set to the day before the joining date, so a start on the 10th
                // gives a wage start on the 9th. When the wages tab exists, ExecuteSaveAsync later
                // replaces this value with the tab's WageStartDate.
                crewContractDetailsToSave.WageStart = _navParameter.StartDate.HasValue ? _navParameter.StartDate.Value.AddDays(-1) : _navParameter.StartDate;
                crewContractDetailsToSave.ContractLength = _navParameter.ContractLength;
                crewContractDetailsToSave.ContractLengthUnit = _navParameter.ContractLengthUnit;
                // A Planning service, or a Leave service that has no contract yet, saves with
                // IsActive null. An Assigned service saves with false. Any other status leaves
                // IsActive as the contract tab set it.
                if ((_navParameter.ServiceActiveStatusId == (int)CrewServiceActiveStatus.Leave && string.IsNullOrWhiteSpace(_navParameter.CrewContractId)) || _navParameter.ServiceActiveStatusId == (int)CrewServiceActiveStatus.Planning)
                {
                    crewContractDetailsToSave.IsActive = null;
                }
                else if (_navParameter.ServiceActiveStatusId == (int)CrewServiceActiveStatus.Assigned)
                {
                    crewContractDetailsToSave.IsActive = false;
                }

                // Gives the first wage detail's pay elements when there is at least one wage
                // detail and that first detail has at least one element. Otherwise it gives null.
                // The double negative in the condition works out to exactly that test.
                var payelementsAndContributionforSave = !(crewContractDetailsToSave == null || crewContractDetailsToSave.ContractWageDetail == null || !crewContractDetailsToSave.ContractWageDetail.Any()
                    || crewContractDetailsToSave.ContractWageDetail.First().PayElementsAndContribution == null || !crewContractDetailsToSave.ContractWageDetail.First().PayElementsAndContribution.Any())
                                                        ? crewContractDetailsToSave.ContractWageDetail.First().PayElementsAndContribution : null;
                // True when any pay-scale rank offered by the wages tab uses the LastUpdated
                // seniority type.
                var isSeniorityEnabledInAnyPayScale = CrewContractWages != null && CrewContractWages.AvailableWagePayScaleRanks != null 
                                                        && CrewContractWages.AvailableWagePayScaleRanks.Any(x => x.SeniorityType == WageScaleSeniorityType.LastUpdated.GetCachedKeyInt());
                // True only if seniority is enabled as above and some wage detail contains a
                // company-allowance or rank-pay item. So when seniority is off, it is false
                // whatever items exist.
                var isSeniorityItemExists = crewContractDetailsToSave.ContractWageDetail.Any(item => isSeniorityEnabledInAnyPayScale && item.PayElementsAndContribution != null && item.PayElementsAndContribution.Any(x => x.PayItemId == PayScaleItems.CompAllowance.GetCachedKey() || x.PayItemId == PayScaleItems.RankPay.GetCachedKey()));
                var validationMessage = "";
                var companySenAllowanceDesc = "";
                var rankSenAllowanceDesc = "";
                // Descriptions are taken from the first wage detail's elements only, and only when
                // isSeniorityItemExists holds. As a result, seniorityPayItemDesc can be non-empty
                // only in that case.
                if (isSeniorityItemExists && payelementsAndContributionforSave != null && payelementsAndContributionforSave.Any(x => x.PayItemId == PayScaleItems.CompAllowance.GetCachedKey()))
                    companySenAllowanceDesc = payelementsAndContributionforSave.First(x => x.PayItemId == PayScaleItems.CompAllowance.GetCachedKey()).PayItemDescription;
                if (isSeniorityItemExists && payelementsAndContributionforSave != null && payelementsAndContributionforSave.Any(x => x.PayItemId == PayScaleItems.RankPay.GetCachedKey()))
                    rankSenAllowanceDesc = payelementsAndContributionforSave.First(x => x.PayItemId == PayScaleItems.RankPay.GetCachedKey()).PayItemDescription;
                var seniorityPayItemDesc = new List<string>();
                if (!string.IsNullOrWhiteSpace(companySenAllowanceDesc))
                {
                    seniorityPayItemDesc.Add(companySenAllowanceDesc);
                }
                if (!string.IsNullOrWhiteSpace(rankSenAllowanceDesc))
                {
                    seniorityPayItemDesc.Add(rankSenAllowanceDesc);
                }

                // Later assignments replace this value. An "added" message takes precedence over
                // an "updated" message, and either one replaces the joined validation lines.
                if (CrewContractWages != null && CrewContractWages.SeniorityValidationMessage != null && CrewContractWages.SeniorityValidationMessage.Any())
                {
                    validationMessage = String.Join("\n", CrewContractWages.SeniorityValidationMessage);
                }
                if (CrewContractWages != null && CrewContractWages.IsSeniorityPayItemsAdded && seniorityPayItemDesc != null && seniorityPayItemDesc.Any())
                {
                    // With two descriptions A and B the text reads "A and B". With one, it is that
                    // description alone.
                    string CompanySenAllowanceMessage = seniorityPayItemDesc != null && seniorityPayItemDesc.Any() && seniorityPayItemDesc.Count > 1 ? string.Join(" and ", seniorityPayItemDesc) : seniorityPayItemDesc.First();
                    validationMessage = "The pay items " + CompanySenAllowanceMessage + " have been added.Do you want to continue?";
                }
                else if (isSeniorityItemExists && CrewContractWages != null && CrewContractWages.IsSeniorityPayItemsUpdated && seniorityPayItemDesc != null && seniorityPayItemDesc.Any())
                {
                    string CompanySenAllowanceMessage = seniorityPayItemDesc != null && seniorityPayItemDesc.Any() && seniorityPayItemDesc.Count > 1 ? string.Join(" and ", seniorityPayItemDesc) : seniorityPayItemDesc.First();
                    validationMessage = "The pay items " + CompanySenAllowanceMessage + " have been updated.Do you want to continue?";
                }
                // The first prompt is shown only for an initialised wages tab with a seniority
                // item. The answer is stored on the contract and on the wages tab, and a refusal
                // stops the save.
                if (CrewContractWages != null
                    && CrewContractWages.IsInitialised
                    && isSeniorityItemExists
                    && !String.IsNullOrWhiteSpace(validationMessage)
                    )
                {
                    isConfirmed = await NavigationHelper.GetConfirmationFromUserAsync(validationMessage);
                    crewContractDetailsToSave.IsSeniorityRatesApplied = isConfirmed;
                    CrewContractWages.IsSeniorityMessageDisplayed = isConfirmed;
                    if (!isConfirmed)
                        return;
                }
                // The banding-change prompt is independent of the first one and replaces
                // isConfirmed. A refusal here stops the save as well.
                if (CrewContractWages != null && !String.IsNullOrWhiteSpace(CrewContractWages.SeniorityBandingChangeMessage))
                {
                    isConfirmed = await NavigationHelper.GetConfirmationFromUserAsync(CrewContractWages.SeniorityBandingChangeMessage);
                }
                if (!isConfirmed)
                    return;
                // This is a third, separate prompt, shown when any pay element is flagged as
                // contract-based seniority added and the wages tab supplies a message for it.
                var isAnyContractBasedSeniorityAdded = crewContractDetailsToSave != null && crewContractDetailsToSave.ContractWageDetail != null && crewContractDetailsToSave.ContractWageDetail.Any(c => c.PayElementsAndContribution != null && c.PayElementsAndContribution.Any(p => p.IsContractBasedSeniorityAdded));
                if (CrewContractWages != null
                   && isAnyContractBasedSeniorityAdded
                    && !String.IsNullOrWhiteSpace(CrewContractWages.ContractBasedSeniorityAddedMessage))
                {
                    isConfirmed = await NavigationHelper.GetConfirmationFromUserAsync(CrewContractWages.ContractBasedSeniorityAddedMessage);
                }
                if (!isConfirmed)
                {
                    return;
                }
                // The dialog is built before it is known whether it will be shown. Its Closed
                // callback continues the save only on an explicit Yes, so No or closing the dialog
                // leaves nothing saved.
                var dialogParametersWagescaleNotAssignedConfirmationMessage = new DialogParameters
                {
                    Content = "The wage scale is not assigned for this contract. Do you still wish to proceed ?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = async returnValue =>
                    {
                        if (returnValue == true)
                        {
                            await UpdatePersonalDetailsConfirmation(crewContractDetailsToSave, token);
                        }
                    }
                };
                // The warning appears only when the rank list exists and is empty. A null list
                // skips it and goes straight on with the save.
                if(CrewContractWages != null && CrewContractWages.AvailableWagePayScaleRanks != null && CrewContractWages.AvailableWagePayScaleRanks.ToList().Count==0)
                {
                    VMService.DialogService.Confirm(dialogParametersWagescaleNotAssignedConfirmationMessage);
                }
                else
                {
                    // The task is started but not awaited, so Save returns while the seniority
                    // prompt and the save may still be running.
                    _ = UpdatePersonalDetailsConfirmation(crewContractDetailsToSave, token);
                }
            }
        }

        /// <summary>
        /// Before saving, asks whether the personal-details seniority date should follow the wages
        /// tab, and stores the answer in IsCurrentSeniorityUpdated. In every path, ExecuteSaveAsync
        /// runs exactly once, either from the dialog callback or directly.
        /// </summary>
        private async Task UpdatePersonalDetailsConfirmation(ContractDetails crewContractDetailsToSave, CancellationToken token)
        {
            var dialogParametersPersonalDetailsSeniorityDate = new DialogParameters
            {
                Content = "Do you wish to update current seniority date in personal details?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async returnValue =>
                {
                    if (returnValue == true)
                    {
                        crewContractDetailsToSave.IsCurrentSeniorityUpdated = true;
                    }
                    else
                    {
                        crewContractDetailsToSave.IsCurrentSeniorityUpdated = false;
                    }
                    await ExecuteSaveAsync(crewContractDetailsToSave, token);
                }
            };
            // Taken together, the condition asks for three things: the seniority date was changed
            // in the tab, the tab now has a date, and the crew header either has no date or a
            // different one. For example, a tab date equal to the header date skips the prompt and
            // saves directly.
            if (CrewContractWages != null && CrewDetail != null && CrewContractWages.IsCurrentSeniorityDateChanged 
                && ((CrewContractWages.CurrentSeniorityDate.HasValue && CrewDetail.CurrentSeniority.HasValue && ((CrewContractWages.CurrentSeniorityDate.Value != CrewDetail.CurrentSeniority.Value))) 
                || (CrewContractWages.CurrentSeniorityDate.HasValue && !CrewDetail.CurrentSeniority.HasValue) 
                || !CrewContractWages.CurrentSeniorityDate.HasValue)
                && CrewContractWages.CurrentSeniorityDate.HasValue)
            {
                VMService.DialogService.Confirm(dialogParametersPersonalDetailsSeniorityDate);
            }
            else
            {
                await ExecuteSaveAsync(crewContractDetailsToSave, token);
            }
        }
        /// <summary>
        /// Save needs rights and an unsigned contract. It also needs either unsaved edits or a
        /// visible previous personalised wage scale, which allows saving even when nothing is
        /// dirty.
        /// </summary>
        private bool CanSave()
        {
            return HasRights
                && !IsContractSigned
                && (NavigationContext?.IsDirty == true
                 || (CrewContractWages != null && CrewContractWages.IsPreviousPersonalizedWageScaleDetailsVissible)
                 );
        }
        /// <summary>
        /// Passed to the wages tab as its refresh-complete callback. It shows the seniority
        /// validation lines, one per line, whenever any are present.
        /// </summary>
        private void OnWagesTabRefreshComplete()
        {
            if (CrewContractWages != null && CrewContractWages.SeniorityValidationMessage != null && CrewContractWages.SeniorityValidationMessage.Any())
            {

                VMService.DialogService.Alert(new Common.Model.DialogParameters()
                {
                    Content = String.Join("\n", CrewContractWages.SeniorityValidationMessage),
                    OkButtonContent = "Ok"
                });
            }
        }

        /// <summary>
        /// Correction is allowed only when a Signed log exists that is not cancelled and no Draft
        /// log exists that is not cancelled. While a live draft exists, the command stays disabled.
        /// </summary>
        private bool CanCorrectionOfContract()
        {
            return _contractLogs != null && ContractDetails != null &&
                _contractLogs.Where(x => x.ContractStatus == CrewContractStatus.Signed.GetCachedDescription() && !x.IsCancelled).Any()
                && !_contractLogs.Where(x => x.ContractStatus == CrewContractStatus.Draft.GetCachedDescription() && !x.IsCancelled).Any();
        }
        /// <summary>
        /// Unlocks a signed contract for editing in this dialog alone, by clearing the signed flags
        /// here and in the wages tab. It then asks the commands to query again, so Save can become
        /// enabled.
        /// </summary>
        private void CorrectionOfContract()
        {
            IsContractSigned = false;
            CrewContractWages.IsContractSigned = false;
            RaisePropertyChanged(() => CrewContractWages.IsContractSigned);
            RaiseCommandChanges();
        }
        /// <summary>
        /// Fetches the pay-scale items for a pay-scale wage id and leaves them in
        /// earningPayElement. A blank id or a cancelled call stores null, so the caller never reads
        /// items from an earlier call.
        /// </summary>
        private async Task GetEarningForCurrentPayscale(string payscaleItemId)
        {
            List<PayRollPayScaleItemDetail> data = null;
            try
            {
                if (!String.IsNullOrWhiteSpace(payscaleItemId))
                {
                    data = await VMService.DataService.CrewingDataserviceAPI.GetPayRollPayscaleItemDetails(payscaleItemId, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            earningPayElement = data;
        }
        /// <summary>
        /// Fills in the derived fields (payroll contract id, contracted pay total, seniority fields
        /// and the changed-after-signing flag) and then saves the contract. On success it
        /// broadcasts refresh messages, reloads the contract, updates the navigation parameter,
        /// awaits its saved callback and closes the dialog.
        /// </summary>
        private async Task ExecuteSaveAsync(ContractDetails contractDetailsToSave, CancellationToken token)
        {
            if (contractDetailsToSave.ContractWageDetail != null )
            {
                contractDetailsToSave.PayrollContractId = _crewContractWages != null && _crewContractWages.SelectedContract != null ? _crewContractWages.SelectedContract.Identifier : null;
                if (contractDetailsToSave.ContractWageDetail.Any())
                {
                    // The wage detail with the earliest EffectiveFrom counts as the current pay
                    // scale for the total.
                    var currentPayscaleItem = contractDetailsToSave.ContractWageDetail.OrderBy(x => x.EffectiveFrom).FirstOrDefault();
                    if (currentPayscaleItem != null)
                    {
                        // When the current wage detail has no pay elements of its own, the
                        // server's pay-scale items are used instead. If the server returns none,
                        // TotaContractedlPay keeps whatever value it already had.
                        if (currentPayscaleItem.PayElementsAndContribution == null || 
                            (currentPayscaleItem.PayElementsAndContribution != null && !currentPayscaleItem.PayElementsAndContribution.Any()))
                        {

                            await GetEarningForCurrentPayscale(currentPayscaleItem.PayscaleWageId);

                            if (earningPayElement != null && earningPayElement.Any())
                            {
                                decimal sum = 0;
                                // Server items count when IsDeduction is false or null and the pay
                                // attribute is not 3. Below, only items whose
                                // IsNotIncludeInPayScaleTotal is explicitly false are added. For
                                // example, 1000 (counted), 200 as a deduction, 300 flagged as not
                                // included and 50 with a null flag give a total of 1000.
                                var payElementForTotal = earningPayElement.Where(x => ((x.IsDeduction == false || x.IsDeduction == null) && x.PayScalePayAttribute != 3)).ToList();
                                if (payElementForTotal != null && payElementForTotal.Any())
                                {
                                    for (int i = 0; i < payElementForTotal.Count; i++)
                                    {
                                        if (payElementForTotal[i].IsNotIncludeInPayScaleTotal.HasValue && !payElementForTotal[i].IsNotIncludeInPayScaleTotal.Value)
                                        {
                                            sum += Convert.ToDecimal(payElementForTotal[i].PayItemValue);
                                        }
                                    }
                                }
                                contractDetailsToSave.TotaContractedlPay = sum;
                            }

                        }
                        else if (currentPayscaleItem.PayElementsAndContribution != null && currentPayscaleItem.PayElementsAndContribution.Any())
                        {
                            decimal sum = 0;
                            // Here IsDeduction must be explicitly false, so elements with a null
                            // deduction flag are left out. This differs from the server-item path
                            // above.
                            var payElementForTotal = currentPayscaleItem.PayElementsAndContribution.Where(x => x.IsDeduction.HasValue && !x.IsDeduction.Value).ToList();
                            if (payElementForTotal != null && payElementForTotal.Any())
                            {
                                for (int i = 0; i < payElementForTotal.Count; i++)
                                {
                                    if (payElementForTotal[i].IsNotIncludeInPayScaleTotal.HasValue && !payElementForTotal[i].IsNotIncludeInPayScaleTotal.Value)
                                    {
                                        sum += Convert.ToDecimal(payElementForTotal[i].PayItemValue);
                                    }
                                }                             
                            }
                            contractDetailsToSave.TotaContractedlPay = sum;
                        }

                    }
                }
                else
                {
                    // An empty wage-detail list saves with no total.
                    contractDetailsToSave.TotaContractedlPay = null;
                }
            }

            // The wages tab's seniority dates and its wage start replace anything set earlier,
            // including the wage start computed in Save.
            if (_crewContractWages != null)
            {
                contractDetailsToSave.LastSeniority = _crewContractWages.CurrentSeniorityDate;
                contractDetailsToSave.SeniorityYear = _crewContractWages.CurrentSeniorityYear;
                contractDetailsToSave.NextSeniorityDate = _crewContractWages.NextSeniorityDate;
                contractDetailsToSave.NextSeniorityYear = _crewContractWages.NextSeniorityYear;
                contractDetailsToSave.WageStart = _crewContractWages.WageStartDate;
                contractDetailsToSave.IsNextSeniorityIncrement = _crewContractWages.IsNextSeniorityIncrement;
                contractDetailsToSave.CompanySeniority = _crewContractWages.CompanySeniorityDate;
            }
            // The flag is raised when a signed contract is saved with any status other than
            // ReadyToSign, or when the status was ReadyToSign before. Any other earlier status
            // leaves the flag as it was.
            if ((_previousContractStatusId == CrewContractStatus.Signed.GetCachedKey() && contractDetailsToSave.ContractStatusId != CrewContractStatus.ReadyToSign.GetCachedKey())
                || _previousContractStatusId == CrewContractStatus.ReadyToSign.GetCachedKey())
            {
                contractDetailsToSave.IsContractChangedAfterSigned = true;
            }
            UpdateResponse<EvraTo.Framework.Common.DataServiceContracts.Custom.Crew.ContractDetails> savedContract = null;
            AddIsBusy();
            try
            {
                // A cancelled request leaves savedContract null, and that falls into the "could
                // not be saved" warning below.
                savedContract = await this.VMService.DataService.CrewingDataserviceAPI.SaveCrewContractDetails(contractDetailsToSave, false, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (savedContract != null && savedContract.Result != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Contract saved successfully.");
                // The two tokens and the entity-changed message let other views refresh. The
                // message carries only the crew id and this dialog's navigation context id.
                Messenger.Default.Send<bool>(true, "RefreshContractsAssignedView");
                Messenger.Default.Send<ContractDetails>(savedContract.Result, "LineupCrewContractDetailsRefeshToken");
                var contractDetails = new CrewContractDetails();
                contractDetails.CrewId = _navParameter != null ? _navParameter.CrewId : null;
                Messenger.Default.Send(new EntityChangedMessage<CrewContractDetails>(contractDetails, ChangeTypes.Updated, this.NavigationContext.ID));
                if (_navParameter != null && savedContract.Result != null && savedContract != null)
                {
                    // Reloads the contract with the saved contract's id, so that ContractDetails
                    // below holds the ids the server assigned.
                    await SetContractDetailsAsync(_navParameter.ServiceId, savedContract.Result.ContractDetailId, _navParameter.CrewId, _navParameter.IsPermanentContract, token);
                    if (_crewContractWages != null && _crewContractWages.SelectedWageScale != null && _crewContractWages.SelectedWagePayScaleRank != null)
                    {
                      
                        // The planned-service row receives the chosen wage scale, rank and
                        // seniority year, or nulls when no scale and rank are selected.
                        _navParameter.UpdatePayscaleWagesDetailsInternally(
                            _crewContractWages.SelectedWageScale.PayScaleHeaderDescription,
                            _crewContractWages.SelectedWagePayScaleRank.RankDescription,
                            _crewContractWages.SelectedWagePayScaleRank.SeniorityYear);
                    }
                    else
                    {
                        _navParameter.UpdatePayscaleWagesDetailsInternally(null, null, null);
                    }
                    if (ContractDetails != null)
                    {
                        _navParameter.UpdateCrewContractIdInternally(ContractDetails.ContractId);
                        _navParameter.UpdateCrewWagesContractIdInternally(ContractDetails.PayScaleWageId);
                        if (_navParameter.CrewContractDetailSavedEvent != null)
                        {
                            AddIsBusy();
                            try
                            {
                                // The owner's callback is awaited under the busy indicator, so the
                                // dialog closes only after it finishes.
                                await _navParameter.CrewContractDetailSavedEvent();
                            }
                            finally
                            {
                                RemoveIsBusy();
                            }
                        }
                    }
                }
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Contract could not be saved.");
            }
        }
        /// <summary>
        /// Starts from the contract tab's contract, or from a new one when only the wages tab
        /// exists, and attaches the wages tab's wage details. A failed validation returns null,
        /// which Save treats as "do not save". Without a wages tab, the contract tab's result is
        /// returned unchanged, even if it is null.
        /// </summary>
        private EvraTo.Framework.Common.DataServiceContracts.Custom.Crew.ContractDetails GetContractDetailsToSave()
        {
            EvraTo.Framework.Common.DataServiceContracts.Custom.Crew.ContractDetails contractDetailsToSave = null;
            if (_contractTab != null)
            {
                contractDetailsToSave = _contractTab.GetContractToSave();
            }
            if (CrewContractWages != null)
            {
                if (contractDetailsToSave == null)
                {
                    contractDetailsToSave = new Framework.Common.DataServiceContracts.Custom.Crew.ContractDetails();
                }

                contractDetailsToSave.ContractWageDetail = CrewContractWages.Validate() ? CrewContractWages.GetContractToSave(false, false) : null;
                if (contractDetailsToSave.ContractWageDetail == null)
                {
                    return null;
                }
            }
            return contractDetailsToSave;
        }
        /// <summary>
        /// The field is cleared first, so a permanent contract, a blank service id or a cancelled
        /// call never leaves data from an earlier refresh behind.
        /// </summary>
        private async Task GetContractDetailsForJoiningDate(string serviceId, bool isPermanentContract, CancellationToken token)
        {
            _contractAdditionalDetail = null;
            if (!String.IsNullOrWhiteSpace(serviceId) && !isPermanentContract)
            {
                AddIsBusy();
                try
                {
                    _contractAdditionalDetail = await VMService.DataService.CrewingDataserviceAPI.GetAdditionalDetaislforContract(serviceId, token);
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
        /// A blank crew id gives an empty header object. A cancelled call leaves the earlier
        /// CrewDetail in place, because the assignment never runs.
        /// </summary>
        private async Task SetCrewDetailsAsync(string crewId, CancellationToken token)
        {
            if (!String.IsNullOrWhiteSpace(crewId))
            {
                AddIsBusy();
                try
                {
                    CrewDetail = await VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(crewId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            else
            {
                CrewDetail = new CrewPreview();
            }
        }

        /// <summary>
        /// The old contract view model is cleaned up and dropped first. When both the service id
        /// and the contract id are blank, ContractDetails stays null, and the rest of RefreshAsync
        /// skips its seeding.
        /// </summary>
        private async Task SetContractDetailsAsync(string crewServiceId, string crewContractId, string crewId, bool isPermanentContract, CancellationToken token)
        {
            if (ContractDetails != null) 
            {
                ContractDetails.Cleanup();
                ContractDetails = null;
            }
            CrewContractDetails data = null;
            if (!String.IsNullOrWhiteSpace(crewContractId) || !String.IsNullOrWhiteSpace(crewServiceId))
            {
                var request = new CrewContractDetailRequest
                {
                    ServiceId = crewServiceId,
                    ContractId = crewContractId,
                    CrewId = crewId,
                };
                // Permanent contracts are requested with the Permanent pay-basis type. Other
                // contracts send no type.
                if (isPermanentContract)
                {
                    request.PayBasisContractType = PayBasisContractTypes.Permanent;
                }
                AddIsBusy();
                try
                {
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewContractDetails(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (data != null)
                {
                    ContractDetails = new CrewContractDetailsViewModel(data, NavigationContext, false);
                    this.ContractType = data.PayBasisContractTypeDescription;
                }
                else
                {
                    // When no data came back, an empty contract view model is used, so the later
                    // code sees a non-null ContractDetails that has no ContractId.
                    ContractDetails = new CrewContractDetailsViewModel(NavigationContext, false);
                }
            }
        }

        /// <summary>
        /// Vessel data is loaded only for non-permanent contracts with a vessel id. Otherwise
        /// VesselDetail keeps its earlier value.
        /// </summary>
        private async Task SetVesselDetailsAsync(string vesselId, bool isPermanentContract, CancellationToken token)
        {
            if (!String.IsNullOrWhiteSpace(vesselId) && !isPermanentContract)
            {
                AddIsBusy();
                try
                {
                    VesselDetail = await VMService.DataService.CrewingDataserviceAPI.GetVesselDetailForCrewList(vesselId, null, token);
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
        /// The existing list is cleared and refilled in place rather than replaced. With no
        /// contract id, the list ends up empty, and so does IsContractSigned.
        /// </summary>
        private async Task SetContractLogsAsync(string _contractId, CancellationToken token)
        {
            List<CrewContractLogDetail> data = null;
            if (ContractLogs != null)
            {
                ContractLogs.Clear();
            }
            else
            {
                ContractLogs = new List<CrewContractLogDetail>();
            }
            if (!string.IsNullOrWhiteSpace(_contractId))
            {
                AddIsBusy();
                try
                {
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewContractLog(_contractId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            if (data != null && data.Any())
            {
                ContractLogs.AddRange(data);
            }
        }

        /// <summary>
        /// Re-evaluates both commands whenever the dirty state changes, so Save enables and
        /// disables as edits are made.
        /// </summary>
        private void OnNavigationContextIsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Passed to the wages tab as its start-date callback. It copies the date into the contract
        /// tab only for certain-duration contracts, and only when the date differs.
        /// </summary>
        private void UpdateStartDate(DateTime?date)
        {
            if (ContractDetails != null && ContractDetails.PayBasisContractTypeId == PayBasisContractTypes.CertainContractDuration.GetCachedKey() && _contractTab != null && _contractTab.ContractStartdate != date)
            {
                _contractTab.ContractStartdate = date;
            }
        }

        /// <summary>
        /// Builds the budget request and fetches it. Permanent contracts take vessel, rank and
        /// nationality from the next assignment. Other contracts use the contract's vessel, the
        /// budgeted rank and the crew nationality. If vessel, rank or start date is missing,
        /// nothing is fetched and the budget panel keeps its earlier contents.
        /// </summary>
        private async Task InitialiseAndFetchBudgetWageDetails(DateTime? contractStartDate)
        {
            var wageDetailRequestFetched = new BudgetedCrewWageDetailsRequest();

            if (IsPermanentContract)
            {
                wageDetailRequestFetched = await GetCrewNextVesselDetails(contractStartDate);
            }
            else
            {
                wageDetailRequestFetched.VesselId = ContractDetails != null ? ContractDetails.VesselId : null;
                wageDetailRequestFetched.ContractStartDate = contractStartDate;
                wageDetailRequestFetched.RankId = _budgetedRankId;
                wageDetailRequestFetched.NationalityId = CrewDetail != null ? CrewDetail.NationalityId : null;
            }

            if (wageDetailRequestFetched == null ||
                String.IsNullOrWhiteSpace(wageDetailRequestFetched.VesselId) ||
                string.IsNullOrWhiteSpace(wageDetailRequestFetched.RankId) ||
                !wageDetailRequestFetched.ContractStartDate.HasValue)
            {
                return;
            }

            await GetBudgetedCrewWageDetails(wageDetailRequestFetched, GetCurrentCancellationToken());
        }

        /// <summary>
        /// Looks up the crew member's assignments, including the active one and cancelled future
        /// records, and returns the rank of the one whose service id matches the current service.
        /// It returns null when there is no match, when the ids are blank or when the call is
        /// cancelled.
        /// </summary>
        private async Task<string> GetBudgetedRank()
        {
            var nextServiceRecord = new List<CrewPlanningPreview>();
            try
            {
                IsBudgetedWagesBusy = true;
                if (!String.IsNullOrWhiteSpace(_crewId) && !String.IsNullOrWhiteSpace(_serviceId))
                {
                    var request = new CrewNextAssignmentRequest
                    {
                        CrewId = _crewId,
                        ServiceRecordId = _serviceId,
                        IsIncludeActiveService = true,
                        IsFetchCancelledFutureRecords = true,
                    };
                    nextServiceRecord = await VMService.DataService.CrewingDataserviceAPI.GetCrewNextVesselDetails(request, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
                //Do nothing
            }
            finally
            {
                IsBudgetedWagesBusy = false;
            }
            if (nextServiceRecord != null && nextServiceRecord.Any(x => x.ServiceId == _serviceId))
            {
                return nextServiceRecord.First(x => x.ServiceId == _serviceId).RankId;
            }
            return null;
        }

        /// <summary>
        /// Clears the panel, then fills it with the budgeted items and their total. For example,
        /// items of 1200, 300 and 500 give a total of 2000. An empty or cancelled response hides
        /// the panel and clears the total. Either way, the total is then pushed to the wages tab so
        /// it can update its variance icon.
        /// </summary>
        private async Task GetBudgetedCrewWageDetails(BudgetedCrewWageDetailsRequest request, CancellationToken token)
        {
            BudgetedCrewWageDetailsResponse response = null;
            if (BudgetedCrewWageDetails != null)
            {
                BudgetedCrewWageDetails.Reset();
            }
            IsBudgetedWagesBusy = true;
            try
            {
                response = await VMService.DataService.SSCrewingAPI.GetBudgetedCrewWagesDetails(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                //Do nothing
            }
            finally
            {
                IsBudgetedWagesBusy = false;
            }
            if (response != null && response.PayScaleItems != null && response.PayScaleItems.Any())
            {
                BudgetedCrewWageDetails.AddRange(response.PayScaleItems);
                BudgetedCrewWageTotal = response.PayScaleItems.Select(x => x.PayscaleItemValue).Sum();
                //Check for nationality change
                if (CrewDetail != null && CrewDetail.NationalityId != response.NationalityId)
                {
                    IsNationalityMismatched = true;
                }
                BudgetedCrewWageHeaderDetails = response;
                ShowBudgetedCrewWageDetails = true;
            }
            else
            {
                ShowBudgetedCrewWageDetails = false;
                BudgetedCrewWageTotal = null;
            }

            if(CrewContractWages != null)
            {
                // The wages tab holds the total as double?, so the decimal is converted here.
                CrewContractWages.BudgetedCrewWageTotal = BudgetedCrewWageTotal.HasValue ? (double?) BudgetedCrewWageTotal : null;
                CrewContractWages.ShowBudgetVarianceIcon();
            }
        }

        /// <summary>
        /// Picks the assignment to budget against. A Leave-status record of a crew member who is
        /// Joined or On leave comes first, in the order returned. Failing that, the Planning record
        /// with the earliest start date is used. It returns null when neither exists or when the
        /// call is cancelled.
        /// </summary>
        private async Task<BudgetedCrewWageDetailsRequest> GetCrewNextVesselDetails(DateTime? contractStartDate)
        {
            List<CrewPlanningPreview> result = null;
            CrewPlanningPreview record = null;
            if (_navParameter != null && !String.IsNullOrWhiteSpace(_navParameter.CrewId))
            {
                IsBudgetedWagesBusy = true;
                try
                {
                    var request = new CrewNextAssignmentRequest
                    {
                        CrewId = _navParameter.CrewId,
                        IsFetchCancelledFutureRecords = false
                    };
                    result = await VMService.DataService.CrewingDataserviceAPI.GetCrewNextVesselDetails(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    //Do nothing
                }
                finally
                {
                    IsBudgetedWagesBusy = false;
                }
            }
            if (result != null && result.Any())
                record = result.Where(x => x.ServiceActiveStatusId == CrewServiceActiveStatus.Leave.GetCachedKeyInt() && (x.CrewStatusId == CrewStatus.Joined.GetCachedKey() || x.CrewStatusId == CrewStatus.Onleave.GetCachedKey())).FirstOrDefault();
            if (record != null)
            {
                return new BudgetedCrewWageDetailsRequest
                {
                    ContractStartDate = contractStartDate,
                    RankId = record.RankId,
                    VesselId = record.VesselId,
                    NationalityId = record.Nationality,
                };
            }
            if (result != null)
                record = result.Where(x => x.ServiceActiveStatusId == CrewServiceActiveStatus.Planning.GetCachedKeyInt()).OrderBy(x => x.StartDate).FirstOrDefault();
            if (record != null)
            {
                return new BudgetedCrewWageDetailsRequest
                {
                    ContractStartDate = contractStartDate,
                    RankId = record.RankId,
                    VesselId = record.VesselId,
                    NationalityId = record.Nationality,
                };
            }
            return null;
        }

        /// <summary>
        /// Passed to the wages tab as its callback when the start date changes. The fetch is
        /// started but not awaited, and it runs only with the budget permission and a date.
        /// </summary>
        private void UpdateBudgetWageDetails(DateTime? startDate)
        {
            if (IsShowBudgetedWages && startDate.HasValue)
            {
                _ = InitialiseAndFetchBudgetWageDetails(startDate);
            }
        }
        /// <summary>
        /// Subscribes to dirty changes (Cleanup removes the subscription), reads both permissions
        /// and creates the two tabs with this class's callbacks. RefreshAsync relies on these tabs
        /// existing.
        /// </summary>
        protected override void Initialise()
        {
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged += OnNavigationContextIsDirtyChanged;
            }
            // The permission is looked up by a fixed key in the Crew module. A second key, read
            // below, controls the budgeted-wage panel.
            HasRights = this.VMService.ModuleService.GetSecurityKey("Crew", "78289105-DE67-45DC-958C-7A89C00927A5").Permission;
            CrewContractWages = new WagesAndCosSplit.CrewWageTabViewModel_Split(this.NavigationContext, null, UpdateStartDate, UpdateBudgetWageDetails, OnWagesTabRefreshComplete);
            BudgetedCrewWageDetails = new SpecialisedObservableCollection<CrewWagePayscaleItemDetailsResponse>();
            _contractTab = new CrewContractTabViewModel(this.NavigationContext, null);
            IsShowBudgetedWages = this.VMService.ModuleService.GetSecurityKey("Crew", "16252767-465B-4402-8808-7DB94AEC2A5C").Permission;
            base.Initialise();
        }

        /// <summary>
        /// Reloads everything for the given planned-service parameter and seeds both tabs. A
        /// parameter of any other type leaves the ids unset and gives both tabs an empty parameter
        /// dictionary.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            _navParameter = parameter as Common.Module.ViewModelBase.CrewServicePlannedDetailViewModel;
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            if (_navParameter != null)
            {
                _crewId = _navParameter.CrewId;
                _serviceId = _navParameter.ServiceId;
                // These five loads are independent and run together. The budgeted rank is looked
                // up afterwards because it reads _crewId and _serviceId, which are set just above.
                await Task.WhenAll( new Task[]
                    {
                        SetCrewDetailsAsync(_navParameter.CrewId, token),
                        SetVesselDetailsAsync(_navParameter.VesselId, _navParameter.IsPermanentContract, token),
                        SetContractDetailsAsync(_navParameter.ServiceId,_navParameter.CrewContractId, _navParameter.CrewId, _navParameter.IsPermanentContract, token),
                        SetContractLogsAsync(_navParameter.CrewContractId, token),
                        GetContractDetailsForJoiningDate(_navParameter.ServiceId, _navParameter.IsPermanentContract, token),
                    }
                );
                _budgetedRankId = await GetBudgetedRank();
                this.IsPermanentContract = _navParameter.IsPermanentContract;
                this.IsVesselDefaultBoxVisible = IsPermanentContract && _crewContractWages.IsGroupBoxVisible;
                // Here a cancelled Signed log still counts as signed. CanCorrectionOfContract, by
                // contrast, ignores cancelled logs.
                IsContractSigned = _contractLogs != null && _contractLogs.Any(x => Object.Equals(x.ContractStatus, CrewContractStatus.Signed.GetCachedDescription()));
                // Both tabs receive the same dictionary. Optional keys are added only when their
                // source data is present.
                parameters.Add("VesselId", _navParameter.VesselId);
                parameters.Add("CrewId", _navParameter.CrewId);
                parameters.Add("ServiceId", _navParameter.ServiceId);
                parameters.Add("ContractId", _navParameter.CrewContractId);
                parameters.Add("IsContractSigned", IsContractSigned);
                parameters.Add("IsPermanentContract", _navParameter.IsPermanentContract);
                parameters.Add("BudgetedRankId", _budgetedRankId);
                if (_contractAdditionalDetail != null)
                {
                    parameters.Add("contractAdditionalDetail", _contractAdditionalDetail);
                }
                if (String.IsNullOrWhiteSpace(_navParameter.CrewContractId) && CrewDetail != null)
                {
                    parameters.Add("SigningCompanyId", CrewDetail.CrewCoordinatingOffice);
                }
                if (VesselDetail != null)
                {
                    parameters.Add("WageGroupTypeId", VesselDetail.VesselWageGroupId);
                    if (_crewContractWages != null)
                    {
                        _crewContractWages.HasActiveWageScales = VesselDetail.HasActiveWageScales;
                        _crewContractWages.CanUserAccessWageScalePersonalisation = VesselDetail.CanUserAccessWageScalePersonalisation;
                    }
                }
                if (CrewDetail != null)
                {
                    parameters.Add("Nationality", CrewDetail.NationalityId);
                    parameters.Add("RankName", CrewDetail.Rank);
                    parameters.Add("RankId", CrewDetail.RankId);
                }
            }
            if (_contractTab != null)
            {
                _contractTab.IsSelected = true;
                _contractTab.GetContractDetailsForAssignWagesDialog(ContractDetails != null && !ContractDetails.IsNew ? ContractDetails.Entity : null);
                _contractTab.Parameter = parameters;
            }
            if (_crewContractWages != null)
            {
                _crewContractWages.IsSelected = true;
                _crewContractWages.Parameter = parameters;
                // Falls back to USD when the contract has no entity.
                _crewContractWages.defaultCurId = ContractDetails != null && ContractDetails.Entity != null ? ContractDetails.Entity.Currency : "USD";
                _crewContractWages.CompanySeniorityDate = CrewDetail?.CompanySeniorityDate;
                if (ContractDetails != null)
                {
                    _previousContractStatusId = ContractDetails.ContractStatusId;

                    // For permanent contracts, the wage start falls back to the contract start
                    // when no wage start is stored.
                    if (_navParameter.IsPermanentContract)
                    {
                        _crewContractWages.WageStartDate = ContractDetails.WageStart ?? ContractDetails.ContractStartDate;
                    }
                    else
                    {
                        if (_crewContractWages.ServiceStartDate == null) {

                            if (_contractAdditionalDetail != null ) 
                            {
                                _crewContractWages.ServiceStartDate = _contractAdditionalDetail.JoiningDate;
                                _crewContractWages.ContractEndDate = _contractAdditionalDetail.ContractEndDate;
                                if (_crewContractWages.WageStartDate == null)
                                {
                                    _crewContractWages.WageStartDate = _contractAdditionalDetail.WageStart;
                                }
                                   
                            }
                        }
                        else 
                        {
                            if (!_navParameter.IsPermanentContract)
{
                                _crewContractWages.WageStartDate = ContractDetails.WageStart;
                            }
                        }                      
                    }
                    // A saved contract supplies its own seniority values. The current seniority
                    // date comes from the contract's NextSeniority field. A new contract takes the
                    // current seniority from the crew header.
                    if (ContractDetails.ContractId != null)
                    {
                        _crewContractWages.CurrentSeniorityDate = ContractDetails.NextSeniority;
                        _crewContractWages.CurrentSeniorityYear = ContractDetails.SeniorityYear;
                        if (ContractDetails.NextSeniorityDate != null)
                        {
                            _crewContractWages.NextSeniorityDate = ContractDetails.NextSeniorityDate;
                        }
                        _crewContractWages.NextSeniorityYear = ContractDetails.NextSeniorityYear;
                    }
                    else
                    {
                        if (CrewDetail != null)
                            _crewContractWages.CurrentSeniorityDate = CrewDetail.CurrentSeniority;
                    }
                    _crewContractWages.ServiceStartDate = ContractDetails.JoiningDate;
                    _crewContractWages.ContractPayBasisType = ContractDetails.PayBasisContractTypeId;
                    if (ContractDetails.PayBasisContractTypeId == PayBasisContractTypes.Permanent.GetCachedKey())
                    {
                        _crewContractWages.ContractStartDate = ContractDetails.ContractStartDate;
                    }
                    else if (ContractDetails.PayBasisContractTypeId == PayBasisContractTypes.CertainContractDuration.GetCachedKey())
                    {
                        // For a certain-duration contract, the wage start is used when the
                        // contract has no start date.
                        _crewContractWages.ContractStartDate = ContractDetails.ContractStartDate != null ? ContractDetails.ContractStartDate : ContractDetails.WageStart;
                    }
                    _crewContractWages.ConditionOfServiceId = ContractDetails.ConditionOfServiceId;
                    if (!_navParameter.IsPermanentContract)
                    {
                        _crewContractWages.ContractEndDate = ContractDetails.ContractExpirationDate;
                    }
                    else
                    {
                        PermanentContractEndDate = ContractDetails.ContractEndDate;
                    }
                    IsWageStartReadOnly = IsContractSigned;

                    // The next seniority increment can be chosen only when the next seniority date
                    // falls less than 30 days after the contract end. For example, 25 days after
                    // the end enables it and 40 days after disables it. A permanent contract with
                    // no end date enables it whenever a next seniority date exists.
                    if (_crewContractWages.ContractEndDate != null)
                    {
                        if (_crewContractWages.NextSeniorityDate != null && _crewContractWages.NextSeniorityDate.Value < _crewContractWages.ContractEndDate.Value.AddDays(30))
                        {
                            _crewContractWages.IsNextSeniorityIncrementEnable = true;
                            _crewContractWages.IsNextSeniorityIncrement = ContractDetails.IsNextSeniorityIncrement.HasValue ? ContractDetails.IsNextSeniorityIncrement.Value : false;
                        }
                        else
                        {
                            _crewContractWages.IsNextSeniorityIncrementEnable = false;
                            _crewContractWages.IsNextSeniorityIncrement = ContractDetails.IsNextSeniorityIncrement.HasValue ? ContractDetails.IsNextSeniorityIncrement.Value : false;
                        }
                    }
                    else if (_navParameter.IsPermanentContract)
                    {
                        if (_crewContractWages.NextSeniorityDate != null && (ContractDetails.ContractEndDate == null || (_crewContractWages.NextSeniorityDate.Value < ContractDetails.ContractEndDate.Value.AddDays(30))))
                        {
                            _crewContractWages.IsNextSeniorityIncrementEnable = true;
                            _crewContractWages.IsNextSeniorityIncrement = ContractDetails.IsNextSeniorityIncrement.HasValue ? ContractDetails.IsNextSeniorityIncrement.Value : false;
                        }
                        else
                        {
                            _crewContractWages.IsNextSeniorityIncrementEnable = false;
                            _crewContractWages.IsNextSeniorityIncrement = ContractDetails.IsNextSeniorityIncrement.HasValue ? ContractDetails.IsNextSeniorityIncrement.Value : false;
                        }
                    }
                    else
                    {
                        _crewContractWages.IsNextSeniorityIncrementEnable = false;
                        // As in the branches above, a null flag is read as false.
                        _crewContractWages.IsNextSeniorityIncrement = ContractDetails.IsNextSeniorityIncrement.HasValue ? ContractDetails.IsNextSeniorityIncrement.Value : false;
                    }
                    if (string.IsNullOrWhiteSpace(_navParameter.CrewContractId))
                    {
                        // The text is the length followed by its unit, for example 6 and "Months"
                        // giving "6 Months". New contracts take them from the additional details,
                        // and saved contracts take them from the contract.
                        _crewContractWages.Duration = _contractAdditionalDetail != null ? _contractAdditionalDetail.ContractLength.ToString() + " " + _contractAdditionalDetail.ContractLengthUnits : null;
                    }
                    else
                    {
                        _crewContractWages.Duration = ContractDetails.ContractLength.ToString() + " " + ContractDetails.ContractLengthUnits;
                    }
                    // Cleared after all the seeding above, so UpdatePersonalDetailsConfirmation
                    // prompts only when the flag is set again after this point.
                    _crewContractWages.IsCurrentSeniorityDateChanged = false;
                    if (IsContractSigned)
                    {
                        _crewContractWages.IsNextSeniorityDateEnable = false;
                        _crewContractWages.IsNextSeniorityIncrementEnable = false;
                    }
                }
            }
            // On refresh, budgeted wages are fetched only for permanent contracts that have a
            // start date. Other contracts fetch them when the wages tab reports a start date.
            if (IsShowBudgetedWages
                && IsPermanentContract
                && ContractDetails != null
                && ContractDetails.ContractStartDate.HasValue)
            {
                await InitialiseAndFetchBudgetWageDetails(_crewContractWages.ContractStartDate.Value);
            }
        }

        /// <summary>
        /// Each command is re-evaluated only if it has already been created.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_correctionOfContractCommand != null)
            {
                _correctionOfContractCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Clears the dirty state on this context and its parent so that closing does not trigger
        /// unsaved-change handling. It then unsubscribes from dirty changes, cleans up the child
        /// view models and drops cached data. The command getters would create new commands if read
        /// afterwards.
        /// </summary>
        public override void Cleanup()
        {
            if (NavigationContext != null)
            {
                if (NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
                NavigationContext.ClearIsDirty();
                NavigationContext.IsDirtyChanged -= OnNavigationContextIsDirtyChanged;
            }
            if (_contractDetails != null)
            {
                _contractDetails.Cleanup();
                _contractDetails = null;
            }
            if (_contractTab != null)
            {
                _contractTab.Cleanup();
                _contractTab = null;
            }
            if (_crewContractWages != null)
            {
                _crewContractWages.Cleanup();
                _crewContractWages = null;
            }

            if (_contractLogs != null)
            {
                _contractLogs.Clear();
                _contractLogs = null;
            }
            if(_contractAdditionalDetail != null )
            {
                _contractAdditionalDetail = null;
            }
            if (_correctionOfContractCommand != null)
            {
                _correctionOfContractCommand = null;
            }
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            if (BudgetedCrewWageDetails != null)
            {
                BudgetedCrewWageDetails.Cleanup();
                BudgetedCrewWageDetails = null;
            }
            _vesselDetail = null;
            _crewDetail = null;
            base.Cleanup();
        }
       
    }
}
