/*
 * Editable chart-detail view model for an account that adds currency, depreciation and crew-group
 * lookups and validation on top of ChartDetailViewModel. The constructors register validation
 * rules and keep a callback that runs on every dirty-state change. After initialisation the three
 * lookups load concurrently under one fresh cancellation token, and cancellation is swallowed.
 * Base-class change hooks clear dependent values: a currency type other than Specify clears CurId,
 * and a zero fixed-asset flag clears the depreciation rate and the not-subject flag. The owner
 * supplies the vessel entity type and an optional clear-lookups callback, and Cleanup drops the
 * lookups and callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;

using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model.Accounts;

namespace EvraTo.Framework.AccountMaintenance.Model
{
    public class OperationsChartDetail : ChartDetailViewModel          
    {
        /// <summary>
        /// Invoked from OnIsDirtyChanged; it stays null when the parameterless constructor is used.
        /// </summary>
        private Action _raiseCommandChanges;

        /// <summary>
        /// Set through GetVesselEntityType and read by the ChdDesc validation rule.
        /// </summary>
        private VesselEntityType? _vesselEntityType;

        /// <summary>
        /// Set through ClearLookups and invoked after each fixed-asset change.
        /// </summary>
        private Action _clearLookups;

        private List<Lookup> _currencies;

        public List<Lookup> Currencies
        {
            get { return _currencies; }
            private set { Set(() => Currencies, ref _currencies, value); }
        }

        private List<Lookup> _depreciationTypeList;

        public List<Lookup> DepreciationTypeList
        {
            get { return _depreciationTypeList; }
            private set { Set(() => DepreciationTypeList, ref _depreciationTypeList, value); }
        }

        /// <summary>
        /// True only for ChartDetailCurrencyType.Specify; AfterChdCurrTypeChanged raises its
        /// change.
        /// </summary>
        public bool IsCurrencyEnabled
        {
            get
            {
                return CurrencyType == ChartDetailCurrencyType.Specify;
            }
        }

        /// <summary>
        /// A null ChdNotSubjectToDepreciation reads as false. The setter stores into the nullable
        /// field and raises this property's change.
        /// </summary>
        public bool IsNotSubjectToDepreciation
        {
            get
            {
                return ChdNotSubjectToDepreciation.HasValue ? ChdNotSubjectToDepreciation.Value : false;
            }
            set
            {
                ChdNotSubjectToDepreciation = value;
                RaisePropertyChanged(() => IsNotSubjectToDepreciation);
            }
        }

        public OperationsChartDetail(INavigationContext context, ChartDetail entity, Action raiseCommandChanges)
            : base(entity, context, false)
        {
            _raiseCommandChanges = raiseCommandChanges;
            AddValidationRules();

            // OldIsBudget is true for any non-zero ChdBudget; for example, 1 gives true and 0
            // gives false. A null entity leaves it unset.
            if (entity != null)
                OldIsBudget = entity.ChdBudget != 0;
        }

        public OperationsChartDetail(INavigationContext context, Action raiseCommandChanges)
            : base(context, false)
        {
            _raiseCommandChanges = raiseCommandChanges;
            AddValidationRules();
        }

        /// <summary>
        /// This constructor registers no validation rules and sets no callback.
        /// </summary>
        public OperationsChartDetail()
        {
        }

        protected override void OnIsDirtyChanged()
        {
            // The owner's callback runs before the base notification.
            if (_raiseCommandChanges != null)
                _raiseCommandChanges();
            base.OnIsDirtyChanged();
        }

        protected override void AfterChdCurrTypeChanged()
        {
            // Once CurId is cleared for a non-Specify type, the CurId rule cannot fail, because
            // that rule only checks the Specify case.
            if (!IsCurrencyEnabled)
                CurId = null;

            RaisePropertyChanged(() => IsCurrencyEnabled);
        }

        protected override async void AfterInitialised()
        {
            // The current token is replaced before starting. All three loads share the new token
            // and run concurrently, and the method finishes when all of them do.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            await Task.WhenAll(new List<Task>() { PopulateCurrencies(token), GetDepreciationTypeList(token), GetCrewSpecificaccountDescription(token) });
        }
        
        protected override void BeforeChdFixedAssetChanging(ref byte value)
        {
        }

        protected override void AfterChdFixedAssetChanged()
        {
            var _error = this["ChdDeprecRate"];

            // A zero fixed-asset flag clears the rate and resets not-subject to false. A non-zero
            // flag changes neither.
            if (ChdFixedAsset == 0)
            {
                ChdDeprecRate = null;
                IsNotSubjectToDepreciation = false;
            }
            if (_clearLookups != null)
                _clearLookups();

            // Both notifications are raised even when the values did not change.
            RaisePropertyChanged(() => ChdDeprecType);
            RaisePropertyChanged(() => ChdDeprecRate);
        }

        public void GetVesselEntityType(VesselEntityType? vesselEntityType)
        {
            _vesselEntityType = vesselEntityType;
            // IsVessel is true only for Vessel; a null argument gives false.
            IsVessel = vesselEntityType == VesselEntityType.Vessel;
        }

        private async Task PopulateCurrencies(CancellationToken token)
        {
            try
            {
                List<Lookup> lookups = await VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);

                // Descriptions are rebuilt as "identifier - description"; for example, Identifier
                // "USD" with Description "US Dollar" becomes "USD - US Dollar". A null result
                // leaves the earlier list in place.
                if (lookups != null)
                    Currencies = lookups.Select(l => new Lookup() { Identifier = l.Identifier, Description = l.Identifier + " - " + l.Description }).ToList();
            }
            catch (OperationCanceledException)
            { }

            // This still runs after a cancellation. For an existing record with a loaded list, it
            // re-raises CurId so bindings read it again against the list.
            if (Currencies != null && !IsNew)
            {
                RaisePropertyChanged(() => CurId);
            }
        }

        private SpecialisedObservableCollection<FNAttributeLookupCodeDetails> _crewSpecificAccountTypeList;

        public SpecialisedObservableCollection<FNAttributeLookupCodeDetails> CrewSpecificAccountTypeList
        {
            get { return _crewSpecificAccountTypeList; }
            set
            {
                Set(() => CrewSpecificAccountTypeList, ref _crewSpecificAccountTypeList, value);
            }
        }

        private async Task GetCrewSpecificaccountDescription(CancellationToken token)
        {
             // The request asks for a single lookup code.
             List<FinanceAttributeLookupCode> FnlLookupCode = new List<FinanceAttributeLookupCode>() { FinanceAttributeLookupCode.PND_CR_GRP };
            List<FNAttributeLookupCodeDetails> result = null;
            // The finally block removes the busy mark whether the call succeeds, is cancelled or
            // throws.
            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetFinanceAttributeByLookupCode(new GetFinanceAttributeByLookupCodeRequest() { LookupCodeList = FnlLookupCode }, token);
            }

            catch (OperationCanceledException)
            {              
            }
            finally
            {
                RemoveIsBusy();
            }
            // A new collection replaces the old one even after a cancellation or an empty result,
            // so bindings see an empty list rather than stale entries.
            CrewSpecificAccountTypeList = new SpecialisedObservableCollection<FNAttributeLookupCodeDetails>();
            if (result != null && result.Any())
            {
                CrewSpecificAccountTypeList.AddRange(result);
            }
        }
        private async Task GetDepreciationTypeList(CancellationToken token)
        {
            try
            {
                // On cancellation the previous list stays in place.
                DepreciationTypeList = await VMService.DataService.AccountsServiceCoreAPI.GetDepreciationType(token);
            }
            catch (OperationCanceledException)
            { }
        }

        /// <summary>
        /// Each rule returns a message when the property is invalid, and null or an empty string
        /// when it is valid.
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => CurId,
                                  () => CurrencyType == ChartDetailCurrencyType.Specify && CurId == null
                                      ? "Currency is missing."
                                      : string.Empty);

            AddPropertyValidation(() => ChdVoyAccGroup,
                                  () =>
                                  {
                                      // The voyage group is required only when IsVoyage is true.
                                      if (!ChdVoyAccGroup.HasValue && IsVoyage)
                                      {
                                          return "Voyage group type is missing.";
                                      }

                                      return null;
                                  }
            );

            AddPropertyValidation(() => ChdDeprecChgAcc,
                                  () =>
                                  {
                                      // The depreciation charge account is required for fixed
                                      // assets unless they are marked not subject to depreciation.
                                      if (string.IsNullOrEmpty(ChdDeprecChgAcc) && IsFixedAsset && !IsNotSubjectToDepreciation)
                                      {
                                          return "Depreciation charge account is missing";
                                      }
                                      return null;
                                  }
            );

            AddPropertyValidation(() => ChdDeprecAccumAcc,
                                  () =>
                                  {
                                      // The accumulated depreciation account follows the same
                                      // condition as the charge account.
                                      if (string.IsNullOrEmpty(ChdDeprecAccumAcc) && IsFixedAsset && !IsNotSubjectToDepreciation)
                                      {
                                          return "Accum depreciation account is missing";
                                      }

                                      return null;
                                  }
            );

            AddPropertyValidation(() => ChdDesc,
                                  () =>
                                  {
                                      // The description is required only when the vessel entity
                                      // type is Vessel; a null type skips the check.
                                      if (string.IsNullOrWhiteSpace(ChdDesc) && _vesselEntityType.HasValue && _vesselEntityType == VesselEntityType.Vessel)
                                      {
                                          return "Account description is missing.";
                                      }

                                      return null;
                                  });

            AddPropertyValidation(() => ChdMgaOpeningClosingId,
                                  () =>
                                  {
                                      // An account type id is required only when
                                      // ChdMgaOpeningClosingAcc is true; null or false skips the
                                      // check.
                                      if (string.IsNullOrEmpty(ChdMgaOpeningClosingId) && ChdMgaOpeningClosingAcc.HasValue && ChdMgaOpeningClosingAcc.Value)
                                      {
                                          return "Account type needs to be selected.";
                                      }
                                      return null;
                                  }
            );
        }

        /// <summary>
        /// Each call replaces any callback stored earlier.
        /// </summary>
        public void ClearLookups(Action clearLookups)
        {
            _clearLookups = clearLookups;
        }

        /// <summary>
        /// Empties and drops both lookup lists and releases the callbacks before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_currencies != null)
            {
                _currencies.Clear();
                _currencies = null;
            }

            if (_depreciationTypeList != null)
            {
                _depreciationTypeList.Clear();
                _depreciationTypeList = null;
            }

            _raiseCommandChanges = null;
            _clearLookups = null;
            base.Cleanup();
        }
    }
}
