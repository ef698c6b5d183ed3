/*
 * Runs the wage and conditions-of-service tab of a crew contract. The constructor keeps callbacks
 * into the parent contract form and subscribes to messenger tokens for date, pay-basis and
 * contract-detail changes. Initialise builds the collections and per-rank caches; then Refresh
 * loads lookups, parameters, wage details and wage scales in a fixed order. Choosing a wage scale
 * reloads its pay-scale ranks, and choosing a rank swaps in that rank's cached pay-element and
 * contribution collections. Validate and ValidateSelectedWages check the selected ranks and the
 * next-seniority effective dates against the contract period. The flags _startMarkingDirty and
 * _isInitialLoad stop dirty marking and single-select enforcement while data is loading.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Contracts.DtoClasses;
using System.Windows.Controls;
using EvraTo.Contracts.Custom;
using Telerik.Windows.Data;
using Crew = EvraTo.Contracts.Custom.Crew;
using ViewModelBase = EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Crew.ViewModel.ShipConfiguration;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public partial class CrewWageTabViewModel : TabItemViewModel
    {
        #region Fields

        /// <summary>
        /// Starts true and is read only when the group box is hidden, where it gates both
        /// personalise toggles for the chosen rank.
        /// </summary>
        bool _canUserAccessWageScalePersonalisation = true;
        #endregion Fields

        #region Constructor

        /// <summary>
        /// The three actions are the parent form's hooks: progress status, start date and budget
        /// wage details. Every messenger registration uses this instance as recipient, and the
        /// three date or pay-basis tokens carry a dictionary payload.
        /// </summary>
        public CrewWageTabViewModel(INavigationContext context, Action updateContractProgressStatus, Action<DateTime?> updateStartDate, Action<DateTime?> updateBudgetWageDetails, Action onRefreshComplete = null)
            : base(context, "WAGES & COS", true, false)
        {
            this._updateContractProgressStatus = updateContractProgressStatus;
            this._updateStartDate = updateStartDate;
            this._updateBudgetWageDetails = updateBudgetWageDetails;

            Messenger.Default.Register<Dictionary<string, object>>(this, "ContractStartDateChangedToken", OnContractStartDateChanged);
            Messenger.Default.Register<Dictionary<string, object>>(this, "ContractEndDateChangedToken", OnContractEndDateChanged);
            Messenger.Default.Register<Dictionary<string, object>>(this, "ContractPayBasisTypeChangedToken", OnContractPayBasisTypeChanged);
            // Contract-detail saves are received without a token and are filtered by navigation
            // context in OnCrewContractDetailsUpdated.
            Messenger.Default.Register<EntityChangedMessage<CrewContractDetailMain>>(this, this.OnCrewContractDetailsUpdated);
            this._onRefreshComplete = onRefreshComplete;
        }

        /// <summary>
        /// Parameterless constructor for design-time use, with a design navigation context and an
        /// empty header.
        /// </summary>
        public CrewWageTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
        }

        #endregion Constructor

        #region Overrides

        /// <summary>
        /// Refresh and the selection setters rely on these collections and both caches.
        /// SetSelectedWagePayScaleRankAsync calls ContainsKey on the caches, so this has to run
        /// first.
        /// </summary>
        public override void Initialise()
        {
            this.RankLookup = new RankLookupControlViewModel(this.NavigationContext, this.OnSelectedRankChanged);
            this.IsInitialised = true;
            this.IsGroupBoxVisible = true;
            this.WageScaleList = new SpecialisedObservableCollection<PayrollPayScaleHeaderViewModel>();
            this.SelectedContract = new Lookup();
            this.ContractDetailsList = new SpecialisedObservableCollection<PayrollContractDetailsViewModel>();
            this.AvailableWagePayScaleRanks = new WagePayScaleRanksEditableCollectionViewModel(this.NavigationContext);
            this._payElementEditableCollectionCache = new Dictionary<string, PayElementEditableCollectionViewModel>();
            this._contributionAndRatesEditableCollectionCache = new Dictionary<string, ContributionAndRatesEditableCollectionViewModel>();
            this.RankSeniorityRatesList = new SpecialisedObservableCollection<RankSeniorityRatesResponse>();
            this.IsContractAndCBAMissing = true;
            this.AddValidations();
        }

        /// <summary>
        /// Both flags go false first so the property setters fired during loading neither mark the
        /// tab dirty nor force single selection. They return to true only after every load step
        /// finishes.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            this._isInitialLoad = false;
            this._startMarkingDirty = false;
            this._isWageScaleOverrideDone = false;
            this._previousPersonalisedWageScaleDetails = null;
            this.IsPreviousPersonalizedWageScaleDetailsVissible = false;
            this.PreviousPersonalisedContractDetailsDropDownContent = null;
            this._oldContractWageDetails = null;
            this.IsSeniorityPayItemsAdded = false;
            this.IsSeniorityPayItemsUpdated = false;
            this._isSeniorityItemsExistsBeforeSave = false;
            this._isSeniorityPayItemExistsOnLoad = false;

            this.SignOffDateMessage = "Sign off date (+30 days) is used to determine and trigger \nif a next seniority date and payscale is required.";
            this.NextSeniorityDateMessage = "If no current seniority date is selected then you shall\nnot be able to select next seniority wage increment.\nOnly one wage year can be selected.";
            // Both texts embed the global wage-start threshold; a threshold of 1 gives "sign on
            // date -1 day" and " -1 day".
            this.DefaultWageStartDateMessage = string.Format("The default wage start date is sign on date -{0} day.", this.VMService.ModuleService.GlobalSettings.ContractWageStartThreshold.ToString());
            this.GlobalSettingsWageThresholdDays = " -" + this.VMService.ModuleService.GlobalSettings.ContractWageStartThreshold.ToString() + " day";

            // Dropdown data loads before the parameters are extracted, and the wage details and
            // payscale map load after, so later steps can match ids against filled lookups.
            await this.GetAllDropDownData();
            await this.ExtractParameters(parameter);

            this._isCBADownloadPermission = this.VMService.ModuleService.GetSecurityKey("Crew", "7194BFED-0E5B-4148-8B6D-2215CB964E08").Permission;
            this.IsPersonalizePayScale = false;
            this.IsPersonalizeContribution = false;
            this.IsShowPersonaliseText = false;

            await this.SetIntialWageDetails();
            await this.GetPayscaleMapByContractId();
            this.UpdateDropdownValues();

            // Payroll configuration is fetched only for a new contract, meaning no contract id
            // yet, that is not permanent and has both a vessel and a default rank.
            if (string.IsNullOrEmpty(this._contractId) && !string.IsNullOrEmpty(this._vesselId) && !this.IsPermanentContract && !string.IsNullOrEmpty(this._defaultRankId))
            {
                await this.GetPayrollConfigurationDetailsAsync(this.GetCurrentCancellationToken());
            }

            if (this.IsGroupBoxVisible)
            {
                await this.GetWageScaleList();
            }

            this.GetPayScaleCurrentContractParameter();
            this.RaiseCommandChanges();
            this.RaiseUpdateContractProgressStatus();
            this.IsEarnigAndContrubution = true;
            this._startMarkingDirty = true;

            // Only an existing contract, one with a contract id, has its dirty state cleared after
            // loading; a new contract keeps whatever dirty marks the load produced.
            if (this.NavigationContext != null && !string.IsNullOrWhiteSpace(this._contractId))
            {
                this.NavigationContext.ClearIsDirty();
            }

            if (!string.IsNullOrWhiteSpace(this._contractId))
            {
                this.ClearIsDirty();
            }

            // Broadcasts a Refresh change with a null entity and this tab's context id, so
            // listeners can match the notice to this contract form.
            Messenger.Default.Send(new EntityChangedMessage<EvraTo.Contracts.Custom.Crew.ContractWageDetail>(null, ChangeTypes.Refresh, this.NavigationContext != null ? this.NavigationContext.ID : null));
            // ValidateSelectedWages and Validate may set this during loading, so it is reset
            // before the load ends.
            this._isWageScaleOverrideDone = false;
            this.RaisePropertyChanged(() => this.WageScaleNoItemsFoundLable);
            this._isInitialLoad = true;
        }

        /// <summary>
        /// Detaches the rank property-changed handler while the ranks validate, so changes raised
        /// by Validate do not reach AvailableWagePayScaleRank_PropertyChanged. It is reattached
        /// before returning, on both the pass and the fail path.
        /// </summary>
        public override bool Validate()
        {
            this.IsTabValid = false;
            this.AvailableWagePayScaleRanks.ToList().ForEach(x => x.PropertyChanged -= this.AvailableWagePayScaleRank_PropertyChanged);
            // Set before validation and cleared again if the tab turns out invalid, so it stays
            // true only after a passing validation.
            this._isWageScaleOverrideDone = true;

            if (this.AvailableWagePayScaleRanks != null && this.AvailableWagePayScaleRanks.Any())
            {
                this.AvailableWagePayScaleRanks.Where(x => x.IsPayscaleSelected).ToList().ForEach(x => x.Validate());
            }

            // Only ranks marked IsPayscaleSelected count; unselected ranks never block the tab.
            this.IsTabValid = base.Validate() && this.IsValid && this.AvailableWagePayScaleRanks.Where(x => x.IsPayscaleSelected).All(x => x.Validate());
            if (!this.IsTabValid)
            {
                this._isWageScaleOverrideDone = false;
            }

            this.AvailableWagePayScaleRanks.ToList().ForEach(x => x.PropertyChanged += this.AvailableWagePayScaleRank_PropertyChanged);
            return this.IsTabValid;
        }

        /// <summary>
        /// The seniority warning is shown before the base selection logic runs.
        /// </summary>
        protected override void OnSelected()
        {
            this.DisplaySeniorityValidationMessageForNewContract();
            base.OnSelected();
        }

        #endregion Overrides

        #region Private Methods

        #region Command

        public RelayCommand ClearCommand
        {
            get
            {
                // Each command is created on first access and cached in its backing field, so
                // bindings always see the same instance.
                return this._clearCommand ?? (this._clearCommand = new RelayCommand(this.Clear, this.CanClear));
            }
        }

        public RelayCommand ShowEarnigAndContrubutionCommand
        {
            get
            {
                return this._showEarnigAndContrubutionCommand ?? (this._showEarnigAndContrubutionCommand = new RelayCommand(this.ShowEarnigAndContrubution));
            }
        }
        public RelayCommand ShowConditionsOfServiceCommand
        {
            get
            {
                return this._showConditionsOfServiceCommand ?? (this._showConditionsOfServiceCommand = new RelayCommand(this.ShowConditionsOfService));
            }
        }

        public RelayCommand ViewCBACommand
        {
            get
            {
                return this._viewCBACommand ?? (this._viewCBACommand = new RelayCommand(this.ViewCBA, this.CanViewCBA));
            }
        }

        public RelayCommand ShowPreviousPersonalisedContractCommand
        {
            get
            {
                return this._showPreviousPersonalisedContractCommand ?? (this._showPreviousPersonalisedContractCommand = new RelayCommand(this.ShowPreviousPersonalisedContractDetails));
            }
        }

        #endregion Command

        /// <summary>
        /// The flag is set before the 100 ms delay, so a second call during the wait does not show
        /// the alert twice. SetSelectedWagePayScaleRankAsync clears it, so choosing a rank re-arms
        /// the alert.
        /// </summary>
        public async void DisplaySeniorityValidationMessageForNewContract()
        {
            if (!this.IsSeniorityMessageDisplayed && this.SeniorityValidationMessage != null && this.SeniorityValidationMessage.Any())
            {
                this.IsSeniorityMessageDisplayed = true;
                await Task.Delay(100);
                // All collected seniority messages are shown together, one per line.
                this.VMService.DialogService.Alert(new EvraTo.Framework.Common.Model.DialogParameters { Content = string.Join("\n", this.SeniorityValidationMessage), OkButtonContent = "Ok" });
            }
        }

        /// <summary>
        /// Next seniority is allowed only up to 30 days after the end date:
        /// PermanentContractEndDate for a permanent contract, ContractEndDate otherwise. A date 30
        /// days after the end passes; 31 days fails. If either date is missing, or the increment
        /// box is unticked, the check passes.
        /// </summary>
        public bool ValidateIfNextSeniorityApplicable()
        {
            if (this.IsPermanentContract && this.PermanentContractEndDate.HasValue && this.NextSeniorityDate.HasValue && this.NextSeniorityDate.Value > this.PermanentContractEndDate.Value.AddDays(30) && this.IsNextSeniorityIncrement)
            {
                this.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Operation, "The next seniority is no more applicable for this service period. Please untick the next seniority incr. check box and next seniority wage scale from list.");
                return false;
            }
            if (!this.IsPermanentContract && this.ContractEndDate.HasValue && this.NextSeniorityDate.HasValue && this.NextSeniorityDate.Value > this.ContractEndDate.Value.AddDays(30) && this.IsNextSeniorityIncrement)
            {
                this.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Operation, "The next seniority is no more applicable for this service period. Please untick the next seniority incr. check box and next seniority wage scale from list.");
                return false;
            }
            return true;
        }
        #endregion Private Methods

        #region New Methods

        /// <summary>
        /// Applies only when more than one rank is selected; with zero or one selected it returns
        /// true. The effective date tested is the ContractPayscaleMapStartDate of the selected rank
        /// with the highest SeniorityYear. For example, with years 2 and 3 selected, the year-3
        /// rank's date is checked.
        /// </summary>
        public bool ValidateSelectedWages()
        {
            if (this.AvailableWagePayScaleRanks.Where(x => x.IsPayscaleSelected).ToList().Count() > 1)
            {
                int maxYear = this.AvailableWagePayScaleRanks.Where(y => y.IsPayscaleSelected).Max(x => x.SeniorityYear);
                int minYear = this.AvailableWagePayScaleRanks.Where(y => y.IsPayscaleSelected).Min(x => x.SeniorityYear);
                var nextSeniorityDate = this.AvailableWagePayScaleRanks.Where(y => y.IsPayscaleSelected && y.SeniorityYear == maxYear).FirstOrDefault()?.ContractPayscaleMapStartDate;

                // Non-permanent contracts check the date against ServiceStartDate and
                // ContractEndDate, then require it to be after WageStartDate. The 30-day rule of
                // ValidateIfNextSeniorityApplicable is applied last.
                if (this.IsPermanentContract == false)
                {
                    if (nextSeniorityDate != null && (nextSeniorityDate < this.ServiceStartDate || nextSeniorityDate > this.ContractEndDate))
                    {
                        this.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Operation, "The Effective date must lie between the contract start and end date.");
                    }
                    else if (nextSeniorityDate != null && nextSeniorityDate <= this.WageStartDate)
                    {
                        this.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Operation, "The effective date for next seniority wages scale cannot be less than current wage scale effective from date");
                    }
                    else if (this.IsNextSeniorityIncrement && (this.NextSeniorityDate.HasValue && this.ContractEndDate.HasValue && this.NextSeniorityDate.Value > this.ContractEndDate.Value.AddDays(30)))
                    {
                        this.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Operation, "The next seniority is no more applicable for this service period. Please untick the next seniority incr. check box and next seniority wage scale from list.");
                    }
                    else if (nextSeniorityDate != null)
                    {
                        return true;
                    }
                }
                else
                {
                    // Permanent contracts test against ContractStartDate and, if present,
                    // PermanentContractEndDate. A date equal to the start date passes this range
                    // test but is caught by the next branch.
                    if (nextSeniorityDate != null && (nextSeniorityDate < this.ContractStartDate || (this.PermanentContractEndDate != null && nextSeniorityDate > this.PermanentContractEndDate)))
                    {
                        this.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Operation, "The Effective date must lie between the contract start and end date.");
                    }
                    else if (nextSeniorityDate != null && nextSeniorityDate <= this.ContractStartDate)
                    {
                        this.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Operation, "The effective date for next seniority wages scale cannot be less than current wage scale effective from date");
                    }
                    else if (this.IsNextSeniorityIncrement && (this.NextSeniorityDate.HasValue && this.PermanentContractEndDate != null && this.NextSeniorityDate.Value > this.PermanentContractEndDate.Value.AddDays(30)))
                    {
                        this.VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Operation, "The next seniority is no more applicable for this service period. Please untick the next seniority incr. check box and next seniority wage scale from list.");
                    }
                    else if (nextSeniorityDate != null)
                    {
                        return true;
                    }
                }
                // Every failing path, including a missing effective date, clears the override flag
                // and returns false.
                this._isWageScaleOverrideDone = false;
                return false;
            }
            else { return true; }
        }

        #endregion
        #region private Methods
        /// <summary>
        /// Does nothing when Set reports the value unchanged. Otherwise it resets both collections
        /// and turns off both personalise toggles before loading data for the new scale.
        /// </summary>
        private async Task SetSelectedWageScale(PayrollPayScaleHeaderViewModel value)
        {
            if (Set(() => this.SelectedWageScale, ref this._selectedWageScale, value))
            {
                if (this.PayElement != null && this.PayElement.Any())
                {
                    this.PayElement.Reset();
                }

                if (this.ContributionAndRates != null && this.ContributionAndRates.Any())
                {
                    this.ContributionAndRates.Reset();
                }

                if (this.IsPersonalizePayScale)
                {
                    this.IsPersonalizePayScale = false;
                }

                if (this.PayElement != null)
                {
                    this.PayElement.IsPersonalize = false;
                }

                if (this.IsPersonalizeContribution)
                {
                    this.IsPersonalizeContribution = false;
                }

                if (this.ContributionAndRates != null)
                {
                    this.ContributionAndRates.IsPersonalize = false;
                }

                // Dirty marking is paused while ranks and the contract are reloaded, and resumed
                // at the end of this branch.
                this._startMarkingDirty = false;
                if (this.IsGroupBoxVisible)
                {
                    //if SelectedWageScale is not null then retreive data based on PayScaleHeaderId
                    if (value != null)
                    {
                        // Ranks for the new scale load before the contract is chosen.
                        await this.GetAvailableWagePayScale(this.SelectedWageScale.PayScaleHeaderId, this.SelectedWageScale.CrewContractDetailId);
                        // A null SelectedContract is replaced with an empty Lookup so the
                        // following check can pass.
                        if (this.SelectedContract == null)
                        {
                            this.SelectedContract = new Lookup();
                        }
                        if (this.SelectedContract != null && !string.IsNullOrWhiteSpace(this.SelectedWageScale.ContractId))
                        {
                            // When old wage-scale data is in use and a ConditionOfServiceId
                            // exists, that id wins over the scale's own ContractId.
                            if (this._isUseOldWageScaleData && !String.IsNullOrWhiteSpace(ConditionOfServiceId))
                            {
                                this.SetSelectedContract(ConditionOfServiceId);
                            }
                            else
                            {
                                this.SetSelectedContract(this.SelectedWageScale.ContractId);
                            }
                        }
                        this.Currency = value.CurrencyCode;
                    }
                    else
                    {
                        // Clearing the scale clears the contract, the rank list and the selected
                        // rank, which also detaches the rank's pay-element collections.
                        this.SelectedContract = null;
                        this.AvailableWagePayScaleRanks?.Reset();
                        await this.SetSelectedWagePayScaleRankAsync(null);
                    }
                }
                this.AddCustomDirtyMark();

                //Update Contract form progress indicator
                if (this._updateContractProgressStatus != null)
                {
                    this._updateContractProgressStatus();
                }
                this._startMarkingDirty = true;
            }
        }

        /// <summary>
        /// Unlike SetSelectedWageScale, this runs its body even when the value is unchanged; only
        /// the dirty mark depends on Set's result.
        /// </summary>
        private async Task SetSelectedWagePayScaleRankAsync(PayrollPayscaleRankViewModel value)
        {
            if (Set(() => this.SelectedWagePayScaleRank, ref this._selectedWagePayScaleRank, value))
            {
                // Only a new contract, one with no contract id, is marked dirty, and only if the
                // context is not dirty already.
                if (this.NavigationContext != null && !this.NavigationContext.IsDirty && string.IsNullOrWhiteSpace(this._contractId))
                {
                    this.AddIsDirty();
                }
            }
            this.IsSeniorityMessageDisplayed = false;

            // Pay-element and contribution collections are cached per rank ID. Switching back to a
            // rank reuses its earlier collections, and the lookups in the next lines always find
            // an entry.
            if (value != null)
            {
                if (!this._payElementEditableCollectionCache.ContainsKey(value.ID))
                {
                    this._payElementEditableCollectionCache.Add(value.ID, new PayElementEditableCollectionViewModel(this._payElementsForEarningsAndDeduction, this.NavigationContext));
                }
                if (!this._contributionAndRatesEditableCollectionCache.ContainsKey(value.ID))
                {
                    this._contributionAndRatesEditableCollectionCache.Add(value.ID, new ContributionAndRatesEditableCollectionViewModel(this._payElementsForContribution, this.NavigationContext));
                }
            }

            this.PayElement = value != null ? this._payElementEditableCollectionCache[value.ID] : null;
            this.ContributionAndRates = value != null ? this._contributionAndRatesEditableCollectionCache[value.ID] : null;

            // After the initial load, without a next-seniority increment, choosing a rank
            // deselects every other rank so that exactly one stays selected. During Refresh,
            // _isInitialLoad is false and several selections can remain.
            if (!this.IsNextSeniorityIncrement && this.SelectedWagePayScaleRank != null && this._isInitialLoad)
            {
                if (this.AvailableWagePayScaleRanks != null && this.AvailableWagePayScaleRanks.Any())
                {
                    foreach (var item in this.AvailableWagePayScaleRanks.Where(x => x.IsPayscaleSelected).ToList())
                    {
                        item.IsPayscaleSelected = false;
                    }
                    this.SelectedWagePayScaleRank.IsPayscaleSelected = true;
                }
            }

            if (PayElement != null)
            {
                // Hooks the pay-element total change to ShowBudgetVarianceIcon for the newly
                // chosen collection.
                PayElement.OnTotalValueChanged = ShowBudgetVarianceIcon;
            }

            if (this._updateContractProgressStatus != null)
            {
                this._updateContractProgressStatus();
            }

            // Pay elements and seniority rates for the rank load concurrently, and the personalise
            // toggles below are set only after both finish.
            await Task.WhenAll(GetPayElementsAndContributions(this.SelectedWagePayScaleRank), GetRankSeniorityRates(this.SelectedWagePayScaleRank));
            //Load Personalise toggle as per loaded data.
            if (this.IsGroupBoxVisible)
            {
                // With the group box visible, pay-scale personalisation follows the loaded
                // IsPersonalize flag and contribution personalisation is forced off.
                this.IsPersonalizePayScale = this.PayElement != null && this.PayElement.IsPersonalize;
                this.IsPersonalizeContribution = false;
            }
            else
            {
                // Otherwise both toggles are on only when a rank is chosen, the contract is
                // unsigned and the user may personalise.
                this.IsPersonalizePayScale = value != null && !this.IsContractSigned && this._canUserAccessWageScalePersonalisation;
                this.IsPersonalizeContribution = value != null && !this.IsContractSigned && this._canUserAccessWageScalePersonalisation;
            }

            this.GetPayScaleCurrentContractParameter();

        }

        /// <summary>
        /// If a General Crew Contract Detail has been saved then update the CrewContractDetailId to this new value
        /// </summary>
        /// <param name="message">The message containing the new information</param>
        private void OnCrewContractDetailsUpdated(EntityChangedMessage<CrewContractDetailMain> message)
        {
            // Only messages for this tab's navigation context with a non-blank ContractDetailId
            // are applied. The new id then makes the next Refresh treat the contract as existing:
            // it skips the payroll-configuration fetch and clears dirty state.
            if (message != null && this.NavigationContext != null && message.ContextId == this.NavigationContext.ID && message.Entity != null && !string.IsNullOrWhiteSpace(message.Entity.ContractDetailId))
            {
                this._contractId = message.Entity.ContractDetailId;
            }
        }

        #endregion private Methods

    }
}
