/*
 * Runs the crew-details tab of a bid request. Its selection properties are kept in step with
 * identifiers on the shared Parameter. Refresh loads the nationality and wage-agreement lookups at
 * the same time, then turns the stored identifiers back into selected Lookup items. Each setter
 * writes the chosen Identifier back to Parameter. Validate copies the per-option nationalities
 * into the entity's crew options A, B and C before it checks the tab. Cleanup empties the lists
 * and clears the selection fields directly, so Parameter keeps its identifiers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Budget.ViewModel.Start.AddEditBidRequest;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.AddEditBidRequest
{
    /// <summary>
    /// Parameter is the main bid-request view model. The tab reads its stored identifiers and
    /// writes its own selections back to it.
    /// </summary>
    public class AddEditBidRequestCrewDetailViewModel : TabItemViewModel<BidRequestMainViewModel>
    {
        #region variables

        private List<Lookup> _nationalityList;
        private List<Lookup> _collectiveBargainingAggrementList;
        /// <summary>
        /// Mirrors Parameter.WatId and Parameter.WatDescription. The blank-CBA rule and Validate
        /// both check this field for null.
        /// </summary>
        private Lookup _selectedCollectiveBargainingAggrement;
        /// <summary>
        /// The six nationality selections cover options A, B and C, each for officers and for
        /// ratings. Each one maps to its own Parameter property of the same name.
        /// </summary>
        private Lookup _selectedOptionAOfficersNationality;
        private Lookup _selectedOptionBOfficersNationality;
        private Lookup _selectedOptionCOfficersNationality;
        private Lookup _selectedOptionARatingsNationality;
        private Lookup _selectedOptionBRatingsNationality;
        private Lookup _selectedOptionCRatingsNationality;

        #endregion variables

        /// <summary>
        /// Set to true at the end of Refresh, even when the lookup loads were cancelled. Cleanup
        /// does not reset it.
        /// </summary>
        public bool IsInitialised { get; private set; }

        #region Public Properties

        public List<Lookup> NationalityList
        {
            get
            {
                return _nationalityList;
            }
            set
            {
                Set(() => NationalityList, ref _nationalityList, value);
            }
        }

        public List<Lookup> CollectiveBargainingAggrementList
        {
            get
            {
                return _collectiveBargainingAggrementList;
            }
            set
            {
                Set(() => CollectiveBargainingAggrementList, ref _collectiveBargainingAggrementList, value);
            }
        }

        public Lookup SelectedCollectiveBargainingAggrement
        {
            get
            {
                return _selectedCollectiveBargainingAggrement;
            }
            set
            {
                // The Parameter update runs only when Set reports a change. Setting null clears
                // both WatId and WatDescription through the null-conditional access.
                if (Set(() => SelectedCollectiveBargainingAggrement, ref _selectedCollectiveBargainingAggrement, value))
                {
                    // With no Parameter, the selection is still stored and notified here but is
                    // not written back anywhere.
                    if (Parameter != null)
                    {
                        Parameter.WatId = value?.Identifier;
                        Parameter.WatDescription = value?.Description;
                    }
                }
            }
        }

        public Lookup SelectedOptionAOfficersNationality
        {
            get
            {
                return _selectedOptionAOfficersNationality;
            }
            set
            {
                // Follows the same pattern as the other five nationality setters: only a changed
                // value is pushed, and only its Identifier, so a null selection stores null.
                if (Set(() => SelectedOptionAOfficersNationality, ref _selectedOptionAOfficersNationality, value))
                {
                    if (Parameter != null)
                    {
                        Parameter.OptionAOfficersNationality = value?.Identifier;
                    }
                }
            }
        }

        public Lookup SelectedOptionBOfficersNationality
        {
            get
            {
                return _selectedOptionBOfficersNationality;
            }
            set
            {
                if (Set(() => SelectedOptionBOfficersNationality, ref _selectedOptionBOfficersNationality, value))
                {
                    if (Parameter != null)
                    {
                        Parameter.OptionBOfficersNationality = value?.Identifier;
                    }
                }
            }
        }

        public Lookup SelectedOptionCOfficersNationality
        {
            get
            {
                return _selectedOptionCOfficersNationality;
            }
            set
            {
                if (Set(() => SelectedOptionCOfficersNationality, ref _selectedOptionCOfficersNationality, value))
                {
                    if (Parameter != null)
                    {
                        Parameter.OptionCOfficersNationality = value?.Identifier;
                    }
                }
            }
        }

        public Lookup SelectedOptionARatingsNationality
        {
            get
            {
                return _selectedOptionARatingsNationality;
            }
            set
            {
                if (Set(() => SelectedOptionARatingsNationality, ref _selectedOptionARatingsNationality, value))
                {
                    if (Parameter != null)
                    {
                        Parameter.OptionARatingsNationality = value?.Identifier;
                    }
                }
            }
        }

        public Lookup SelectedOptionBRatingsNationality
        {
            get
            {
                return _selectedOptionBRatingsNationality;
            }
            set
            {
                if (Set(() => SelectedOptionBRatingsNationality, ref _selectedOptionBRatingsNationality, value))
                {
                    if (Parameter != null)
                    {
                        Parameter.OptionBRatingsNationality = value?.Identifier;
                    }
                }
            }
        }

        public Lookup SelectedOptionCRatingsNationality
        {
            get
            {
                return _selectedOptionCRatingsNationality;
            }
            set
            {
                if (Set(() => SelectedOptionCRatingsNationality, ref _selectedOptionCRatingsNationality, value))
                {
                    if (Parameter != null)
                    {
                        Parameter.OptionCRatingsNationality = value?.Identifier;
                    }
                }
            }
        }

        #endregion Public Properties

        /// <summary>
        /// The parameterless constructor uses the design-time navigation context and the
        /// three-argument base constructor. The runtime constructor allows changing tabs while the
        /// tab is dirty.
        /// </summary>
        public AddEditBidRequestCrewDetailViewModel() : base(NavigationContext.DesignContext(), "CREW DETAILS", false)
        {
        }
        public AddEditBidRequestCrewDetailViewModel(INavigationContext context)
            : base(context, "CREW DETAILS", canChangeTabOnDirty: true, isSelected: false)
        {
        }

        /// <summary>
        /// The old list is cleared and the property set to null before the fetch. Bindings then
        /// show an empty list while the call is awaited.
        /// </summary>
        private async Task GetWageAgreementTypes(CancellationToken token)
        {
            try
            {
                AddIsBusy();
                if (CollectiveBargainingAggrementList != null)
                {
                    CollectiveBargainingAggrementList.Clear();
                    CollectiveBargainingAggrementList = null;
                }
                // If the call is cancelled, the exception is swallowed and the list stays null.
                // Refresh then skips restoring the CBA selection.
                CollectiveBargainingAggrementList = await VMService.DataService.CrewingDataserviceAPI.GetWageAgreementTypes(token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // Balances the AddIsBusy above whether the fetch succeeds, is cancelled or throws.
                RemoveIsBusy();
            }
        }


        /// <summary>
        /// Works the same way as the wage-agreement load but fills NationalityList. Cancellation
        /// leaves the list null, so none of the six nationality selections are restored.
        /// </summary>
        public async Task GetNationalitiesList(CancellationToken cancelToken)
        {
            try
            {
                AddIsBusy();
                if (NationalityList != null)
                {
                    NationalityList.Clear();
                    NationalityList = null;
                }
                NationalityList = await VMService.DataService.CrewingDataserviceAPI.GetNationality(cancelToken);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }


        private void AddPropertyValidation()
        {
            // The rule returns an empty string when the value is valid and a message otherwise.
            AddPropertyValidation(() => SelectedCollectiveBargainingAggrement, () =>
            {
                if (SelectedCollectiveBargainingAggrement == null)
                    return "CBA cannot be blank.";

                return string.Empty;
            });
        }

        public override void Initialise()
        {
            // The CBA rule is registered before base initialisation runs.
            AddPropertyValidation();
            base.Initialise();
        }

        /// <summary>
        /// Declared async void, so callers cannot await it. base.Refresh runs only after both
        /// lookups finish and the selections are restored.
        /// </summary>
        public override async void Refresh(BidRequestMainViewModel parameter)
        {
            // This outer busy mark covers both loads and the mapping below. It is matched by the
            // RemoveIsBusy just before base.Refresh.
            AddIsBusy();
            var cancelToken = GetCurrentCancellationToken();

            // Both loads share one cancellation token and run at the same time. Each swallows its
            // own cancellation, so WhenAll completes and the null checks below decide what gets
            // restored.
            await Task.WhenAll(
                GetNationalitiesList(cancelToken),
                GetWageAgreementTypes(cancelToken)
            );

            if (Parameter != null)
            {
                if (CollectiveBargainingAggrementList != null)
                {
                    // Turns the stored identifier back into a Lookup item. Suppose the previous
                    // selection was an item and no item now matches WatId. FirstOrDefault gives
                    // null, and the setter then writes null to WatId and WatDescription. If the
                    // previous selection was already null, Set reports no change and Parameter is
                    // left as it is.
                    SelectedCollectiveBargainingAggrement = CollectiveBargainingAggrementList
                        .FirstOrDefault(x => x.Identifier == Parameter.WatId);
                }

                if(NationalityList != null)
                {
                    // Each of the six lookups searches the same list by Identifier. The setters
                    // then write the matched Identifier back, which is the same value unless no
                    // match was found and a previous selection existed.
                    SelectedOptionAOfficersNationality = NationalityList
                        .FirstOrDefault(x => x.Identifier == Parameter.OptionAOfficersNationality);

                    SelectedOptionBOfficersNationality = NationalityList
                        .FirstOrDefault(x => x.Identifier == Parameter.OptionBOfficersNationality);

                    SelectedOptionCOfficersNationality = NationalityList
                        .FirstOrDefault(x => x.Identifier == Parameter.OptionCOfficersNationality);

                    SelectedOptionARatingsNationality = NationalityList
                        .FirstOrDefault(x => x.Identifier == Parameter.OptionARatingsNationality);

                    SelectedOptionBRatingsNationality = NationalityList
                        .FirstOrDefault(x => x.Identifier == Parameter.OptionBRatingsNationality);

                    SelectedOptionCRatingsNationality = NationalityList
                        .FirstOrDefault(x => x.Identifier == Parameter.OptionCRatingsNationality);
                }
            }

            // Reached even after cancelled loads, so the flag means Refresh finished, not that the
            // data loaded.
            IsInitialised = true;
            RemoveIsBusy();
            base.Refresh(parameter);
        }

        public override bool Validate()
        {
            // Starts as false so a missing Parameter returns false.
            IsTabValid = false;
            if(Parameter != null)
            {
                // Validating has a side effect: it copies the chosen nationality identifiers from
                // Parameter onto the entity's crew options.
                if(Parameter.Entity != null && Parameter.Entity.BidRequestsCrewOptions != null)
                {
                    // Options are matched by their OptionNumber letter. A missing option is
                    // skipped. If two options share a letter, only the first is updated.
                    var optionA = Parameter.Entity.BidRequestsCrewOptions
                        .FirstOrDefault(x => x.OptionNumber == "A");

                    var optionB = Parameter.Entity.BidRequestsCrewOptions
                        .FirstOrDefault(x => x.OptionNumber == "B");

                    var optionC = Parameter.Entity.BidRequestsCrewOptions
                        .FirstOrDefault(x => x.OptionNumber == "C");


                    if(optionA != null)
                    {
                        optionA.OfficersNationalityId = Parameter.OptionAOfficersNationality;
                        optionA.RatingsNationalityId = Parameter.OptionARatingsNationality;
                    }

                    if (optionB != null)
                    {
                        optionB.OfficersNationalityId = Parameter.OptionBOfficersNationality;
                        optionB.RatingsNationalityId = Parameter.OptionBRatingsNationality;
                    }

                    if (optionC != null)
                    {
                        optionC.OfficersNationalityId = Parameter.OptionCOfficersNationality;
                        optionC.RatingsNationalityId = Parameter.OptionCRatingsNationality;
                    }
                }

                // base.Validate runs first, and the checks stop at the first false result. The tab
                // also needs a CrewComplement on Parameter and a selected CBA.
                IsTabValid = base.Validate()
                        && IsValid
                        && Parameter != null
                        && Parameter.CrewComplement != null
                        && SelectedCollectiveBargainingAggrement != null;
            }
            return IsTabValid;
        }

        /// <summary>
        /// The lists are cleared through their properties, so bindings are notified. The selections
        /// are cleared through their backing fields, so the setters do not run and Parameter's
        /// identifiers are not nulled.
        /// </summary>
        public override void Cleanup()
        {
            if (NationalityList != null)
            {
                NationalityList.Clear();
                NationalityList = null;
            }

            if (CollectiveBargainingAggrementList != null)
            {
                CollectiveBargainingAggrementList.Clear();
                CollectiveBargainingAggrementList = null;
            }

            _selectedCollectiveBargainingAggrement = null;

            _selectedOptionAOfficersNationality = null;
            _selectedOptionBOfficersNationality = null;
            _selectedOptionCOfficersNationality = null;
            _selectedOptionARatingsNationality = null;
            _selectedOptionBRatingsNationality = null;
            _selectedOptionCRatingsNationality = null;
            // Base cleanup runs last, after this tab's own state is released.
            base.Cleanup();
        }
    }
}
