/*
 * Backs the "CREW DETAILS" tab of the budget clone, renew and edit flow. It copies the user's
 * choices for agreement type, copy option, wage group and wage scale into the shared Parameter
 * request. It loads the lookup lists concurrently and fills a crew complement collection from a
 * source vessel, a vessel type or an existing budget option. Refresh is the entry point: it pulls
 * values from the parameter, awaits LoadDropdownData, prepares CrewComplementDetails and, for
 * Renew and Edit, loads rows through GetCrewComplement. SelectNationalityCommand opens the
 * nationality view and hands it GetDefaultNationalities as a callback, which rebuilds the rows for
 * the chosen source. Validation joins property rules, which only require values once a copy option
 * is chosen, with per-row checks, and stores the result in IsTabValid.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Start.CreateBudgetOption;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets.CloneRenewBudget
{
    /// <summary>
    /// A tab view model whose Parameter is a CreateBudgetOptionRequestViewModel. Most setters here
    /// write their value straight into it, so the request object always carries the user's current
    /// choices.
    /// </summary>
    public class NewCloneRenewBudgetCrewDetailsViewModel : TabItemViewModel<CreateBudgetOptionRequestViewModel>
    {
        #region Private Properties

        /// <summary>
        /// A callback handed to the nationality view under the "GetDefaultNationalitiesAction" key.
        /// Only the navigation-context constructor sets it, and Cleanup nulls it, so the
        /// parameterless constructor leaves it null.
        /// </summary>
        private Action<Dictionary<string, object>> _getDefaultNationalities = null;

        /// <summary>
        /// The source that the crew complement was last built from. It is sent to the nationality
        /// view on the next open and overwritten by Refresh, OnVesselIdChanged and
        /// GetDefaultNationalities.
        /// </summary>
        private CrewComplementSource? _selectedCrewComplementSource = null;
        /// <summary>
        /// The nationality update choice that goes with the source above. It is set and cleared at
        /// the same points as the source.
        /// </summary>
        private UpdateNationalityActions? _selectedUpdateNationalityActions = null;

        #endregion

        #region Public Properties 

        private string _cbaTypeId;
        /// <summary>
        /// Collective bargaining agreement id, written through to
        /// Parameter.CollectiveBargainingAggrementTypeId. Unlike the other setters, this one does
        /// not check Parameter for null.
        /// </summary>
        public string CBATypeId
        {
            get { return _cbaTypeId; }
            set
            {
                // The body runs only when Set reports a change, so assigning the same id again
                // neither rewrites Parameter nor revalidates.
                if (Set(() => CBATypeId, ref _cbaTypeId, value))
                {
                    Parameter.CollectiveBargainingAggrementTypeId = CBATypeId;

                    // Validate Crew Complement
                    if (IsValidated && CrewComplementDetails != null)
                    {
                        // Recomputed only after the tab has been validated once. Because of &&
                        // short-circuiting, no row is validated when IsValid is false. TrueForAll
                        // stops at the first failing row, so later rows are not revalidated here.
                        IsTabValid = IsValid && CrewComplementDetails.ToList().TrueForAll(x => x.Validate());
                    }
                }
            }
        }

        /// <summary>
        /// Each lookup list below is replaced only when its fetch returns at least one item. A
        /// cancelled or empty fetch keeps the previous list.
        /// </summary>
        private List<Lookup> _cbaList;
        public List<Lookup> CBAList
        {
            get { return _cbaList; }
            set { Set(() => CBAList, ref _cbaList, value); }
        }

        private List<Lookup> _nationalityList;
        public List<Lookup> NationalityList
        {
            get { return _nationalityList; }
            set { Set(() => NationalityList, ref _nationalityList, value); }
        }

        private List<Lookup> _crewRankList;
        public List<Lookup> CrewRankList
        {
            get { return _crewRankList; }
            set { Set(() => CrewRankList, ref _crewRankList, value); }
        }

        private List<Lookup> _seniorityList;
        public List<Lookup> SeniorityList
        {
            get { return _seniorityList; }
            set { Set(() => SeniorityList, ref _seniorityList, value); }
        }

        /// <summary>
        /// Crew rows plus a master BudgetOptionCrewComplement record that holds the source settings
        /// (vessel, subtype, year, source, nationality action) used when the rows are refreshed.
        /// </summary>
        private CrewComplementEditableCollectionViewModel _crewComplementDetails;
        public CrewComplementEditableCollectionViewModel CrewComplementDetails
        {
            get { return _crewComplementDetails; }
            set { Set(() => CrewComplementDetails, ref _crewComplementDetails, value); }
        }
        private List<Lookup> _wageGroupList;
        public List<Lookup> WageGroupList
        {
            get { return _wageGroupList; }
            set { Set(() => WageGroupList, ref _wageGroupList, value); }
        }

        private List<Lookup> _wageScaleTypeList;
        public List<Lookup> WageScaleTypeList
        {
            get { return _wageScaleTypeList; }
            set { Set(() => WageScaleTypeList, ref _wageScaleTypeList, value); }
        }
        /// <summary>
        /// Rebuilt by GetCopyData at the end of every LoadDropdownData call, whether loading
        /// succeeded or not.
        /// </summary>
        private List<Lookup> _copyCrewDataOptionsList;
        public List<Lookup> CopyCrewDataOptionsList
        {
            get { return _copyCrewDataOptionsList; }
            set { Set(() => CopyCrewDataOptionsList, ref _copyCrewDataOptionsList, value); }
        }

        private string _selectedCopyFromBudgetOption;
        /// <summary>
        /// Chosen copy option. A non-blank value makes the agreement, wage group and wages rules
        /// required and turns on per-row rules. A blank value clears the per-row rules.
        /// </summary>
        public string SelectedCopyFromBudgetOption
        {
            get { return _selectedCopyFromBudgetOption; }
            set
            {
                if (Set(() => SelectedCopyFromBudgetOption, ref _selectedCopyFromBudgetOption, value))
                {
                    // With no Parameter, the value is stored but neither copied nor applied to the
                    // rows.
                    if (Parameter != null)
                    {
                        // This write must come first, because
                        // OnSelectedCopyFromBudgetOptionChanged reads
                        // Parameter.SelectedCopyDataOption rather than this property.
                        Parameter.SelectedCopyDataOption = value;
                        OnSelectedCopyFromBudgetOptionChanged();
                    }
                }

            }
        }

        private string _selectedWagesGroupId;
        /// <summary>
        /// Wage group id, mirrored into Parameter.WageGroupId. OnWagesGroupIdChanged syncs in the
        /// opposite direction.
        /// </summary>
        public string SelectedWagesGroupId
        {
            get { return _selectedWagesGroupId; }
            set
            {
                if (Set(() => SelectedWagesGroupId, ref _selectedWagesGroupId, value))
                {
                    if (Parameter != null)
                    {
                        Parameter.WageGroupId = value;
                    }
                }

            }
        }

        private string _selectedWagesScaleTypeId;
        /// <summary>
        /// Wage scale id, stored on the request as Parameter.WagesId.
        /// </summary>
        public string SelectedWagesScaleTypeId
        {
            get { return _selectedWagesScaleTypeId; }
            set
            {
                if (Set(() => SelectedWagesScaleTypeId, ref _selectedWagesScaleTypeId, value))
                {
                    if (Parameter != null)
                    {
                        Parameter.WagesId = value;
                    }
                }

            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Sets up none of the validation rules, the crew collection, the callback or the
        /// CollectionChanged handler. Those come only from the context constructor.
        /// </summary>
        public NewCloneRenewBudgetCrewDetailsViewModel()
            : base()
        {

        }

        /// <summary>
        /// The callback and validation rules are set up before the crew collection is created.
        /// Attaching CollectionChanged means that adding or removing rows revalidates the tab.
        /// </summary>
        public NewCloneRenewBudgetCrewDetailsViewModel(INavigationContext context)
           : base(context, "CREW DETAILS", true, false)
        {
            // The callback is stored in a field so the same delegate instance can be passed on
            // every navigation and released in Cleanup.
            _getDefaultNationalities = GetDefaultNationalities;

            #region Add Validations 

            //Validate Validators 
            AddValidations();

            #endregion

            //Crew Complement

            CrewComplementDetails = new CrewComplementEditableCollectionViewModel(NavigationContext, ValidateCrewComplement)
            {
                BudgetOptionCrewComplementDetails = new List<BudgetOptionCrewComplementViewModel>(),
            };

            // To Add Validations for all input elements
            CrewComplementDetails.CollectionChanged += CrewComplementDetails_CollectionChanged;
        }

        #endregion

        #region Commands

        RelayCommand _selectNationalityCommand;
        /// <summary>
        /// Created on first read. Cleanup nulls it, so a later read builds a fresh command.
        /// </summary>
        public RelayCommand SelectNationalityCommand
        {
            get { return _selectNationalityCommand ?? (_selectNationalityCommand = new RelayCommand(SelectNationality)); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Add Validations to controls in View
        /// </summary>
        private void AddValidations()
        {
            // Each rule returns an error message or null. A rule fails only when its value is
            // blank and a copy option is chosen. For example, CBATypeId "" with copy option "X"
            // gives the message, while both blank gives null.
            AddPropertyValidation(() => CBATypeId, () =>
            {
                if (String.IsNullOrWhiteSpace(CBATypeId) && !String.IsNullOrWhiteSpace(SelectedCopyFromBudgetOption))
                    return "Collective Bargaining Agreement cannot be blank.";

                return null;
            });

            AddPropertyValidation(() => SelectedWagesGroupId, () =>
            {
                if (String.IsNullOrWhiteSpace(SelectedWagesGroupId) && !String.IsNullOrWhiteSpace(SelectedCopyFromBudgetOption))
                    return "Wage group cannot be blank.";

                return null;
            });

            AddPropertyValidation(() => SelectedWagesScaleTypeId, () =>
            {
                if (String.IsNullOrWhiteSpace(SelectedWagesScaleTypeId) && !String.IsNullOrWhiteSpace(SelectedCopyFromBudgetOption))
                    return "Wages cannot be blank.";

                return null;
            });

        }

        /// <summary>
        /// Cancellation is swallowed, leaving the empty starting list. The guard below then keeps
        /// the previous WageGroupList. Any other exception propagates to the awaiting Task.WhenAll.
        /// </summary>
        private async Task GetWageGroupList(CancellationToken cancelToken)
        {
            var wageGroupList = new List<Lookup>();

            try
            {
                wageGroupList = await VMService.DataService.AccountsServiceCoreAPI.GetAllWageGroup(cancelToken);
            }
            catch (OperationCanceledException)
            { }

            if (wageGroupList != null && wageGroupList.Any())
            {
                WageGroupList = wageGroupList;
            }
        }

        /// <summary>
        /// Always starts from a new empty list. Clone and Renew offer only the CrewNumbers option,
        /// every other action type gets one entry per BudgetCopyOption value, and a missing
        /// ActionType leaves the list empty.
        /// </summary>
        private void GetCopyData()
        {
            CopyCrewDataOptionsList = new List<Lookup>();

            if (Parameter != null && Parameter.ActionType.HasValue)
            {
                // Nullable Equals is true only when ActionType has a value equal to the given enum
                // member.
                if (Parameter.ActionType.Equals(BudgetActionType.Clone) || Parameter.ActionType.Equals(BudgetActionType.Renew))
                {
                    CopyCrewDataOptionsList.Add(new Lookup() { Identifier = BudgetCopyOption.CrewNumbers.GetKeyValue(), Description = BudgetCopyOption.CrewNumbers.GetDescription() });
                }
                else
                {
                    foreach (BudgetCopyOption copyOption in Enum.GetValues(typeof(BudgetCopyOption)))
                    {
                        CopyCrewDataOptionsList.Add(new Lookup() { Identifier = copyOption.GetKeyValue(), Description = copyOption.GetDescription() });
                    }
                }
            }
        }

        /// <summary>
        /// Set validation for CrewComplementDetails based on SelectedCopyFromBudgetOption
        /// </summary>
        private void OnSelectedCopyFromBudgetOptionChanged()
        {
            // Acts only on rows already present, and does nothing when the collection is null or
            // empty. Each row's rules are created or cleared on a snapshot taken with ToList.
            if (CrewComplementDetails != null && CrewComplementDetails.Any())
            {
                if (!string.IsNullOrWhiteSpace(Parameter.SelectedCopyDataOption))
                {
                    // Set validation
                    CrewComplementDetails.ToList().ForEach(x => x.CreateValidationRules());
                }
                else
                {
                    // Clear validation
                    CrewComplementDetails.ToList().ForEach(x => x.ClearValidationRules());
                }
            }
        }

        /// <summary>
        /// Get List for Wages
        /// </summary>
        /// <param name="budgetYear"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetWageScaleTypeList(int budgetYear, CancellationToken token)
        {
            // The current list is emptied in place before the fetch. A cancelled or empty result
            // therefore leaves WageScaleTypeList empty instead of holding the previous year's
            // entries.
            if (WageScaleTypeList != null && WageScaleTypeList.Any())
            {
                WageScaleTypeList.Clear();
            }

            List<Lookup> wageScaleTypeList = new List<Lookup>();
            try
            {
                // The busy mark is always released in finally, even when the fetch is cancelled or
                // throws.
                AddIsBusy();

                wageScaleTypeList = await VMService.DataService.AccountsServiceCoreAPI.GetWagesScaleTypes(budgetYear, null, token);

            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (wageScaleTypeList != null && wageScaleTypeList.Any())
            {
                WageScaleTypeList = wageScaleTypeList;
            }
        }

        /// <summary>
        /// Navigate to default nationality view
        /// </summary>
        private void SelectNationality()
        {
            // When there is no master record, null is passed as the input parameters. Otherwise
            // the keys must match the ones GetDefaultNationalities reads back:
            // OfficersNationalityId, RatingsNationalityId, CrewComplementSource and
            // UpdateNationalityActions.
            var inputParameters = CrewComplementDetails?.BudgetOptionCrewComplement == null
                ? null
                : new Dictionary<string, object>
                {
                    { "OfficersNationalityId", CrewComplementDetails.BudgetOptionCrewComplement.OfficerNationalityId },
                    { "RatingsNationalityId", CrewComplementDetails.BudgetOptionCrewComplement.RatingNationalityId },
                    { "GetDefaultNationalitiesAction", _getDefaultNationalities },
                    { "Action", Parameter?.ActionType },
                    { "CrewComplementSource", _selectedCrewComplementSource },
                    { "UpdateNationalityActions", _selectedUpdateNationalityActions }
                };

            VMService.ModuleNavigationService.Budget.NavigateSelectDefaultNationalitiesView(NavigationContext, inputParameters);
        }

        /// <summary>
        /// Runs as the callback from the nationality view. The four keys are read by indexer, so a
        /// missing key throws KeyNotFoundException. The "as" casts yield null when a value has a
        /// different type.
        /// </summary>
        private async void GetDefaultNationalities(Dictionary<string, object> parameter)
        {
            if (parameter != null)
            {
                var inputParameters = parameter;
                CrewComplementDetails.BudgetOptionCrewComplement.OfficerNationalityId = inputParameters["OfficersNationalityId"] as string;
                CrewComplementDetails.BudgetOptionCrewComplement.RatingNationalityId = inputParameters["RatingsNationalityId"] as string;
                _selectedCrewComplementSource = inputParameters["CrewComplementSource"] as CrewComplementSource?;
                _selectedUpdateNationalityActions = inputParameters["UpdateNationalityActions"] as UpdateNationalityActions?;

                // All rows are removed before the source is examined, so a null source leaves the
                // collection empty.
                if (CrewComplementDetails.Any())
                    CrewComplementDetails.Clear();

                if (_selectedCrewComplementSource.HasValue)
                {
                    switch (_selectedCrewComplementSource)
                    {
                        // SourceVessel records vessel, source, nationality action and year on the
                        // master record. For example, a CloneBudgetYear of 2024-03-01 gives 2024,
                        // and no year gives 0.
                        case CrewComplementSource.SourceVessel:
                            CrewComplementDetails.BudgetOptionCrewComplement.VesselId = Parameter.BudgetVesselDetails?.VesselId;
                            CrewComplementDetails.BudgetOptionCrewComplement.CrewComplementSource = _selectedCrewComplementSource;
                            CrewComplementDetails.BudgetOptionCrewComplement.UpdateNationalityAction = _selectedUpdateNationalityActions;
                            CrewComplementDetails.BudgetOptionCrewComplement.BudgetFromYear = Parameter.CloneBudgetYear.HasValue ? Parameter.CloneBudgetYear.GetValueOrDefault().Year : 0;

                            // Without a vessel id, the method returns before Refresh, so the rows
                            // stay empty.
                            if (string.IsNullOrWhiteSpace(CrewComplementDetails.BudgetOptionCrewComplement.VesselId))
                                return;

                            // For some reason binding is lost between Master Grid and Child Grid hence refreshing the Child Grid
                            // will populate the CrewComplementDetails
                            CrewComplementDetails.Refresh();

                            break;
                        // The vessel type case uses the vessel subtype instead of a vessel id, and
                        // always refreshes.
                        case CrewComplementSource.VessselType:

                            CrewComplementDetails.BudgetOptionCrewComplement.CrewComplementSource = _selectedCrewComplementSource;
                            CrewComplementDetails.BudgetOptionCrewComplement.UpdateNationalityAction = _selectedUpdateNationalityActions;
                            CrewComplementDetails.BudgetOptionCrewComplement.BudgetFromYear = Parameter.CloneBudgetYear.HasValue ? Parameter.CloneBudgetYear.GetValueOrDefault().Year : 0;
                            CrewComplementDetails.BudgetOptionCrewComplement.VesselSubTypeId = Parameter.BudgetVesselDetails?.VesselSubTypeId;

                            // For some reason binding is lost between Master Grid and Child Grid hence refreshing the Child Grid
                            // will populate the CrewComplementDetails
                            CrewComplementDetails.Refresh();

                            break;
                        // Loads the rows of the budget option being cloned.
                        // Parameter.CloneBudgetYear must have a value here, because .Value is
                        // read.
                        case CrewComplementSource.VesselBudget:

                            await GetCrewComplement(Parameter.CloneBudgetOptionId, Parameter.CloneBudgetYear.Value.Year, Parameter.BudgetVesselDetails?.VesselSubTypeId);

                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Wage Agreements
        /// </summary>
        /// <param name="cancelToken"></param>
        /// <returns></returns>
        private async Task GetWageAgreementTypes(CancellationToken cancelToken)
        {
            // Follows the same pattern as the other lookup loaders, but reads from the crewing
            // data service.
            var cbaList = new List<Lookup>();
            try
            {
                cbaList = await VMService.DataService.CrewingDataserviceAPI.GetWageAgreementTypes(cancelToken);
            }
            catch (OperationCanceledException)
            { }

            if (cbaList != null && cbaList.Any())
            {
                CBAList = cbaList;
            }
        }

        /// <summary>
        /// Nationality
        /// </summary>
        /// <param name="cancelToken"></param>
        /// <returns></returns>
        public async Task GetNationalityList(CancellationToken cancelToken)
        {
            // The only public loader. Cancellation and empty results keep the previous
            // NationalityList.
            var nationalityList = new List<Lookup>();
            try
            {
                nationalityList = await VMService.DataService.CrewingDataserviceAPI.GetNationality(cancelToken);
            }
            catch (OperationCanceledException)
            { }

            if (nationalityList != null && nationalityList.Any())
            {
                NationalityList = nationalityList;
            }
        }

        private async Task GetCrewRank(CancellationToken cancelToken)
        {
            var crewRankList = new List<Lookup>();
            try
            {
                crewRankList = await VMService.DataService.CrewingDataserviceAPI.GetCrewRank(cancelToken);
            }
            catch (OperationCanceledException)
            { }

            if (crewRankList != null && crewRankList.Any())
            {
                CrewRankList = crewRankList;
            }
        }

        private async Task GetSenority(CancellationToken cancelToken)
        {
            var seniorityList = new List<Lookup>();
            try
            {
                // The seniority list is filled from the pay scale year lookup.
                seniorityList = await VMService.DataService.AccountsServiceCoreAPI.GetPayScaleYear(cancelToken);
            }
            catch (OperationCanceledException)
            { }

            if (seniorityList != null && seniorityList.Any())
            {
                SeniorityList = seniorityList;
            }
        }

        /// <summary>
        /// Load all Dropdown async
        /// </summary>
        /// <returns></returns>
        private async Task LoadDropdownData()
        {
            // Takes one busy mark around all eight fetches, which run concurrently.
            // GetWageScaleTypeList adds and removes its own mark inside this one. With no
            // CloneBudgetYear, GetValueOrDefault gives the default DateTime, whose Year is 1.
            var token = GetCurrentCancellationToken();

            AddIsBusy();

            try
            {
                await Task.WhenAll
                    (
                            GetWageAgreementTypes(token),
                            GetNationalityList(token),
                            GetCrewRank(token),
                            GetSenority(token),
                            GetOfficerData(Parameter.CloneBudgetYear.GetValueOrDefault().Year, token),
                            GetRatingData(Parameter.CloneBudgetYear.GetValueOrDefault().Year, token),
                            GetWageGroupList(token),
                            GetWageScaleTypeList(Parameter.CloneBudgetYear.GetValueOrDefault().Year,GetCurrentCancellationToken())
                    );
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
                // Placed in finally, so the copy options are rebuilt even when loading is
                // cancelled or fails.
                GetCopyData();
            }
        }

        private async Task GetOfficerData(int year, CancellationToken token)
        {
            // In Edit mode an overlap already on Parameter is kept and no fetch is made. In every
            // other mode the global assumption for the year is fetched, keyed by the
            // OverlapOfficer description.
            if (Parameter.ActionType.Equals(BudgetActionType.Edit))
            {
                if (Parameter.OverlapOfficer != null)
                {
                    return;
                }
            }
            var data = await VMService.DataService.AccountsServiceCoreAPI.GetGlobalAssumptionValueByKey(new GetGlobalAssumptionValueByKeyRequest { Year = year, ShortCode = OverlapPercentage.OverlapOfficer.GetDescription() }, token);
            // Blank or missing data parses as 0, and 0 never overwrites the overlap already on
            // Parameter. decimal.Parse uses the invariant culture, so a value like "12.5" reads
            // the same under any current culture.
            var overlap = !string.IsNullOrWhiteSpace(data) ? decimal.Parse(data, CultureInfo.InvariantCulture) : 0;
            if (overlap != 0)
            {
                Parameter.OverlapOfficer = overlap;
            }
        }

        private async Task GetRatingData(int year, CancellationToken token)
        {
            // Mirrors GetOfficerData for ratings, using the OverlapRating key and
            // Parameter.OverlapRating.
            if (Parameter.ActionType.Equals(BudgetActionType.Edit))
            {
                if (Parameter.OverlapRating != null)
                {
                    return;
                }
            }
            var data = await VMService.DataService.AccountsServiceCoreAPI.GetGlobalAssumptionValueByKey(new GetGlobalAssumptionValueByKeyRequest { Year = year, ShortCode = OverlapPercentage.OverlapRating.GetDescription() }, token);
            // For example, data "7.5" sets OverlapRating to 7.5, while blank data gives 0 and
            // Parameter is left unchanged.
            var overlap = !string.IsNullOrWhiteSpace(data) ? decimal.Parse(data, CultureInfo.InvariantCulture) : 0;
            if (overlap != 0)
            {
                Parameter.OverlapRating = overlap;
            }
        }

        /// <summary>
        /// Get CrewComplement against Budget
        /// </summary>
        /// <param name="budgetOptionId"></param>
        /// <returns></returns>
        private async Task GetCrewComplement(string budgetOptionId, int budgetYear, string vesselSubTypeId)
        {
            // Fetches the crew complement of a budget option (IsBudget8 false), wraps each item in
            // a row view model and appends the rows. Callers clear the collection first. On
            // cancellation the list stays null and nothing changes.
            AddIsBusy();
            List<BudgetOptionCrewComplement> budgetOptionCrewComplementList = null;
            try
            {
                budgetOptionCrewComplementList = await VMService.DataService.AccountsServiceCoreAPI.GetCrewComplementByBudgetId(new GetCrewComplementByBudgetIdRequest { BudgetOptionId = budgetOptionId, IsBudget8 = false }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (
                budgetOptionCrewComplementList != null
                )
            {
                CrewComplementDetails.AddRange(budgetOptionCrewComplementList.
                                        Select(x => new BudgetOptionCrewComplementViewModel(x, NavigationContext, false)).ToList());

                // Loops over every row in the collection, not only the new ones. It sets the year
                // and subtype, records the loaded id as OldCrewComplementId, sets
                // SupressNotification and subscribes the collection's rank change handler.
                CrewComplementDetails.ToList().ForEach(obj =>
                {
                    obj.BudgetFromYear = budgetYear;
                    obj.VesselSubTypeId = vesselSubTypeId;
                    obj.OldCrewComplementId = obj.CrewComplementId;
                    obj.SupressNotification = true;

                    //apply rank change logic

                    obj.RankIdChanged += CrewComplementDetails.OnRankIdChanged;
                });

                // Copies all rows currently in the collection into
                // BudgetOptionCrewComplementDetails.
                CrewComplementDetails.BudgetOptionCrewComplementDetails.AddRange(CrewComplementDetails);

                // Overwrites the year and subtype set above with Parameter's clone year and vessel
                // subtype. When Parameter is set, rows end with Parameter's values; for example,
                // Edit passes a null subtype but still gets Parameter's subtype here.
                if (Parameter != null && CrewComplementDetails != null && CrewComplementDetails.Any())
                {
                    CrewComplementDetails.ToList().ForEach(x =>
                    {
                        x.BudgetFromYear = Parameter.CloneBudgetYear.Value.Year;
                        x.VesselSubTypeId = Parameter.BudgetVesselDetails?.VesselSubTypeId;
                    });
                }

                // Applies the rule set for the current copy option to the rows just loaded.
                OnSelectedCopyFromBudgetOptionChanged();
            }
        }
        #endregion

        #region Event Handler

        /// <summary>
        /// Puts the new year on the master record, or 0 when the year is cleared. Overlaps and wage
        /// scales are refetched only when a year is present.
        /// </summary>
        public async Task OnCloneBudgetYearChanged()
        {
            if (CrewComplementDetails != null && CrewComplementDetails.BudgetOptionCrewComplement != null)
                CrewComplementDetails.BudgetOptionCrewComplement.BudgetFromYear = Parameter.CloneBudgetYear.HasValue ? Parameter.CloneBudgetYear.GetValueOrDefault().Year : 0;

            var token = GetCurrentCancellationToken();

            AddIsBusy();
            try
            {
                if (Parameter.CloneBudgetYear.HasValue)
                {
                    await Task.WhenAll
                        (
                                GetOfficerData(Parameter.CloneBudgetYear.GetValueOrDefault().Year, token),
                                GetRatingData(Parameter.CloneBudgetYear.GetValueOrDefault().Year, token),
                                GetWageScaleTypeList(Parameter.CloneBudgetYear.Value.Year, GetCurrentCancellationToken())
                        );
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Does nothing unless the master record, Parameter and its vessel details all exist.
        /// Otherwise it resets the source to SourceVessel with default nationalities, keeps both
        /// fields in step with the master record, and refreshes the rows.
        /// </summary>
        public void OnVesselIdChanged()
        {
            if (CrewComplementDetails != null && CrewComplementDetails.BudgetOptionCrewComplement != null && Parameter != null && Parameter.BudgetVesselDetails != null)
            {
                CrewComplementDetails.BudgetOptionCrewComplement.VesselId = Parameter.BudgetVesselDetails.VesselId;
                CrewComplementDetails.BudgetOptionCrewComplement.CrewComplementSource = _selectedCrewComplementSource = CrewComplementSource.SourceVessel;
                CrewComplementDetails.BudgetOptionCrewComplement.UpdateNationalityAction = _selectedUpdateNationalityActions = UpdateNationalityActions.UpdateWithDefaultNationality;
                CrewComplementDetails.BudgetOptionCrewComplement.BudgetFromYear = Parameter.CloneBudgetYear.HasValue ? Parameter.CloneBudgetYear.GetValueOrDefault().Year : 0;
                CrewComplementDetails.BudgetOptionCrewComplement.VesselSubTypeId = Parameter.BudgetVesselDetails.VesselSubTypeId;

                // For some reason binding is lost between Master Grid and Child Grid hence refreshing the Child Grid
                // will populate the CrewComplementDetails
                CrewComplementDetails.Refresh();
            }
        }

        /// <summary>
        /// Sync from Parameter to ViewModel
        /// </summary>
        /// <param name="parameter"></param>
        public override async void Refresh(CreateBudgetOptionRequestViewModel parameter)
        {
            if (parameter != null)
            {
                CBATypeId = parameter.CollectiveBargainingAggrementTypeId;
                SelectedCopyFromBudgetOption = parameter.SelectedCopyDataOption;
                SelectedWagesGroupId = parameter.WageGroupId;
                SelectedWagesScaleTypeId = parameter.WagesId;

                await LoadDropdownData();

                // The master record is read right after this, so it must already exist on the
                // collection.
                if (CrewComplementDetails == null)
                    CrewComplementDetails = new CrewComplementEditableCollectionViewModel(NavigationContext, ValidateCrewComplement);

                CrewComplementDetails.budgetActionType = parameter.ActionType;
                CrewComplementDetails.BudgetOptionCrewComplement.BudgetFromYear = parameter.CloneBudgetYear.HasValue ? parameter.CloneBudgetYear.GetValueOrDefault().Year : 0;
                CrewComplementDetails.BudgetOptionCrewComplement.VesselSubTypeId=parameter.BudgetVesselDetails?.VesselSubTypeId;
                CrewComplementDetails.BudgetOptionCrewComplementDetails = new List<BudgetOptionCrewComplementViewModel>();
                // Removing before adding keeps exactly one subscription, since the constructor has
                // already attached this handler.
                CrewComplementDetails.CollectionChanged -= CrewComplementDetails_CollectionChanged;
                CrewComplementDetails.CollectionChanged += CrewComplementDetails_CollectionChanged;
                // After each collection refresh, the copy-option rules are reapplied to the rows.
                CrewComplementDetails.OnRefreshComplete = OnSelectedCopyFromBudgetOptionChanged;

                if (parameter.ActionType.HasValue)
                {
                    // Renew and Edit load the existing budget option's rows and keep existing
                    // nationalities. Renew passes the vessel subtype, while Edit passes null.
                    if (parameter.ActionType.Equals(BudgetActionType.Renew))
                    {
                        _selectedCrewComplementSource = CrewComplementSource.VesselBudget;
                        _selectedUpdateNationalityActions = UpdateNationalityActions.RetainExistingNationality;

                        if (CrewComplementDetails.Any())
                            CrewComplementDetails.Clear();

                        await GetCrewComplement(parameter.CloneBudgetOptionId, parameter.CloneBudgetYear.Value.Year, parameter.BudgetVesselDetails?.VesselSubTypeId);
                    }
                    else if (parameter.ActionType.Equals(BudgetActionType.Edit))
                    {
                        _selectedCrewComplementSource = CrewComplementSource.VesselBudget;
                        _selectedUpdateNationalityActions = UpdateNationalityActions.RetainExistingNationality;

                        if (CrewComplementDetails.Any())
                            CrewComplementDetails.Clear();

                        await GetCrewComplement(parameter.CloneBudgetOptionId, parameter.CloneBudgetYear.Value.Year, null);
                    }
                    else if (parameter.ActionType.Equals(BudgetActionType.Clone))
                    {
                        // Clone loads no rows here. It only sets the defaults that
                        // OnVesselIdChanged and the nationality view use later.
                        _selectedCrewComplementSource = CrewComplementSource.SourceVessel;
                        _selectedUpdateNationalityActions = UpdateNationalityActions.UpdateWithDefaultNationality;
                    }
                }

            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Sync selected wage group from Parameter
        /// </summary>
        public void OnWagesGroupIdChanged()
        {
            // Copies Parameter.WageGroupId into the property only when they differ. The setter
            // then writes the same value back to Parameter.
            if (Parameter != null)
            {
                if (Parameter.WageGroupId != SelectedWagesGroupId)
                {
                    SelectedWagesGroupId = Parameter.WageGroupId;
                }
            }
        }
        #endregion

        #region CrewComplementDetails

        /// <summary>
        /// Once the tab has been validated, every row is revalidated on each add or remove, and
        /// then the tab state is recomputed.
        /// </summary>
        void CrewComplementDetails_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsValidated && CrewComplementDetails != null)
            {
                CrewComplementDetails.ToList().ForEach(x => x.Validate());
            }

            ValidateCrewComplement();
        }

        /// <summary>
        /// Passed to the crew collection as its validation callback. It uses each row's current
        /// IsValid without rerunning the row's validation, and does nothing before the first
        /// validation.
        /// </summary>
        private void ValidateCrewComplement()
        {
            if (IsValidated && CrewComplementDetails != null)
            {
                IsTabValid = IsValid && CrewComplementDetails.ToList().TrueForAll(x => x.IsValid) && base.Validate();
            }
        }

        public override bool Validate()
        {
            // A null or empty collection is invalid and shows an error dialog. The tab is never
            // valid without at least one crew row.
            var isCrewComplementValid = true;

            if (CrewComplementDetails != null && CrewComplementDetails.Any())
            {
                // Every row is validated first so that each one shows its errors. The TrueForAll
                // that follows stops at the first failing row.
                CrewComplementDetails.ToList().ForEach(x => x.Validate());

                isCrewComplementValid = CrewComplementDetails.ToList().TrueForAll(x => x.Validate());
            }
            else
            {
                isCrewComplementValid = false;
                VMService.DialogService.AlertOnUI(MessageType.Error, "Crew Complement cannot be Empty.");
            }

            // The result is stored in IsTabValid as well as returned, so later CBATypeId changes
            // and collection events can update it.
            IsTabValid = base.Validate() && IsValid && isCrewComplementValid;

            return IsTabValid;
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Clears and nulls the lookup lists, cleans up the crew collection, and drops the
        /// callback, the command and the stored source choices before base.Cleanup runs.
        /// </summary>
        public override void Cleanup()
        {

            _getDefaultNationalities = null;

            if (_cbaList != null)
            {
                _cbaList.Clear();
                _cbaList = null;
            }

            if (_nationalityList != null)
            {
                _nationalityList.Clear();
                _nationalityList = null;
            }

            if (_crewRankList != null)
            {
                _crewRankList.Clear();
                _crewRankList = null;
            }

            if (_seniorityList != null)
            {
                _seniorityList.Clear();
                _seniorityList = null;
            }

            if (_crewComplementDetails != null)
            {
                _crewComplementDetails.Cleanup();
                _crewComplementDetails = null;
            }

            if (_wageScaleTypeList != null)
            {
                _wageScaleTypeList.Clear();
                _wageScaleTypeList = null;
            }
            if (_copyCrewDataOptionsList != null)
            {
                _copyCrewDataOptionsList.Clear();
                _copyCrewDataOptionsList = null;
            }

            _selectNationalityCommand = null;

            _selectedCrewComplementSource = null;
            _selectedUpdateNationalityActions = null;

            base.Cleanup();
        }

        #endregion
    }

}
