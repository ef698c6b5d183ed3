/*
 * Drives a screen that collects budget defaults and asks the accounts service to generate a
 * speculative daily opex report, optionally seeded from a bid request. Refresh loads the lookup
 * lists in parallel, fetches default detail for the bid request, wraps it in BudgetDefaultData and
 * pre-selects matching lookups. It then chains the crew sub-type and crew-complement loads through
 * callbacks set on that object. Ticking technical vessel types reloads their sub types and keeps
 * earlier ticks by identifier. Export validates the crew rows and the default detail, copies every
 * chosen lookup into BudgetDefaultData.Entity and sends that entity to the report service.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Start.CreateBudgetOption;
using EvraTo.DataServices.Shared.Enumerations;
using Telerik.Windows.Controls.Data.Collections;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.Budget.ViewModel.Start.SpeculativeDailyOpex
{
    /// <summary>
    /// Every AddIsBusy in this class is paired with a RemoveIsBusy, mostly in finally blocks, so
    /// IsBusy can fall back to false. CanClose depends on that: the screen cannot close while any
    /// load or export is still counted as busy.
    /// </summary>
    public class SpeculativeDailyOpexViewModel : BaseNavigationViewModel
    {
        #region Constructors

        /// <summary>
        /// Passes the same "Export Report" text twice to the base constructor. It starts in
        /// advanced mode and registers the two vessel validation rules once; Initialise sets the
        /// mode back to basic.
        /// </summary>
        public SpeculativeDailyOpexViewModel() : base("Export Report", "Export Report", null)
        {
            IsAdvanceSearch = true;
            AddPropertyValidation();
            
        }

        #endregion

        #region Properties
        /// <summary>
        /// The primary ticked technical vessel type. OnVesselPropertyChange fills it with the first
        /// ticked item only while it is null, and the validation rule reports an error while it is
        /// null.
        /// </summary>
        private BudgetDetailLookupExtension _selectedTechnicalVessel;
        public BudgetDetailLookupExtension SelectedTechnicalVessel
        {
            get { return _selectedTechnicalVessel; }
            set { Set(() => SelectedTechnicalVessel, ref _selectedTechnicalVessel, value); }
        }

        /// <summary>
        /// Multi-select wrapper over the vessel type groups. Each item's ApplyVesselTypesChanged
        /// callback is OnVesselPropertyChange, which keeps SelectedItemCount equal to the number of
        /// ticked items.
        /// </summary>
        private SpecialisedObservableCollection<BudgetDetailLookupExtension> _technicalVesselTypeNames;
        public SpecialisedObservableCollection<BudgetDetailLookupExtension> TechnicalVesselTypeNames
        {
            get { return _technicalVesselTypeNames; }
            set { Set(() => TechnicalVesselTypeNames, ref _technicalVesselTypeNames, value); }
        }

        /// <summary>
        /// The first ticked technical sub type, maintained by OnSubVesselPropertyChange and checked
        /// by the second validation rule.
        /// </summary>
        private BudgetDetailLookupExtension _SelectedTechnicalSubVessel;
        public BudgetDetailLookupExtension SelectedTechnicalSubVessel
        {
            get { return _SelectedTechnicalSubVessel; }
            set
            {
                Set(() => SelectedTechnicalSubVessel, ref _SelectedTechnicalSubVessel, value);
            }
        }

        /// <summary>
        /// Rebuilt by GetVesselSubTypesList each time the ticked vessel types change. It is
        /// replaced by a new collection rather than edited in place, so bindings receive a property
        /// change.
        /// </summary>
        private SpecialisedObservableCollection<BudgetDetailLookupExtension> _technicalVesselSubTypeNames;
        public SpecialisedObservableCollection<BudgetDetailLookupExtension> TechnicalVesselSubTypeNames
        {
            get { return _technicalVesselSubTypeNames; }
            set { Set(() => TechnicalVesselSubTypeNames, ref _technicalVesselSubTypeNames, value); }
        }
        /// <summary>
        /// The same List instance that GetVesselTypes fetched for the technical list. Refresh picks
        /// BudgetDefaultData.SelectedVesselType from it by CrewVesTypeID.
        /// </summary>
        private List<Lookup> _crewVesselTypeNames;
        public List<Lookup> CrewVesselTypeNames
        {
            get { return _crewVesselTypeNames; }
            set { Set(() => CrewVesselTypeNames, ref _crewVesselTypeNames, value); }
        }
        /// <summary>
        /// Sub types for the single crew vessel type held in BudgetDefaultData.SelectedVesselType,
        /// loaded by GetCrewVesselSubTypesList.
        /// </summary>
        private List<Lookup> _crewVesselSubTypeNames;
        public List<Lookup> CrewVesselSubTypeNames
        {
            get { return _crewVesselSubTypeNames; }
            set { Set(() => CrewVesselSubTypeNames, ref _crewVesselSubTypeNames, value); }
        }

        /// <summary>
        /// Set only when Refresh receives a SearchBidRequestOutputWrapperViewModel. While it is
        /// set, Refresh fetches default detail by its BidRequestId, and GetVesselSubTypesList
        /// pre-ticks the sub type matching its VesselSubTypeId.
        /// </summary>
        private SearchBidRequestOutputWrapperViewModel _selectedBidRequest;
        public SearchBidRequestOutputWrapperViewModel SelectedBidRequest
        {
            get { return _selectedBidRequest; }
            set { Set(() => SelectedBidRequest, ref _selectedBidRequest, value); }
        }
        /// <summary>
        /// Replaced by GetCrewComplement whenever a sub type is chosen. The command states are
        /// re-raised only when Set reports a real change of instance.
        /// </summary>
        private CrewComplementEditableCollectionViewModel _crewComplementDataList;
        public CrewComplementEditableCollectionViewModel CrewComplementDataList
        {
            get { return _crewComplementDataList; }
            set { 
                if(Set(() => CrewComplementDataList, ref _crewComplementDataList, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        /// <summary>
        /// Rank lookups. ExportToExcel uses them to turn each crew row's rank identifier into
        /// RankDescription.
        /// </summary>
        private List<Lookup> _crewRankList;
        public List<Lookup> CrewRankList
        {
            get { return _crewRankList; }
            set { Set(() => CrewRankList, ref _crewRankList, value); }
        }

        private List<Lookup> _nationalityList;
        public List<Lookup> NationalityList
        {
            get { return _nationalityList; }
            set { Set(() => NationalityList, ref _nationalityList, value); }
        }

        /// <summary>
        /// Pay scale year lookups. ExportToExcel uses them to fill PayScaleYear from the row's
        /// seniority identifier.
        /// </summary>
        private List<Lookup> _seniorityList;
        public List<Lookup> SeniorityList
        {
            get { return _seniorityList; }
            set { Set(() => SeniorityList, ref _seniorityList, value); }
        }

        private List<Lookup> _flagList;
        public List<Lookup> FlagList
        {
            get { return _flagList; }
            set { Set(() => FlagList, ref _flagList, value); }
        }

        /// <summary>
        /// Wage scales for the budget year. GetWagesList always makes the first one the selected
        /// scale.
        /// </summary>
        private List<Lookup> _wagesList;
        public List<Lookup> WagesList
        {
            get { return _wagesList; }
            set { Set(() => WagesList, ref _wagesList, value); }
        }

        /// <summary>
        /// Built locally from the CostBasis enum, one entry per enum value, with no service call.
        /// </summary>
        private List<Lookup> _costBasisList;
        public List<Lookup> CostBasisList
        {
            get { return _costBasisList; }
            set { Set(() => CostBasisList, ref _costBasisList, value); }
        }

        private List<Lookup> _wageGroupList;
        public List<Lookup> WageGroupList
        {
            get { return _wageGroupList; }
            set { Set(() => WageGroupList, ref _wageGroupList, value); }
        }

        /// <summary>
        /// Wage agreement lookups. Refresh preselects the first one whose description contains
        /// "ITF".
        /// </summary>
        private List<Lookup> _cbaList;
        public List<Lookup> CBAList
        {
            get { return _cbaList; }
            set { Set(() => CBAList, ref _cbaList, value); }
        }

        private List<Lookup> _tradingAreaList;
        public List<Lookup> TradingAreaList
        {
            get { return _tradingAreaList; }
            set { Set(() => TradingAreaList, ref _tradingAreaList, value); }
        }

        /// <summary>
        /// Central state of the screen. It is created in Refresh, read by Export, filled with
        /// selections by ExportToExcel and released in Cleanup; nearly every method checks it for
        /// null first.
        /// </summary>
        private BudgetDefaultDetailViewModel _budgetDefaultData;
        public BudgetDefaultDetailViewModel BudgetDefaultData
        {
            get { return _budgetDefaultData; }
            set { Set(() => BudgetDefaultData, ref _budgetDefaultData, value); }
        }

        /// <summary>
        /// Selects basic or advanced mode. Validation alerts are shown only in basic mode, and the
        /// two mode commands are re-evaluated on each real change.
        /// </summary>
        private bool _isAdvanceSearch;
        public bool IsAdvanceSearch
        {
            get { return _isAdvanceSearch; }
            set
            {
                if (Set(() => IsAdvanceSearch, ref _isAdvanceSearch, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Each age band setter writes its range only when the flag becomes true and
        /// BudgetDefaultData already exists. Setting a flag to false leaves the last range in
        /// place, and the flags do not clear one another. Example: FiveToTenYears = true sets
        /// FromVesselAge 5 and ToVesselAge 10, and a later ZeroToFiveYears = true overwrites these
        /// with 0 and 5.
        /// </summary>
        private bool _zeroToFiveYears;
        public bool ZeroToFiveYears
        {
            get { return _zeroToFiveYears; }
            set
            {
                Set(() => ZeroToFiveYears, ref _zeroToFiveYears, value);
                if (ZeroToFiveYears)
                {
                    if (BudgetDefaultData != null)
                    {
                        BudgetDefaultData.FromVesselAge = 0;
                        BudgetDefaultData.ToVesselAge = 5;
                    }
                }
            }
        }

        private bool _fiveToTenYears;
        public bool FiveToTenYears
        {
            get { return _fiveToTenYears; }
            set
            {
                Set(() => FiveToTenYears, ref _fiveToTenYears, value);
                if (FiveToTenYears)
                {
                    if (BudgetDefaultData != null)
                    {
                        BudgetDefaultData.FromVesselAge = 5;
                        BudgetDefaultData.ToVesselAge = 10;
                    }
                }
            }
        }

        private bool _tenToFifteenYears;
        public bool TenToFifteenYears
        {
            get { return _tenToFifteenYears; }
            set
            {
                Set(() => TenToFifteenYears, ref _tenToFifteenYears, value);
                if (TenToFifteenYears)
                {
                    if (BudgetDefaultData != null)
                    {
                        BudgetDefaultData.FromVesselAge = 10;
                        BudgetDefaultData.ToVesselAge = 15;
                    }
                }
            }
        }

        private bool _fifteenToTwentyYears;
        public bool FifteenToTwentyYears
        {
            get { return _fifteenToTwentyYears; }
            set
            {
                Set(() => FifteenToTwentyYears, ref _fifteenToTwentyYears, value);
                if (FifteenToTwentyYears)
                {
                    if (BudgetDefaultData != null)
                    {
                        BudgetDefaultData.FromVesselAge = 15;
                        BudgetDefaultData.ToVesselAge = 20;
                    }
                }
            }
        }

        private bool _twentyToTwentyFiveYears;
        public bool TwentyToTwentyFiveYears
        {
            get { return _twentyToTwentyFiveYears; }
            set
            {
                Set(() => TwentyToTwentyFiveYears, ref _twentyToTwentyFiveYears, value);
                if (TwentyToTwentyFiveYears)
                {
                    if (BudgetDefaultData != null)
                    {
                        // This band ends at 25, where the 25-plus band begins.
                        BudgetDefaultData.FromVesselAge = 20;
                        BudgetDefaultData.ToVesselAge = 25;
                    }
                }
            }
        }

        /// <summary>
        /// Writes 25 as the lower bound and 100 as the upper bound.
        /// </summary>
        private bool _twentyFiveAndAboveYears;
        public bool TwentyFiveAndAboveYears
        {
            get { return _twentyFiveAndAboveYears; }
            set
            {
                Set(() => TwentyFiveAndAboveYears, ref _twentyFiveAndAboveYears, value);
                if (TwentyFiveAndAboveYears)
                {
                    if (BudgetDefaultData != null)
                    {
                        BudgetDefaultData.FromVesselAge = 25;
                        BudgetDefaultData.ToVesselAge = 100;
                    }
                }
            }
        }

        /// <summary>
        /// Display text of the officer nationality. Refresh fills it by matching
        /// BudgetDefaultData.OfficerNationalityId against NationalityList; it stays null when
        /// nothing matches.
        /// </summary>
        private string _officerNationality;
        public string OfficerNationality
        {
            get { return _officerNationality; }
            set
            {
                Set(() => OfficerNationality, ref _officerNationality, value);
            }
        }

        /// <summary>
        /// Display text of the rating nationality, filled in the same way from RatingNationalityId.
        /// </summary>
        private string _ratingNationality;
        public string RatingNationality
        {
            get { return _ratingNationality; }
            set
            {
                Set(() => RatingNationality, ref _ratingNationality, value);
            }
        }



        #endregion

        #region ICommands
        /// <summary>
        /// Created without a CanExecute predicate, so the MVVM Light RelayCommand always reports it
        /// can execute. Export itself decides whether anything happens.
        /// </summary>
        private RelayCommand _exportToExcelCommand;
        public RelayCommand ExportToExcelCommand
        {
            get { return _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand(Export)); }
        }

        /// <summary>
        /// Enabled only in advanced mode; executing it switches to basic mode.
        /// </summary>
        private RelayCommand _basicSearchRelayCommand;
        public RelayCommand BasicSearchRelayCommand
        {
            get { return _basicSearchRelayCommand ?? (_basicSearchRelayCommand = new RelayCommand(BasicSearchClicked, CanBasicSearchClicked)); }
        }

        /// <summary>
        /// Enabled only in basic mode. With the basic command, it gives a pair where exactly one
        /// command is enabled at any time.
        /// </summary>
        private RelayCommand _advanceSearchRelayCommand;
        public RelayCommand AdvanceSearchRelayCommand
        {
            get { return _advanceSearchRelayCommand ?? (_advanceSearchRelayCommand = new RelayCommand(AdvanceSearchClicked, CanAdvanceSearchClicked)); }
        }


        #endregion

        /// <summary>
        /// Requires loaded default detail and a passing Validate of this class before anything
        /// runs. If the crew rows pass but BudgetDefaultData.Validate fails, basic mode shows an
        /// alert pointing the user to advanced mode, and advanced mode shows nothing.
        /// </summary>
        private void Export()
        {
            if (BudgetDefaultData != null && BudgetDefaultData.Entity != null && Validate())
            {
                if (BudgetDefaultData.Validate())
                {
                    // The task is not awaited, so Export returns at once; the busy state set
                    // inside ExportToExcel covers the request.
                    Task exportTask = ExportToExcel();
                }

                else if(!IsAdvanceSearch)
                {
                    VMService.DialogService.Alert("Kindly make sure all the required parameters are filled up. Click on the \"Advanced\" button for more details.");
                }
            }
        }
       
        /// <summary>
        /// Copies every chosen lookup into the entity as an identifier and description pair,
        /// rebuilds the crew complement rows and converts the date pickers to year numbers. It then
        /// calls the report service and always closes the screen afterwards. Lookups left null keep
        /// whatever values the entity already held.
        /// </summary>
        private async Task ExportToExcel()
        {
            if (BudgetDefaultData != null && BudgetDefaultData.Entity != null)
            {
                if (BudgetDefaultData.SelectedVesselType != null)
                {
                    BudgetDefaultData.Entity.CrewVesTypeID = BudgetDefaultData.SelectedVesselType.Identifier;
                    BudgetDefaultData.Entity.CrewVesTypeDescription = BudgetDefaultData.SelectedVesselType.Description;
                }
                if (BudgetDefaultData.SelectedSubVesselType != null)
                {
                    BudgetDefaultData.Entity.CrewVesSubTypeID = BudgetDefaultData.SelectedSubVesselType.Identifier;
                    BudgetDefaultData.Entity.CrewSubVesTypeDescription = BudgetDefaultData.SelectedSubVesselType.Description;
                }
                if (BudgetDefaultData.SelectedWageScale != null)
                {
                    BudgetDefaultData.Entity.WagesScaleTypeId = BudgetDefaultData.SelectedWageScale.Identifier;
                    BudgetDefaultData.Entity.WagesScaleTypeDescription = BudgetDefaultData.SelectedWageScale.Description;
                }
                if (BudgetDefaultData.SelectedFlag != null)
                {
                    BudgetDefaultData.Entity.FlagId = BudgetDefaultData.SelectedFlag.Identifier;
                    BudgetDefaultData.Entity.FlagName = BudgetDefaultData.SelectedFlag.Description;
                }
                if (BudgetDefaultData.SelectedCostBasis != null)
                {
                    // Cost basis goes the other way from GetCostBasisList. The lookup identifier
                    // is an enum key, EnumsHelper turns it back into the item name, and Enum.Parse
                    // yields the CostBasis value.
                    BudgetDefaultData.Costbasis = (CostBasis)Enum.Parse(typeof(CostBasis), EnumsHelper.GetEnumItemFromKeyValue(typeof(CostBasis), BudgetDefaultData.SelectedCostBasis.Identifier));
                }
                if (BudgetDefaultData.SelectedWageGroup != null)
                {
                    BudgetDefaultData.Entity.WageGroupId = BudgetDefaultData.SelectedWageGroup.Identifier;
                    BudgetDefaultData.Entity.WageGroupDescription = BudgetDefaultData.SelectedWageGroup.Description;
                }
                if (BudgetDefaultData.SelectedCBA != null)
                {
                    BudgetDefaultData.Entity.CbaTypeId = BudgetDefaultData.SelectedCBA.Identifier;
                    BudgetDefaultData.Entity.CbaDescription = BudgetDefaultData.SelectedCBA.Description;
                }
                if (BudgetDefaultData.SelectedTradingArea != null)
                {
                    BudgetDefaultData.Entity.TradingAreaId = BudgetDefaultData.SelectedTradingArea.Identifier;
                    BudgetDefaultData.Entity.TradingAreaDescription = BudgetDefaultData.SelectedTradingArea.Description;
                }

                // Ticked technical types are sent as comma-joined lists kept in list order, with
                // identifiers and descriptions in separate fields. Example: ticked items with
                // identifiers 7 and 9 give "7,9". With nothing ticked, the earlier values are left
                // unchanged.
                if (TechnicalVesselTypeNames != null && TechnicalVesselTypeNames.Any(x => x.IsSelected))
                {
                    var techinalVesselIds = TechnicalVesselTypeNames.Where(x => x.IsSelected).Select(x => x.Entity.Identifier).ToList();
                    var technicalVesselIds = string.Join(",", techinalVesselIds);
                    BudgetDefaultData.TechnicalVesTypeIds = technicalVesselIds;
                    var techinalVesselDescription = TechnicalVesselTypeNames.Where(x => x.IsSelected).Select(x => x.Entity.Description).ToList();
                    var technicalVesselDescriptions = string.Join(",", techinalVesselDescription);
                    BudgetDefaultData.TechnicalVesTypeDescription = technicalVesselDescriptions;
                }
                if (TechnicalVesselSubTypeNames != null && TechnicalVesselSubTypeNames.Any(x => x.IsSelected))
                {
                    var techinalSubVesselIds = TechnicalVesselSubTypeNames.Where(x => x.IsSelected).Select(x => x.Entity.Identifier).ToList();
                    var technicalSubVesselIds = string.Join(",", techinalSubVesselIds);
                    BudgetDefaultData.TechnicalVesSubTypeIds = technicalSubVesselIds;
                    var techinalSubVesselDescription = TechnicalVesselSubTypeNames.Where(x => x.IsSelected).Select(x => x.Entity.Description).ToList();
                    var technicalSubVesselDescriptions = string.Join(",", techinalSubVesselDescription);
                    BudgetDefaultData.TechnicalVesSubTypeDescription = technicalSubVesselDescriptions;
                }

                // A new list is created on every export, so running it twice does not duplicate
                // the crew rows. When CrewComplementDataList is null or empty, an empty list is
                // sent.
                BudgetDefaultData.Entity.BudgetCrewComplements = new List<BudgetOptionCrewComplement>();
                if (CrewComplementDataList != null && CrewComplementDataList.Any())
                {
                    foreach (var item in CrewComplementDataList)
                    {
                        var crewData = new BudgetOptionCrewComplement();
                        // The rank identifier is the string form of SelectedRank itself, and the
                        // same is done for seniority below. Both are then looked up by Identifier
                        // to find their descriptions.
                        crewData.RankId = item.SelectedRank == null ? null : Convert.ToString(item.SelectedRank);
                        // When the rank list is missing or has no match, RankDescription is left
                        // unset rather than failing.
                        if (CrewRankList != null && CrewRankList.Any() && CrewRankList.Where(x => x.Identifier.Equals(crewData.RankId)).Any())
                        {
                            crewData.RankDescription = CrewRankList.Where(x => x.Identifier.Equals(crewData.RankId)).FirstOrDefault().Description;
                        }
                        crewData.NationalityId = item.SelectedNationalityItem == null ? null : Convert.ToString(item.SelectedNationalityItem.Identifier);
                        crewData.Nationality = item.SelectedNationalityItem == null ? null : Convert.ToString(item.SelectedNationalityItem.Description);
                        // ContractLength goes through Convert.ToInt32 whatever its source type, so
                        // the service receives an int.
                        crewData.ContractLength = Convert.ToInt32(item.ContractLength);
                        crewData.PayScaleYearId = item.SelectedSenority == null ? null : Convert.ToString(item.SelectedSenority);
                        if (SeniorityList != null && SeniorityList.Any() && SeniorityList.Where(x => x.Identifier.Equals(crewData.PayScaleYearId)).Any())
                        {
                            crewData.PayScaleYear = SeniorityList.Where(x => x.Identifier.Equals(crewData.PayScaleYearId)).FirstOrDefault().Description;
                        }
                        BudgetDefaultData.Entity.BudgetCrewComplements.Add(crewData);
                    }
                }

                // Nullable dates collapse to their Year, or to 0 when no date was picked.
                BudgetDefaultData.BudgetYear = BudgetDefaultData.CrewBudgetYear.HasValue ? BudgetDefaultData.CrewBudgetYear.Value.Year : 0;
                BudgetDefaultData.FromBudgetYear = BudgetDefaultData.BudgetFromYear.HasValue ? BudgetDefaultData.BudgetFromYear.Value.Year : 0;
                BudgetDefaultData.ToBudgetYear = BudgetDefaultData.BudgetToYear.HasValue ? BudgetDefaultData.BudgetToYear.Value.Year : 0;

                var result = string.Empty;
                AddIsBusy();
                // Releases the current token before the call creates a new one, so an earlier
                // pending operation tied to it is let go first.
                ReleaseCurrentCancelationToken();
                try
                {
                    // If the call is cancelled, the exception is swallowed and result keeps
                    // string.Empty. That leads to the error alert below.
                    result = await VMService.DataService.AccountsServiceCoreAPI.CreateBudgetDailyOpexReport(BudgetDefaultData.Entity, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Any non-blank return value counts as success; the content of the string is not
                // examined.
                if (!string.IsNullOrWhiteSpace(result))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Speculative Daily Opex report will be downloaded shortly.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Speculative Daily Opex report could not be generated.");
                }
                // Runs after both success and failure, so the user cannot retry from the same
                // screen instance.
                CloseAfterSave();
            }
        }

       
        private void BasicSearchClicked()
        {
            IsAdvanceSearch = false;
        }
        private bool CanBasicSearchClicked()
        {
            // True only in advanced mode, the state from which switching to basic makes sense.
            return IsAdvanceSearch ? true : false;
        }

        private void AdvanceSearchClicked()
        {
            IsAdvanceSearch = true;
        }

        private bool CanAdvanceSearchClicked()
        {
            // The inverse of CanBasicSearchClicked.
            return IsAdvanceSearch ? false : true;
        }

        /// <summary>
        /// Registers rules keyed to the two selected-vessel properties.
        /// </summary>
        private void AddPropertyValidation()
        {
            AddPropertyValidation(() => SelectedTechnicalVessel, () =>
            {
                // Fails when no primary type is set, or when the list exists but nothing is
                // ticked, because unticking everything does not null SelectedTechnicalVessel.
                if ((SelectedTechnicalVessel == null || (TechnicalVesselTypeNames != null && !TechnicalVesselTypeNames.Any(x => x.IsSelected))))
                {
                    return "Technical Vessel Type Not Selected";
                }
                return null;
            });

            AddPropertyValidation(() => SelectedTechnicalSubVessel, () =>
            {
                if (SelectedTechnicalSubVessel == null)
                {
                    return "Technical Vessel Sub Type Not Selected";
                }
                return null;
            });
        }
        /// <summary>
        /// Wraps the async load in a parameterless void method so it can be assigned as
        /// BudgetDefaultData.crewVesselTypeChanged. The returned task is not observed.
        /// </summary>
        private void GetVesselSubType()
        {
            Task subTypesTask = GetCrewVesselSubTypesList();
        }

        /// <summary>
        /// Fetches sub types for exactly one crew vessel type group and keeps the current sub type
        /// if the new list still contains it.
        /// </summary>
        private async Task GetCrewVesselSubTypesList()
        {
            if (BudgetDefaultData != null)
            {
                
                var selectedCrewVesselList = new List<string>();
                // The list always holds a single entry, so the call uses the same by-group API as
                // the technical list with a one-element group list.
                selectedCrewVesselList.Add(BudgetDefaultData.SelectedVesselType != null ? BudgetDefaultData.SelectedVesselType.Identifier : "");
               

                AddIsBusy();
                try
                {
                    CrewVesselSubTypeNames = await VMService.DataService.VesselServiceCoreAPI.GetVesselTypesByGroupIds(selectedCrewVesselList, CreateCurrentCancelationToken());
                    if (CrewVesselSubTypeNames != null && CrewVesselSubTypeNames.Any() && BudgetDefaultData != null)
                    {
                        // Example: if CrewVesSubTypeID is "S2" and the new list is S1, S2, it
                        // stays "S2". If the new list is S1, S3, it becomes "S1", the first entry,
                        // and SelectedSubVesselType follows the chosen identifier.
                        BudgetDefaultData.CrewVesSubTypeID = CrewVesselSubTypeNames.Any(x => x.Identifier.Equals(BudgetDefaultData.CrewVesSubTypeID)) ? BudgetDefaultData.CrewVesSubTypeID : CrewVesselSubTypeNames.FirstOrDefault().Identifier;
                        BudgetDefaultData.SelectedSubVesselType = CrewVesselSubTypeNames.FirstOrDefault(x => x.Identifier.Equals(BudgetDefaultData.CrewVesSubTypeID));
                    }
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
        /// Public, unlike the other loaders. Cancellation leaves TradingAreaList at its previous
        /// value.
        /// </summary>
        public async Task GetTradingArea(System.Threading.CancellationToken cancelToken)
        {
            try
            {
                AddIsBusy();
                TradingAreaList = await VMService.DataService.AccountsServiceCoreAPI.GetTradingArea(true, null, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads wage agreement types into CBAList. A cancelled call leaves the old list in place.
        /// </summary>
        private async Task GetWageAgreementTypes(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                CBAList = await VMService.DataService.CrewingDataserviceAPI.GetWageAgreementTypes(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads wage groups. Refresh later matches BudgetDefaultData.WageGroupId against them.
        /// </summary>
        private async Task GetWageGroupList(System.Threading.CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                WageGroupList = await VMService.DataService.AccountsServiceCoreAPI.GetAllWageGroup(cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Synchronous, so Refresh calls it without awaiting. Each lookup pairs the EnumsHelper key
        /// value with the enum's description, and Refresh and ExportToExcel rely on that pairing.
        /// </summary>
        private void GetCostBasisList()
        {
            AddIsBusy();
            CostBasisList = new List<Lookup>();
            foreach (CostBasis costBasis in Enum.GetValues(typeof(CostBasis)))
            {
                CostBasisList.Add(new Lookup()
                {
                    Identifier = EnumsHelper.GetKeyValue(costBasis),
                    Description = EnumsHelper.GetDescription(costBasis)
                });
            }
            RemoveIsBusy();
        }
        /// <summary>
        /// One fetch feeds two lists. The raw lookups become CrewVesselTypeNames, and fresh copies
        /// wrapped as selectable items become TechnicalVesselTypeNames.
        /// </summary>
        private async Task GetVesselTypes(System.Threading.CancellationToken cancelToken)
        {
            List<Lookup> vesselTypes = null;
            try
            {
                AddIsBusy();
                vesselTypes = await VMService.DataService.VesselServiceCoreAPI.GetVesselTypeGroups(cancelToken);
                CrewVesselTypeNames = vesselTypes;

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }


            // When the fetch is cancelled or returns nothing, TechnicalVesselTypeNames keeps its
            // previous collection, the empty one from Initialise on first load.
            if (vesselTypes != null && vesselTypes.Any())
            {
                // Each item gets its own new Lookup copy, so ticking it does not touch the objects
                // in CrewVesselTypeNames.
                TechnicalVesselTypeNames = new SpecialisedObservableCollection<BudgetDetailLookupExtension>(vesselTypes.Select(v =>
                    new BudgetDetailLookupExtension()
                    {
                        Entity = new Lookup() { Identifier = v.Identifier, Description = v.Description, LongDescription = v.LongDescription },
                        ApplyVesselTypesChanged = OnVesselPropertyChange
                    }));
            }

        }

        /// <summary>
        /// Called by a technical vessel item when its selection changes. It recounts the ticked
        /// items, keeps or sets the primary type, and either reloads sub types for all ticked
        /// groups or clears the sub type list.
        /// </summary>
        private async void OnVesselPropertyChange()
        {
            // This is a deferred query, re-evaluated by Count, FirstOrDefault and Select below, so
            // every use sees the current ticks.
            var selectedItemsList = TechnicalVesselTypeNames?.Where(x => x.IsSelected);
            if (selectedItemsList != null)
            {
                TechnicalVesselTypeNames.SelectedItemCount = selectedItemsList.Count();
                // An existing primary type is kept even if it was just unticked. Only a null value
                // is replaced, with the first ticked item or null.
                SelectedTechnicalVessel = SelectedTechnicalVessel == null ? selectedItemsList.FirstOrDefault() : SelectedTechnicalVessel;
                // Example: with groups A and B ticked, sub types are fetched for the list A, B. A
                // null item or entity adds an empty identifier in its place.
                if (TechnicalVesselTypeNames.SelectedItemCount > 0)
                    await GetVesselSubTypesList(selectedItemsList.Select(x => x != null && x.Entity != null ? x.Entity.Identifier : "").ToList());
                else
                    TechnicalVesselSubTypeNames = new SpecialisedObservableCollection<BudgetDetailLookupExtension>();
                RaiseCommandChanges();
            }
        }


        /// <summary>
        /// Loads sub types for the ticked groups and rebuilds TechnicalVesselSubTypeNames. Ticks
        /// are carried over by identifier, the bid request's sub type is ticked, and the count and
        /// selection are then refreshed.
        /// </summary>
        private async Task GetVesselSubTypesList(List<string> selectedSubVesselTypes)
        {
            List<Lookup> technicalVesselSubTypes = null;
            try
            {
                AddIsBusy();
                technicalVesselSubTypes = await VMService.DataService.VesselServiceCoreAPI.GetVesselTypesByGroupIds(selectedSubVesselTypes, CreateCurrentCancelationToken());

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }


            // A cancelled or empty fetch leaves the current sub type list and its ticks untouched.
            if (technicalVesselSubTypes != null && technicalVesselSubTypes.Any())
            {
                // New items use OnSubVesselPropertyChange as their change callback.
                List<BudgetDetailLookupExtension> vesselSubTypeNamesTemp = new List<BudgetDetailLookupExtension>(technicalVesselSubTypes.Select(v =>
                         new BudgetDetailLookupExtension()
                         {
                             Entity = new Lookup() { Identifier = v.Identifier, Description = v.Description },
                             ApplyVesselTypesChanged = OnSubVesselPropertyChange
                         }).ToList());
                // A left join on identifier keeps the tick state of sub types still present.
                // Example: the old list has X ticked and Y unticked, and the new fetch returns X
                // and Z. The result is X ticked and Z unticked, and Y is dropped because its group
                // is no longer ticked.
                if (TechnicalVesselSubTypeNames != null)
                {
                    TechnicalVesselSubTypeNames = new SpecialisedObservableCollection<BudgetDetailLookupExtension>(
                    from c in vesselSubTypeNamesTemp
                    join p in TechnicalVesselSubTypeNames
                    on c.Entity.Identifier equals p.Entity.Identifier into ps
                    from p in ps.DefaultIfEmpty()
                    select new BudgetDetailLookupExtension()
                    {
                        Entity = c.Entity,
                        IsSelected = p != null ? p.IsSelected : false,
                        ApplyVesselTypesChanged = OnSubVesselPropertyChange
                    });
                }
                else
                {
                    TechnicalVesselSubTypeNames = new SpecialisedObservableCollection<BudgetDetailLookupExtension>(vesselSubTypeNamesTemp);
                }

                foreach (var item in TechnicalVesselSubTypeNames)
                {
                    // Forces a tick on the sub type whose identifier equals the bid request's
                    // VesselSubTypeId. Every other item keeps the tick state it had after the
                    // join.
                    item.IsSelected = item != null && item.Entity != null && item.Entity.Identifier != null && SelectedBidRequest != null && item.Entity.Identifier.Equals(SelectedBidRequest.VesselSubTypeId) ? true : item.IsSelected;
                }
                if (TechnicalVesselSubTypeNames.Any(x => x.IsSelected))
                {
                    // Overwrites the primary sub type with the first ticked item.
                    // OnSubVesselPropertyChange alone would keep an existing one.
                    SelectedTechnicalSubVessel = TechnicalVesselSubTypeNames.Where(x => x.IsSelected).ToList().FirstOrDefault();
                }
                // Invoked directly because replacing the collection does not trigger any item's
                // callback, and SelectedItemCount must still be refreshed.
                OnSubVesselPropertyChange();
            }
        }

        /// <summary>
        /// Recounts ticked sub types, keeps or sets the primary sub type, and clears it when
        /// nothing is ticked.
        /// </summary>
        private void OnSubVesselPropertyChange()
        {
            if (TechnicalVesselSubTypeNames != null)
            {
                TechnicalVesselSubTypeNames.SelectedItemCount = TechnicalVesselSubTypeNames.Where(x => x.IsSelected).Count();
                // A non-null primary sub type is kept even if it is no longer ticked, as long as
                // at least one item is ticked.
                if (TechnicalVesselSubTypeNames.SelectedItemCount > 0)
                    SelectedTechnicalSubVessel = SelectedTechnicalSubVessel != null ? SelectedTechnicalSubVessel : TechnicalVesselSubTypeNames.FirstOrDefault(x => x.IsSelected);
                else
                    SelectedTechnicalSubVessel = null;
                // MVVM Light's Set raises only on an actual change, so this explicit raise makes
                // listeners re-read SelectedTechnicalSubVessel even when its value did not change.
                this.RaisePropertyChanged(() => SelectedTechnicalSubVessel);
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Loads ranks for the crew rows; cancellation leaves the previous list.
        /// </summary>
        private async Task GetCrewRank(System.Threading.CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                CrewRankList = await VMService.DataService.CrewingDataserviceAPI.GetCrewRank(cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Refresh needs NationalityList to resolve the officer and rating nationality texts, so it
        /// is loaded before the default detail is processed.
        /// </summary>
        private async Task GetNationality(System.Threading.CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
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

        /// <summary>
        /// Loads pay scale years into SeniorityList.
        /// </summary>
        private async Task GetSenority(System.Threading.CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                SeniorityList = await VMService.DataService.AccountsServiceCoreAPI.GetPayScaleYear(cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads wage scales for the given year, then selects the first as the default wage scale.
        /// </summary>
        private async Task GetWagesList(int budgetYear, System.Threading.CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                WagesList = await VMService.DataService.AccountsServiceCoreAPI.GetWagesScaleTypes(budgetYear, null, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // The first wage scale always replaces any scale stored in the default detail.
            if (WagesList != null && WagesList.Any() && BudgetDefaultData != null)
            {
                BudgetDefaultData.WagesScaleTypeId = WagesList.FirstOrDefault().Identifier;
                BudgetDefaultData.SelectedWageScale = WagesList.FirstOrDefault();
            }
        }

        /// <summary>
        /// Loads vessel flags.
        /// </summary>
        private async Task GetFlagList(System.Threading.CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                // If the fetch is cancelled, FlagList stays the empty list assigned here instead
                // of the previous value.
                FlagList = new List<Lookup>();
                FlagList = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetVesselFlags(true, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Re-evaluates CanExecute for all three commands. Reading each property creates its
        /// command lazily, so the null checks never skip one.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (ExportToExcelCommand != null)
            {
                ExportToExcelCommand.RaiseCanExecuteChanged();
            }
            if (BasicSearchRelayCommand != null)
            {
                BasicSearchRelayCommand.RaiseCanExecuteChanged();
            }
            if (AdvanceSearchRelayCommand != null)
            {
                AdvanceSearchRelayCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Needs a selected sub type. It builds a crew complement request from the budget year, the
        /// sub type and both nationality identifiers, replaces the crew list and loads its rows. It
        /// is also assigned as BudgetDefaultData.crewVesselSubTypeChanged.
        /// </summary>
        private async void GetCrewComplement()
        {
            if (BudgetDefaultData != null && BudgetDefaultData.SelectedSubVesselType != null)
            {
                BudgetOptionCrewComplementRequest budgetOption = new BudgetOptionCrewComplementRequest();
                
                budgetOption.BudgetFromYear = BudgetDefaultData.BudgetYear;
                budgetOption.VesselSubTypeId = BudgetDefaultData.SelectedSubVesselType.Identifier;
                budgetOption.OfficerNationalityId = BudgetDefaultData.OfficerNationalityId;
                budgetOption.RatingNationalityId = BudgetDefaultData.RatingNationalityId;
                // Assigning the new list re-raises command states through the setter before its
                // rows are loaded.
                CrewComplementDataList = new CrewComplementEditableCollectionViewModel(budgetOption, NavigationContext);
                await CrewComplementDataList.RefreshItems(GetCurrentCancellationToken());
            }
        }


        /// <summary>
        /// Validates every crew row so each one shows its own errors, then fails if any row lacks a
        /// rank, nationality or seniority, or has a contract length of 0. A null or empty crew list
        /// passes this part.
        /// </summary>
        public override bool Validate()
        {
            var isValid = true;
            if(CrewComplementDataList != null && CrewComplementDataList.Any())
            {
                // Validate is called on each row first, so every row's errors are updated before
                // the combined check.
                CrewComplementDataList.ToList().ForEach(x => x.Validate());
                isValid = !CrewComplementDataList.Any(x => (x.SelectedRank == null || x.SelectedNationality == null || x.SelectedSenority == null || x.ContractLength == 0));
                
            }
            
            if(!isValid)
            {
                // Only basic mode gets the alert.
                if(!IsAdvanceSearch)
                {
                    VMService.DialogService.Alert("Kindly make sure all the required parameters are filled up. Click on the \"Advanced\" button for more details.");
                }
            }
            // base.Validate() is written first and always runs, so its checks are evaluated even
            // when the crew rows have already failed.
            return base.Validate() && isValid;
        }

        public override bool CanClose()
        {
            // Blocks closing while any busy operation is still counted.
            return IsBusy ? false : true;
        }

        protected override void Initialise()
        {
            // The screen opens in basic mode, and the age range defaults to 0–5 years.
            // BudgetDefaultData is still null here, so Refresh writes the range once the default
            // detail exists.
            IsAdvanceSearch = false;
            ZeroToFiveYears = true;
            // Empty collections give OnVesselPropertyChange and GetVesselSubTypesList a list to
            // work with before the first load.
            TechnicalVesselTypeNames = new SpecialisedObservableCollection<BudgetDetailLookupExtension>();
            TechnicalVesselSubTypeNames = new SpecialisedObservableCollection<BudgetDetailLookupExtension>();
        }

        /// <summary>
        /// Loads all lookups, fetches the default detail, builds BudgetDefaultData and preselects
        /// matching lookups. It finishes by chaining the wage, crew sub type and crew complement
        /// loads. async void, so callers cannot await it, and IsBusy remains set until the final
        /// RemoveIsBusy.
        /// </summary>
        protected override async void Refresh(
            object parameter)
        {

            // Any other parameter type leaves SelectedBidRequest as it was.
            if (parameter != null && parameter is SearchBidRequestOutputWrapperViewModel)
            {
                SelectedBidRequest = (parameter as SearchBidRequestOutputWrapperViewModel);
            }

            int budgetYear = 0;
            // Without a bid request this empty detail is used unchanged, so the screen still gets
            // a BudgetDefaultData with default values.
            BudgetDefaultDetail defaultData = new BudgetDefaultDetail();

            ReleaseCurrentCancelationToken();
            // The same token is passed to all eight parallel fetches; a new token is created after
            // the earlier one is released.
            var cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();

            
            // Runs first and synchronously, so CostBasisList exists before the matching step
            // further down.
            GetCostBasisList();
            // Each loader catches only OperationCanceledException. A cancelled load leaves its
            // list as it was, and any other exception surfaces here.
            await Task.WhenAll(GetVesselTypes(cancelToken),
                               GetCrewRank(cancelToken),
                               GetNationality(cancelToken),
                               GetSenority(cancelToken),
                               GetTradingArea(cancelToken),
                               GetWageGroupList(cancelToken),
                               GetWageAgreementTypes(cancelToken),
                               GetFlagList(cancelToken)
                               );

            try
            {
                AddIsBusy();
                // The budget year rolls forward in the second half of the year. Example: in July
                // of year Y the budget year is Y+1, and in June it is Y.
                if (DateTime.Now.Month > 6)
                {
                    budgetYear = DateTime.Now.AddYears(1).Year;
                }
                else
                {
                    budgetYear = DateTime.Now.Year;
                }
                if(SelectedBidRequest != null)
                {
                    // A null reply skips all of the setup below.
                    defaultData = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetDefaultDetailByBidId(new GetBudgetDefaultDetailByBidIdRequest() { BidRequestId = SelectedBidRequest.BidRequestId, Year = budgetYear }, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (defaultData != null)
            {
                // Wraps the detail in a new view model, replacing any earlier BudgetDefaultData
                // without cleaning it up.
                BudgetDefaultData = new BudgetDefaultDetailViewModel(defaultData, NavigationContext);
                if (BudgetDefaultData != null)
                {
                    if(NationalityList != null && NationalityList.Any())
                    {
                        if (NationalityList.Any(x => x.Identifier == BudgetDefaultData.OfficerNationalityId))
                        {
                            OfficerNationality = NationalityList.FirstOrDefault(x => x.Identifier == BudgetDefaultData.OfficerNationalityId).Description;
                        }
                        if (NationalityList.Any(x => x.Identifier == BudgetDefaultData.RatingNationalityId))
                        {
                            RatingNationality = NationalityList.FirstOrDefault(x => x.Identifier == BudgetDefaultData.RatingNationalityId).Description;
                        }
                    }
                    
                    BudgetDefaultData.BudgetYear = budgetYear;
                    // Only the 0–5 band is re-applied here. Any other band ticked before the
                    // detail arrived is not written into the new object.
                    if (ZeroToFiveYears)
                    {
                        BudgetDefaultData.FromVesselAge = 0;
                        BudgetDefaultData.ToVesselAge = 5;
                    }
                    BudgetDefaultData.VictualingRate = BudgetDefaultData.VictualingRate;
                    DateTime budgetDate;
                    // Year numbers become dates for the pickers. Example: year Y parses as
                    // Y-01-01. When parsing fails, budgetDate becomes default(DateTime).
                    DateTime.TryParse(BudgetDefaultData.FromBudgetYear.ToString() + "-01-01", out budgetDate);
                    BudgetDefaultData.BudgetFromYear = budgetDate;
                    DateTime.TryParse(BudgetDefaultData.ToBudgetYear.ToString() + "-01-01", out budgetDate);
                    BudgetDefaultData.BudgetToYear = budgetDate;
                    // Uses the wage group matching WageGroupId, or the first wage group when none
                    // matches.
                    if (WageGroupList != null && WageGroupList.Any())
                    {
                        var tempWageGroup = WageGroupList.Where(x => x.Identifier.Equals(BudgetDefaultData.WageGroupId)).ToList();
                        if (tempWageGroup != null && tempWageGroup.Any())
                        {
                            BudgetDefaultData.SelectedWageGroup = tempWageGroup.FirstOrDefault();
                        }
                        else
                        {
                            BudgetDefaultData.SelectedWageGroup = WageGroupList.FirstOrDefault();
                        }
                    }
                    // Picks the first agreement whose description contains "ITF". The match is
                    // case-sensitive, and a null Description would throw.
                    if (CBAList != null && CBAList.Any(x => x.Description.Contains("ITF")))
                    {
                        BudgetDefaultData.SelectedCBA = CBAList.Where(x => x.Description.Contains("ITF")).ToList().FirstOrDefault();
                    }
                    // Selects a flag only when FlagId is set and found; otherwise the selection
                    // stays as it is.
                    if (FlagList != null && BudgetDefaultData.FlagId != null && FlagList.Any(x => x.Identifier.Equals(BudgetDefaultData.FlagId)))
                    {
                        BudgetDefaultData.SelectedFlag = FlagList.Where(x => x.Identifier.Equals(BudgetDefaultData.FlagId)).ToList().FirstOrDefault();
                    }
                    // Selects a trading area only when TradingAreaId is non-blank and found, so
                    // the fallback to the first entry in the inner expression is never taken.
                    if (TradingAreaList != null && TradingAreaList.Any() && BudgetDefaultData != null && TradingAreaList.Any(x => x.Identifier.Equals(BudgetDefaultData.TradingAreaId)) && !string.IsNullOrWhiteSpace(BudgetDefaultData.TradingAreaId))
                    {
                        BudgetDefaultData.SelectedTradingArea = (!string.IsNullOrWhiteSpace(BudgetDefaultData.TradingAreaId) && TradingAreaList.Any(lookup => Equals(lookup.Identifier, BudgetDefaultData.TradingAreaId))) ?
                                                                        TradingAreaList.FirstOrDefault(lookup => Equals(lookup.Identifier, BudgetDefaultData.TradingAreaId)) : TradingAreaList.FirstOrDefault();
                    }
                    if(TechnicalVesselTypeNames != null)
                    {
                        // Ticks every technical type matching CrewVesTypeID without firing
                        // OnVesselPropertyChange, so the count is set by hand on the next lines
                        // and no sub types are loaded for these ticks.
                        TechnicalVesselTypeNames.Where(x => x.Entity.Identifier.Equals(BudgetDefaultData.CrewVesTypeID)).ToList().ForEach(x => x.IsSelected = true);
                        BudgetDefaultData.SelectedVesselType = CrewVesselTypeNames?.Where(x => x.Identifier.Equals(BudgetDefaultData.CrewVesTypeID)).ToList().FirstOrDefault();
                        TechnicalVesselTypeNames.SelectedItemCount = TechnicalVesselTypeNames.Where(x => x.IsSelected).ToList().Count();
                    }
                    // Matches the stored cost basis by description text, the same text
                    // GetCostBasisList wrote.
                    if (CostBasisList != null && CostBasisList.Any(x => x.Description.Equals(EnumsHelper.GetDescription(BudgetDefaultData.Costbasis))))
                    {
                        BudgetDefaultData.SelectedCostBasis = CostBasisList.Where(x => x.Description.Equals(EnumsHelper.GetDescription(BudgetDefaultData.Costbasis))).ToList().FirstOrDefault();
                    }
                    // Awaited so the default wage scale is in place before the sub type and crew
                    // complement loads start.
                    await GetWagesList(BudgetDefaultData.BudgetYear, GetCurrentCancellationToken());
                    // Loads crew sub types for the preselected vessel type, then wires the
                    // callbacks so later type and sub type changes reload sub types and the crew
                    // complement.
                    GetVesselSubType();
                    BudgetDefaultData.crewVesselTypeChanged = GetVesselSubType;
                    BudgetDefaultData.crewVesselSubTypeChanged = GetCrewComplement;
                    // Loads crew rows immediately if a sub type is already selected; otherwise it
                    // does nothing.
                    GetCrewComplement();
                }
            }
            // Matches the AddIsBusy made before the parallel loads, and runs even when no default
            // detail was returned.
            RemoveIsBusy();
        }

        /// <summary>
        /// Clears dirty flags on this navigation context and its parent so closing does not count
        /// as unsaved. It then cleans up child view models, empties and drops each lookup list, and
        /// releases the command instances.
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
            }
            if (SelectedBidRequest != null)
            {
                SelectedBidRequest.Cleanup();
                SelectedBidRequest = null;
            }
            if (CrewComplementDataList != null)
            {
                CrewComplementDataList.Cleanup();
                // This setter calls RaiseCommandChanges, which recreates any missing command, so
                // the command fields are cleared only at the end.
                CrewComplementDataList = null;
            }
            if (CrewRankList != null)
            {
                CrewRankList.Clear();
                CrewRankList = null;
            }
            if (NationalityList != null)
            {
                NationalityList.Clear();
                NationalityList = null;
            }
            if (SeniorityList != null)
            {
                SeniorityList.Clear();
                SeniorityList = null;
            }
            if (FlagList != null)
            {
                FlagList.Clear();
                FlagList = null;
            }
            if (WagesList != null)
            {
                WagesList.Clear();
                WagesList = null;
            }
            if (CostBasisList != null)
            {
                CostBasisList.Clear();
                CostBasisList = null;
            }
            if (CBAList != null)
            {
                CBAList.Clear();
                CBAList = null;
            }
            if (TradingAreaList != null)
            {
                TradingAreaList.Clear();
                TradingAreaList = null;
            }
            if (WageGroupList != null)
            {
                WageGroupList.Clear();
                WageGroupList = null;
            }
            if (SelectedTechnicalVessel != null)
            {
                SelectedTechnicalVessel.Cleanup();
                SelectedTechnicalVessel = null;
            }
            if (TechnicalVesselTypeNames != null)
            {
                TechnicalVesselTypeNames.Cleanup();
                TechnicalVesselTypeNames = null;
            }
            if (SelectedTechnicalSubVessel != null)
            {
                SelectedTechnicalSubVessel.Cleanup();
                SelectedTechnicalSubVessel = null;
            }
            if (TechnicalVesselSubTypeNames != null)
            {
                TechnicalVesselSubTypeNames.Cleanup();
                TechnicalVesselSubTypeNames = null;
            }
            if (CrewVesselTypeNames != null)
            {
                CrewVesselTypeNames.Clear();
                CrewVesselTypeNames = null;
            }
            if (CrewVesselSubTypeNames != null)
            {
                CrewVesselSubTypeNames.Clear();
                CrewVesselSubTypeNames = null;
            }
            if (BudgetDefaultData != null)
            {
                BudgetDefaultData.Cleanup();
                BudgetDefaultData = null;
            }

            // Clearing these last means a later read of the command properties creates fresh
            // commands.
            if (_basicSearchRelayCommand != null)
                _basicSearchRelayCommand = null;
            if (_advanceSearchRelayCommand != null)
                _advanceSearchRelayCommand = null;
            _exportToExcelCommand = null;

            // The base cleanup runs after all of this class's state has been released.
            base.Cleanup();
        }
    }
}
