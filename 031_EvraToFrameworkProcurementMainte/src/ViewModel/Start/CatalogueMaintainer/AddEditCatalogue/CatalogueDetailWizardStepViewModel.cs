/*
 * Drives the detail step of a catalogue add/edit wizard. It edits the start and expiry dates,
 * currency, status and duration, and copies them back to the shared wizard data when the user
 * moves on. GetDetails must run first. For an existing catalogue it saves the original shared
 * values and builds a duration list. It then loads currencies and statuses in parallel, fills the
 * fields through CheckData and only then turns on dirty tracking. Changing the selected duration
 * or IsNewDuration reruns CheckData, which either clears the fields or copies them from the
 * duration and may lock the dates. Date edits start a server schedule check, and its result feeds
 * the start-date validation rule.
 */
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.AddEditCatalogue
{
    #region Using Directives

    using System;
    using System.Linq;
    using System.Threading.Tasks;

    using GalaSoft.MvvmLight;

    using EvraTo.Contracts.Custom.Purchasing;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Module.Patterns.Wizard;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using System.Threading;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Framework.Common.Module.Patterns;
    using EvraTo.Framework.Common.Model;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using System.Collections.Generic;

    #endregion

    public class CatalogueDetailWizardStepViewModel : WizardStepViewModel<SaveCatalogueRequestViewModel>
    {
        #region Constructor

        /// <summary>
        ///     Initializes a new instance of the <see cref="CatalogueDetailWizardStepViewModel" /> class.
        /// </summary>
        /// <param name="navigationContext">Navigation Context Service</param>
        /// <param name="data">Shared catalogue data of the wizard</param>
        /// <param name="raiseCommandChangesAction">Action on which Step should be changed</param>
        /// <param name="index">Index of the step</param>
        public CatalogueDetailWizardStepViewModel(
            INavigationContext navigationContext,
            SaveCatalogueRequestViewModel data,
            Action raiseCommandChangesAction,
            int index)
            : base(navigationContext, "Detail", raiseCommandChangesAction, data, index)
        {
        }

        public CatalogueDetailWizardStepViewModel()
        {
            if (this.IsInDesignMode)
            {
            }
        }

        #endregion

        /// <summary>
        /// Saved from SharedData in GetDetails before anything edits it.
        /// _catalogueOriginalDurationId is the fallback DurationId whenever no duration is
        /// selected, and it is the duration CheckData reselects.
        /// </summary>
        private string _catalogueOriginalDurationId;
        private DateTime? _catalogueOriginalStartDate;
        private DateTime? _catalogueOriginalExpiryDate;
        private string _catalogueOriginalCurrencyId;
        private string _catalogueOriginalStatusId;
        #region Properties

        /// <summary>
        /// Stays false until GetDetails finishes. It gates AddIsDirty in the setters and the
        /// schedule check in the date setters, so values set during loading neither mark the step
        /// dirty nor call the server.
        /// </summary>
        private bool _setIsDirty;
        private bool _isInEditMode;
        /// <summary>
        /// Becomes true only when GetDetails receives a non-empty catalogue id. Together with
        /// IsNewDuration it makes CheckData clear every field.
        /// </summary>
        public bool IsInEditMode
        {
            get
            {
                return _isInEditMode;
            }

            set
            {
                this.Set(() => this.IsInEditMode, ref this._isInEditMode, value);
            }
        }

        private bool _isDateReadonly;
        /// <summary>
        /// GetDetails sets this to true in edit mode, and CheckData recalculates it. While true,
        /// CheckCatalogueSheduleAvailableAsync makes no server call.
        /// </summary>
        public bool IsDateReadonly
        {
            get
            {
                return this._isDateReadonly;
            }
            set
            {
                Set(() => this.IsDateReadonly, ref this._isDateReadonly, value);
            }
        }

        /// <summary>
        /// Starts true so the start-date rule passes until a server check reports otherwise.
        /// _message holds the server text that the rule then returns.
        /// </summary>
        private bool _isSheduleValid = true;

        private string _message;

        private bool _isScheduleEnabled;
        public bool IsScheduleEnabled
        {
            get { return _isScheduleEnabled; }
            set
            {
                this.Set(() => this.IsScheduleEnabled, ref this._isScheduleEnabled, value);
            }
        }



        private bool _isNewDuration;
        public bool IsNewDuration
        {
            get { return _isNewDuration; }
            set
            {
                // CheckData runs on every change, even during loading. In edit mode, setting this
                // to true clears the dates, currency, status and selected duration.
                if (this.Set(() => this.IsNewDuration, ref this._isNewDuration, value))
                {
                    CheckData();
                    if (this._setIsDirty)
                    {
                        this.AddIsDirty();
                    }
                }
            }
        }


        private DateTime? _startDate;

        public DateTime? StartDate
        {
            get { return _startDate; }
            set
            {
                // After loading, each change marks the step dirty and starts the schedule check
                // without awaiting it. Dates assigned by CheckData after loading also trigger the
                // check.
                if (this.Set(() => this.StartDate, ref this._startDate, value))
                {
                    if (this._setIsDirty)
                    {
                        this.AddIsDirty();

                        _ = this.CheckCatalogueSheduleAvailableAsync();
                    }
                }
            }
        }

        private DateTime? _expiryDate;
        public DateTime? ExpiryDate
        {
            get { return _expiryDate; }
            set
            {
                // Follows the same path as StartDate: dirty marking and an unawaited schedule
                // check, but only once loading has finished.
                if (this.Set(() => this.ExpiryDate, ref this._expiryDate, value))
                {
                    if (this._setIsDirty)
                    {
                        this.AddIsDirty();

                        _ = this.CheckCatalogueSheduleAvailableAsync();
                    }
                }
            }
        }

        private SpecialisedObservableCollection<Lookup> _currencyList;

        public SpecialisedObservableCollection<Lookup> CurrencyList
        {
            get { return _currencyList; }
            set
            {
                this.Set(() => this.CurrencyList, ref this._currencyList, value);
            }
        }

        private Lookup _selectedCurrency;

        public Lookup SelectedCurrency
        {
            get { return _selectedCurrency; }
            set
            {
                // CheckData picks this by matching Identifier against the duration's CurId, and
                // GoNext copies its Identifier into SharedData.
                if (this.Set(() => this.SelectedCurrency, ref this._selectedCurrency, value))
                {
                    if (this._setIsDirty)
                    {
                        this.AddIsDirty();
                    }
                }
            }
        }

        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _catalogueStatus;

        public SpecialisedObservableCollection<MaintenanceAttributeLookup> CatalogueStatus
        {
            get { return _catalogueStatus; }
            set
            {
                this.Set(() => this.CatalogueStatus, ref this._catalogueStatus, value);
            }
        }

        private MaintenanceAttributeLookup _selectedStatus;

        public MaintenanceAttributeLookup SelectedStatus
        {
            get { return _selectedStatus; }
            set
            {
                // CheckData picks this by comparing AttributeDescription with the duration's
                // CatalogueStatus text, not by id.
                if (this.Set(() => this.SelectedStatus, ref this._selectedStatus, value))
                {
                    if (this._setIsDirty)
                    {
                        this.AddIsDirty();
                    }
                }
            }
        }

        /// <summary>
        /// Created only on the edit path of GetDetails, with
        /// CatalogueDurationList_CollectionRangeChanged as its range-changed callback.
        /// </summary>
        private CatalogueDurationCollectionViewModel _catalogueDurationList;

        public CatalogueDurationCollectionViewModel CatalogueDurationList
        {
            get { return _catalogueDurationList; }
            set
            {
                this.Set(() => this.CatalogueDurationList, ref this._catalogueDurationList, value);
            }
        }

        private CatalogueDurationDetailViewModel _selectedDuration;

        public CatalogueDurationDetailViewModel SelectedDuration
        {
            get { return _selectedDuration; }
            set
            {
                // Set from MVVM Light returns true only on a real change. This stops the nested
                // setter and CheckData calls once the value settles.
                if (this.Set(() => this.SelectedDuration, ref this._selectedDuration, value))
                {
                    // The shared DurationId follows the selection at once. It falls back to the
                    // original id when the selection is cleared.
                    this.SharedData.DurationId = this.SelectedDuration != null ? this.SelectedDuration.CduId : _catalogueOriginalDurationId;
                    CheckData();
                    if (this._setIsDirty)
                    {
                        this.AddIsDirty();
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Chooses one of three cases: clear everything for a new duration in edit mode, copy
        /// values from the selected duration, or reselect the original duration when nothing is
        /// selected.
        /// </summary>
        private void CheckData()
        {
            // Dates become editable first; only the in-progress check below can lock them again.
            IsDateReadonly = false;

            if (IsInEditMode && IsNewDuration)
            {
                StartDate = null;
                ExpiryDate = null;
                SelectedCurrency = null;
                SelectedStatus = null;
                // Clearing the selection reenters this method through the setter. That nested call
                // takes this same branch and changes nothing further.
                SelectedDuration = null;
            }
            else if (SelectedDuration != null)
            {
                StartDate = SelectedDuration.StartDate;
                ExpiryDate = SelectedDuration.ExpiryDate;
                // Yields null when the currency list is not loaded yet or no entry has the
                // duration's CurId.
                this.SelectedCurrency = CurrencyList != null && CurrencyList.Any()
                    ? CurrencyList.Where(x => x.Identifier == SelectedDuration.CurId).FirstOrDefault()
                    : null;
                var status = CatalogueStatus != null && CatalogueStatus.Any()
                    ? CatalogueStatus.Where(x => x.AttributeDescription == SelectedDuration.CatalogueStatus).FirstOrDefault()
                    : null;
                this.SelectedStatus = status != null ? status : null;
            }
            else if (!IsNewDuration && CatalogueDurationList != null && CatalogueDurationList.Any())
            {
                // Selecting the match reruns this method through the setter, which then takes the
                // branch above. If there is no match, the result is null and nothing changes.
                SelectedDuration = CatalogueDurationList.Where(x => x.CduId == _catalogueOriginalDurationId).FirstOrDefault();
            }

            // For an in-progress status, dates lock when the start is today or earlier, when there
            // is no expiry, or when the expiry has not passed and the start is not in the future.
            // For example, start yesterday means locked. Start tomorrow with expiry next month
            // means editable, because the last clause fails on !(StartDate >= now).
            if(SelectedStatus != null && SelectedStatus.AttributeId == EnumsHelper.GetKeyValue(CatalogueStatusEnum.InProgress))
            {
                if((StartDate.HasValue && StartDate <= DateTime.Now) || !ExpiryDate.HasValue || (ExpiryDate.HasValue && ExpiryDate >= DateTime.Now && !(StartDate >= DateTime.Now)))
            {
                    IsDateReadonly = true;
            }
            }

        }

        /// <summary>
        /// Gets the catalogue details.
        /// </summary>
        public async void GetDetails(string catalogueId)
        {
            // Paired with the RemoveIsBusy near the end, which runs after both lookups and
            // CheckData complete.
            this.AddIsBusy();

            if(!string.IsNullOrEmpty(catalogueId))
            {
                // Saved before anything else runs, because the SelectedDuration setter and GoNext
                // overwrite SharedData.DurationId.
                _catalogueOriginalDurationId = this.SharedData.DurationId;
                _catalogueOriginalCurrencyId = this.SharedData.CurrencyID;
                _catalogueOriginalStartDate = this.SharedData.StartDate;
                _catalogueOriginalExpiryDate = this.SharedData.ExpiryDate;
                _catalogueOriginalStatusId = this.SharedData.CatalogueStatusId;

                this.IsInEditMode = true;
                // Dates start read-only in edit mode until CheckData recalculates them.
                this.IsDateReadonly = IsInEditMode;
                this.CatalogueDurationList = new CatalogueDurationCollectionViewModel(this.NavigationContext, CatalogueDurationList_CollectionRangeChanged);
                this.CatalogueDurationList.CatalogueId = catalogueId;
                // Past durations are left out of the list; the range-changed callback restores the
                // stored duration if it was dropped.
                this.CatalogueDurationList.ExcludePastDuration = true;
                this.CatalogueDurationList.Refresh();

                // Assigned only when true. The setter then runs CheckData, which clears the fields
                // for a new duration.
                if (this.SharedData.IsNewDuration)
                {
                    this.IsNewDuration = this.SharedData.IsNewDuration;
                }

            }

            var token = this.GetCurrentCancellationToken();
            // Both lookups share one token, and each one swallows its own service errors, so
            // WhenAll completes even when a call fails.
            await Task.WhenAll(this.GetCurrecyData(token), this.GetCatalogueStatus(token));
            CheckData();
            this.RemoveIsBusy();
            // Enabled only after CheckData, so the loaded values do not count as user edits or
            // start schedule checks.
            this._setIsDirty = true;
            this.SharedData.SetStartMarkDirty();
        }

        /// <summary>
        /// Runs when the duration list's range changes. If the stored duration is not in the list,
        /// an entry built from the shared data is added so it can still be selected.
        /// </summary>
        private void CatalogueDurationList_CollectionRangeChanged()
        {
            if (!CatalogueDurationList.Any() || !CatalogueDurationList.Any(x => x.CduId == this.SharedData.DurationId))
            {
                this.CatalogueDurationList.Add(new CatalogueDurationDetailViewModel(new CatalogueDurationDetail
                {
                    CatId = this.SharedData.CatalogueId,
                    CduId = this.SharedData.DurationId,
                    StartDate = this.SharedData.StartDate,
                    ExpiryDate = this.SharedData.ExpiryDate,
                    CurId = this.SharedData.CurrencyID,
                    Status = this.SharedData.CatalogueStatusId
                }, NavigationContext));
            }

            // Selecting the duration goes through its setter, which updates SharedData.DurationId
            // and runs CheckData.
            SelectedDuration = CatalogueDurationList.Where(x => x.CduId == this.SharedData.DurationId).FirstOrDefault();
        }

        #region Private Methods

        /// <summary>
        /// Loads catalogue statuses. On any exception the result stays an empty list, and each call
        /// appends to whatever the collection already holds.
        /// </summary>
        private async Task GetCatalogueStatus(CancellationToken token)
        {
            this.AddIsBusy();
            List<MaintenanceAttributeLookup> result = new List<MaintenanceAttributeLookup>();

            var param = new List<MaintenanceAttributeLookupCode>();

            param.Add(MaintenanceAttributeLookupCode.CATALOGUE_STATUS);

            try
            {
                result = await this.VMService.DataService.VesselServiceCoreAPI.GetMaintenanceAttributes(param, token);
            }
            catch (Exception)
            {
            }

            if (result != null)
            {
                if (this.CatalogueStatus == null)
                {
                    this.CatalogueStatus = new SpecialisedObservableCollection<MaintenanceAttributeLookup>();
                }

                this.CatalogueStatus.AddRange(result);
            }

            this.RemoveIsBusy();
        }

        /// <summary>
        /// Loads currencies into CurrencyList only when the list is still null; if a list already
        /// exists, the fetched result is discarded.
        /// </summary>
        private async Task GetCurrecyData(CancellationToken token)
        {
            this.AddIsBusy();
            List<Lookup> result = new List<Lookup>();

            try
            {
                result = await this.VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);
            }
            catch (Exception)
            {
            }

            if (result != null)
            {
                if (this.CurrencyList == null)
                {
                    this.CurrencyList = new SpecialisedObservableCollection<Lookup>();
                    this.CurrencyList.AddRange(result);
                }
            }

            this.RemoveIsBusy();
        }

        /// <summary>
        /// Asks the server whether the chosen dates fit the catalogue schedule. It runs only when
        /// dates are editable, a catalogue id exists and a start date is set. No duration id is
        /// sent when a new duration is being created.
        /// </summary>
        private async Task CheckCatalogueSheduleAvailableAsync()
        {
            

            if (!this.IsDateReadonly && this.SharedData != null && !string.IsNullOrWhiteSpace(this.SharedData.CatalogueId) && this.StartDate.HasValue)
            {
                var request = new CatalogueDurationDetail
                {
                    CatId = SharedData.CatalogueId,
                    CduId = this.IsNewDuration ? null : this.SharedData.DurationId,
                    StartDate = this.StartDate,
                    ExpiryDate = this.ExpiryDate,
                };
                this.AddIsBusy();
                // Replaces the step's current cancellation token before the call, and the new
                // token is passed to the service.
                this.ReleaseCurrentCancelationToken();

                var cancel = this.CreateCurrentCancelationToken();
                var response = new ServiceResponseWithMessage();
                try
                {
                    response = await this.VMService.DataService.PurchasingDataserviceAPI.CheckCatalogueSheduleAvailable(request, cancel);

                }
                catch (Exception)
                {
                }
                finally
                {
                    // Busy is removed in finally, so it is released even when the call throws.
                    this.RemoveIsBusy();
                }

                if (response != null)
                {
                    // This flag decides whether the start-date rule reports _message. A message is
                    // shown as a warning when the dates are accepted and as an error when they are
                    // rejected.
                    this._isSheduleValid = response.Response;

                    if (!string.IsNullOrWhiteSpace(response.Message))
                    {
                        this._message = response.Message;
                        this.VMService.DialogService.AlertOnUI(response.Response ? MessageType.Warning : MessageType.Error, response.Message);
                    }
                    else
                    {
                        this._message = null;
                    }
                }

                // Revalidation runs only when both currency and status are chosen.
                if (SelectedStatus != null && SelectedCurrency != null)
                {
                    this.Validate();
                }
            }
        }

        #endregion

        /// <inheritdoc/>
        public override void AddStepValidations()
        {
            base.AddStepValidations();

            this.ValidationRules.Add(GetPropertyName(() => this.StartDate), () =>
            {

                if (!StartDate.HasValue)
                {
                    return "Start date is mandatory.";
                }
                else if (ExpiryDate.HasValue && StartDate.HasValue && StartDate.Value > ExpiryDate.Value)
                {
                    return "Start date cannot be greater than Expiry date.";
                }
                else if (!_isSheduleValid)
                {
                    return _message;
                }

                return null;
            });

            this.ValidationRules.Add(GetPropertyName(() => this.SelectedCurrency), () =>
            {
                if (this.SelectedCurrency == null)
                {
                    return "Currency is mandatory.";
                }

                return null;
            });

            this.ValidationRules.Add(GetPropertyName(() => this.SelectedStatus), () =>
            {
                if (this.SelectedStatus == null)
                {
                    return "Status is mandatory.";
                }

                return null;
            });
        }


        /// <inheritdoc/>
        public override bool Validate()
        {
            // Validation also marks the step dirty, but only after loading has finished.
            if(this._setIsDirty)
            {
                this.AddIsDirty();
            }
            // The non-short-circuit & makes base.Validate run even when the shared data fails, so
            // this step's own errors are still produced.
            return (this.SharedData != null && this.SharedData.Validate()) & base.Validate();
        }

        /// <inheritdoc />
        public override void GoNext()
        {
            // Copies the edited values back into the shared data before the base step advances.
            // The currency and status are read without a null check; the validation rules require
            // both.
            if (this.SharedData != null)
            {
                this.SharedData.StartDate = StartDate;
                this.SharedData.ExpiryDate = ExpiryDate;
                this.SharedData.CurrencyID = SelectedCurrency.Identifier;
                this.SharedData.CatalogueStatusId = SelectedStatus.AttributeId;
                this.SharedData.IsNewDuration = IsNewDuration;
                this.SharedData.DurationId = this.SelectedDuration != null ? this.SelectedDuration.CduId : _catalogueOriginalDurationId;
            }

            base.GoNext();
        }

        /// <inheritdoc />
        public override bool CanGoNext()
        {
            return true;
        }

        /// <summary>
        /// Releases lists and selections. Clearing SelectedDuration runs its setter after
        /// CatalogueDurationList is already null: DurationId falls back to the original id, and
        /// CheckData's null checks keep it from touching the list.
        /// </summary>
        private void CleanUpData()
        {
            if (this.CurrencyList != null)
            {
                this.CurrencyList.Cleanup();
                this.CurrencyList = null;
            }

            if (this.SelectedCurrency != null)
            {
                this.SelectedCurrency = null;
            }

            if (this.CatalogueStatus != null)
            {
                this.CatalogueStatus.Cleanup();
                this.CatalogueStatus = null;
            }

            if (this.SelectedStatus != null)
            {
                this.SelectedStatus = null;
            }

            if (this.CatalogueDurationList != null)
            {
                this.CatalogueDurationList.Cleanup();
                this.CatalogueDurationList = null;
            }
            if (this.SelectedDuration != null)
            {
                this.SelectedDuration.Cleanup();
                this.SelectedDuration = null;
            }
        }

        /// <inheritdoc/>
        public override void Cleanup()
        {
            // This step's data is released before the base cleanup runs.
            CleanUpData();
            base.Cleanup();
        }
    }
}
