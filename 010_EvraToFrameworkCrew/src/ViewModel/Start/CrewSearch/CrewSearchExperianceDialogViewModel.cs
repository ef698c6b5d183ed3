/*
 * Backs the experience filter dialog of the crew search. It loads vessel general types, vessel
 * types, engine categories and engine makers from data services and lets the user tick criteria,
 * each with required months and a time range. It then turns those choices into a list of
 * CrewSearchExperienceType entries. RefreshAsync loads the lookups in parallel and then restores
 * ticks and values from a filter list passed as its parameter. The selection handlers rebuild the
 * selected-id lists from each item's IsSelected flag and recompute the enabled flags, and most
 * setters call RaiseCommandChanges so Add and Reset re-check whether they can run. Add and Reset
 * arm a flag that makes Close build the filter and send it through the default Messenger under the
 * "CrewSearchExperienceFilter" token.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Threading;

    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using Microsoft.Practices.ServiceLocation;

    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using EvraTo.Framework.Crew.ViewModel.Data;
    using EvraTo.Framework.Common.ViewModel;    

    /// <summary>
    /// Ticked identifiers are kept in plain string lists (SelectedVesselType, SelectedEngineType,
    /// SelectedEngineCategory) beside the drop-down collections. Initialise creates these lists.
    /// CanAdd, CanReset and SetExperienceFilter read the lists rather than the items.
    /// </summary>
    public class CrewSearchExperianceDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Stays false until RefreshAsync has finished loading and restoring. While it is false
        /// CanAdd returns false, so Add stays disabled during the first load.
        /// </summary>
        private bool _isInitialLoad;
        /// <summary>
        /// Set by Add and Reset. Close builds and sends the filter only when this is true, so
        /// closing without either sends no message.
        /// </summary>
        private bool _canSendFilter;
        private List<Lookup> _vesselTypeGroupList;
        private Lookup _selectedVesselTypeGroupId;
        private SpecialisedObservableCollection<SearchableDropDownItem> _vesselTypeList;
        private List<string> _selectedVesselType;
        private List<string> _selectedEngineCategory;
        private SpecialisedObservableCollection<SearchableDropDownItem> _engineCategoryDetailsList;
        /// <summary>
        /// Holds the list object that RefreshAsync receives as its parameter. SetExperienceFilter
        /// clears and refills this same instance before Close sends it.
        /// </summary>
        private List<CrewSearchExperienceType> _crewSearchExperienceFilter;
        private string _mainEngineTypeSearch;
        /// <summary>
        /// Filled from the global setting OptimiserCalculateVesselTypeExpForLastXMonths in
        /// InitialiseGlobalSettings. Without global settings it stays 0.
        /// </summary>
        private int _lastMonthsDescription;
        private bool _isVesselTypeEnabled;
        private bool _isEngineCategoryEnabled;
        private bool _isEngineMaker;
        private bool _isEngineType;
        private bool _isEngineCategory;
        private SpecialisedObservableCollection<Lookup> _makerList;
        private SpecialisedObservableCollection<SearchableDropDownItem> _engineTypeList;
        private List<string> _selectedEngineType;
        private Lookup _selectedMaker;
        private bool _isActiveRank;
        private bool _isVMSExperience;
        private bool _isVesGenType;
        private bool _isVesType;
        private RelayCommand _vesselTypeSelectionCommand;
        private RelayCommand _addCommand;
        private RelayCommand _resetCommand;
        private RelayCommand _engineCategorySelectionCommand;
        private RelayCommand _engineTypeSelectionCommand;
        /// <summary>
        /// Each required-months value starts at 1, and Reset puts it back to 1. RefreshAsync may
        /// overwrite it with a restored ExperienceMonths, which can be null.
        /// </summary>
        private int? _vesselGeneralTypeExperienceRequried = 1;
        private int? _vesselTypeExperienceRequried = 1;
        private int? _crewRankExperienceRequried = 1;
        private int? _vMSExperienceRequried = 1;
        private int? _engineCategoryExperienceRequried = 1;
        /// <summary>
        /// These range flags start true. SetExperienceFilter maps true to Last36Months for the
        /// general type and to CurrentPosition for vessel type and engine criteria, and maps false
        /// to CareerPeriod.
        /// </summary>
        private bool _vesGenTypeIsLast36Months = true;
        private bool _vesselTypeCurrentRank = true;
        private bool _enginCatagoryCurrentRank = true;

        public List<Lookup> VesselTypeGroupList
        {
            get { return _vesselTypeGroupList; }
            set { this.Set(() => VesselTypeGroupList, ref _vesselTypeGroupList, value); }
        }

        public Lookup SelectedVesselTypeGroupId
        {
            get { return _selectedVesselTypeGroupId; }
            set
            {
                // Set returns true only when the value actually changed. The derived
                // IsVesselGeneralTypeExperienceRequried reads this property, so its change is
                // raised here as well.
                if (this.Set(() => SelectedVesselTypeGroupId, ref _selectedVesselTypeGroupId, value))
                {
                    RaisePropertyChanged(() => IsVesselGeneralTypeExperienceRequried);
                    RaiseCommandChanges();
                }
            }
        }

        public int? VesselGeneralTypeExperienceRequried
        {
            get { return _vesselGeneralTypeExperienceRequried; }
            set
            {
                // A changed months value re-evaluates the Add and Reset commands through
                // RaiseCommandChanges. The other months setters follow the same pattern.
                if (this.Set(() => VesselGeneralTypeExperienceRequried, ref _vesselGeneralTypeExperienceRequried, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public int? VesselTypeExperienceRequried
        {
            get { return _vesselTypeExperienceRequried; }
            set
            {
                if (this.Set(() => VesselTypeExperienceRequried, ref _vesselTypeExperienceRequried, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// GetVesselType assigns a new collection here on every refresh, so listeners see a
        /// property change rather than only collection changes.
        /// </summary>
        public SpecialisedObservableCollection<SearchableDropDownItem> VesselTypeList
        {
            get { return _vesselTypeList; }
            set
            {
                if (this.Set(() => VesselTypeList, ref _vesselTypeList, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public List<string> SelectedVesselType
        {
            get { return _selectedVesselType; }
            set { this.Set(() => SelectedVesselType, ref _selectedVesselType, value); }
        }

        public List<string> SelectedEngineCategory
        {
            get { return _selectedEngineCategory; }
            set { this.Set(() => SelectedEngineCategory, ref _selectedEngineCategory, value); }
        }

        public SpecialisedObservableCollection<SearchableDropDownItem> EngineCategoryDetailsList
        {
            get { return _engineCategoryDetailsList; }
            set { this.Set(() => EngineCategoryDetailsList, ref _engineCategoryDetailsList, value); }
        }

        public int? CrewRankExperienceRequried
        {
            get { return _crewRankExperienceRequried; }
            set
            {
                if (this.Set(() => CrewRankExperienceRequried, ref _crewRankExperienceRequried, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public int? VMSExperienceRequried
        {
            get { return _vMSExperienceRequried; }
            set
            {
                if (this.Set(() => VMSExperienceRequried, ref _vMSExperienceRequried, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public int? EngineCategoryExperienceRequried
        {
            get { return _engineCategoryExperienceRequried; }
            set
            {
                if (this.Set(() => EngineCategoryExperienceRequried, ref _engineCategoryExperienceRequried, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public List<CrewSearchExperienceType> CrewSearchExperienceFilter
        {
            get { return _crewSearchExperienceFilter; }
            set { this.Set(() => CrewSearchExperienceFilter, ref _crewSearchExperienceFilter, value); }
        }

        /// <summary>
        /// Within this class only Reset assigns this value, setting it to an empty string.
        /// </summary>
        public string MainEngineTypeSearch
        {
            get { return _mainEngineTypeSearch; }
            set
            {
                if (this.Set(() => MainEngineTypeSearch, ref _mainEngineTypeSearch, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public int LastMonthsDescription
        {
            get { return _lastMonthsDescription; }
            set { this.Set(() => LastMonthsDescription, ref _lastMonthsDescription, value); }
        }

        public bool VesGenTypeIsLast36Months
        {
            get { return _vesGenTypeIsLast36Months; }
            set
            {
                // Commands are re-evaluated only when a general type group is selected, because
                // this range enters the filter only together with a selected group.
                if(this.Set(() => VesGenTypeIsLast36Months, ref _vesGenTypeIsLast36Months, value) && SelectedVesselTypeGroupId != null)
                {
                    RaiseCommandChanges();
                }
            }
        }

        public bool VesselTypeCurrentRank
        {
            get { return _vesselTypeCurrentRank; }
            set
            {
                // Commands are re-evaluated only while the vessel type section is enabled, that
                // is, when vessel types are ticked and IsVesType is on.
                if (this.Set(() => VesselTypeCurrentRank, ref _vesselTypeCurrentRank, value) && IsVesselTypeEnabled)
                {
                    RaiseCommandChanges();
                }
            }
        }

        public bool EnginCatagoryCurrentRank
        {
            get { return _enginCatagoryCurrentRank; }
            set
            {
                // Commands are re-evaluated only while the engine category section is enabled.
                // This range is shared by the engine maker, engine model and engine category
                // entries.
                if (this.Set(() => EnginCatagoryCurrentRank, ref _enginCatagoryCurrentRank, value) && IsEngineCategoryEnabled)
                {
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsVesselTypeEnabled
        {
            get { return _isVesselTypeEnabled; }
            set { this.Set(() => IsVesselTypeEnabled, ref _isVesselTypeEnabled, value); }
        }

        public bool IsEngineCategoryEnabled
        {
            get { return _isEngineCategoryEnabled; }
            set { this.Set(() => IsEngineCategoryEnabled, ref _isEngineCategoryEnabled, value); }
        }

        public bool IsEngineMaker
        {
            get { return _isEngineMaker; }
            set
            {
                if(this.Set(() => IsEngineMaker, ref _isEngineMaker, value))
                {
                    // The engine section is enabled whenever maker or type is ticked. Only when
                    // both are off does it follow IsEngineCategory. Example: maker false, type
                    // false and category true give true; maker true gives true whatever category
                    // is. The IsEngineType and IsEngineCategory setters repeat this expression, so
                    // whichever setter runs last decides the value.
                    IsEngineCategoryEnabled = (!IsEngineMaker && !IsEngineType) ? IsEngineCategory : true;
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsEngineType
        {
            get { return _isEngineType; }
            set
            {
                if (this.Set(() => IsEngineType, ref _isEngineType, value))
                {
                    IsEngineCategoryEnabled = (!IsEngineMaker && !IsEngineType) ? IsEngineCategory : true;
                    // IsEngineTypeEnabel reads IsEngineType, so its change is raised here.
                    RaisePropertyChanged(() => IsEngineTypeEnabel);
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// True only when engine type is ticked and a maker is chosen, because engine types are
        /// loaded per maker in OnSelectedMakerChanged.
        /// </summary>
        public bool IsEngineTypeEnabel
        {
            get { return IsEngineType && SelectedMaker != null; }
        }

        public bool IsEngineCategory
        {
            get { return _isEngineCategory; }
            set {
                if (this.Set(() => IsEngineCategory, ref _isEngineCategory, value))
                {
                    IsEngineCategoryEnabled = (!IsEngineMaker && !IsEngineType) ? IsEngineCategory : true;
                    RaiseCommandChanges();
                }
            }
        }

        public SpecialisedObservableCollection<Lookup> MakerList
        {
            get { return _makerList; }
            set { this.Set(() => MakerList, ref _makerList, value); }
        }

        public SpecialisedObservableCollection<SearchableDropDownItem> EngineTypeList
        {
            get { return _engineTypeList; }
            set { this.Set(() => EngineTypeList, ref _engineTypeList, value); }
        }

        public List<string> SelectedEngineType
        {
            get { return _selectedEngineType; }
            set { this.Set(() => SelectedEngineType, ref _selectedEngineType, value); }
        }

        public Lookup SelectedMaker
        {
            get { return _selectedMaker; }
            set
            {
                if (this.Set(() => SelectedMaker, ref _selectedMaker, value))
                {
                    // The old engine types belong to the previous maker, so the list is emptied
                    // before the new maker's types are requested. With a null maker it simply
                    // stays empty.
                    if(EngineTypeList != null && EngineTypeList.Any())
                    {
                        EngineTypeList.Clear();
                    }

                    if (SelectedMaker != null)
                    {
                        // The returned task is not awaited, so this setter finishes while the
                        // engine type list is still loading. OnSelectedMakerChanged calls
                        // RaiseCommandChanges itself when the load completes.
                        OnSelectedMakerChanged(SelectedMaker.Identifier);
                    }

                    // Unlike the other engine setters, this follows only IsEngineMaker. It
                    // replaces whatever value IsEngineType or IsEngineCategory last set.
                    IsEngineCategoryEnabled = IsEngineMaker ? true : false;
                    RaisePropertyChanged(() => IsEngineTypeEnabel);
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsActiveRank
        {
            get { return _isActiveRank; }
            set
            {
                if(this.Set(() => IsActiveRank, ref _isActiveRank, value))
                {
                    RaiseCommandChanges();
                };
            }
        }

        public bool IsVMSExperience
        {
            get { return _isVMSExperience; }
            set
            {
                if (this.Set(() => IsVMSExperience, ref _isVMSExperience, value))
                {
                    RaiseCommandChanges();
                };
            }
        }

        public bool IsVesGenType
        {
            get { return _isVesGenType; }
            set
            {
                if(this.Set(() => IsVesGenType, ref _isVesGenType, value))
                {
                    RaisePropertyChanged(() => IsVesselGeneralTypeExperienceRequried);
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Combines the general type checkbox with a chosen group. The IsVesGenType and
        /// SelectedVesselTypeGroupId setters both raise it, and RefreshAsync raises it once at the
        /// end.
        /// </summary>
        public bool IsVesselGeneralTypeExperienceRequried
        {
            get { return IsVesGenType && SelectedVesselTypeGroupId != null; }
        }

        public bool IsVesType
        {
            get { return _isVesType; }
            set
            {
                if (this.Set(() => IsVesType, ref _isVesType, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        #region Command
        /// <summary>
        /// Created lazily on first read. GetVesselType also passes SetVesselTypeSelected to each
        /// vessel type item.
        /// </summary>
        public RelayCommand VesselTypeSelectionCommand
        {
            get
            {
                return _vesselTypeSelectionCommand ?? (_vesselTypeSelectionCommand = new RelayCommand(SetVesselTypeSelected));
            }
        }

        public RelayCommand AddCommand
        {
            get
            {
                // CanAdd gates this command. Any change to state that CanAdd reads must be
                // followed by RaiseCommandChanges, which is why most setters call it.
                return _addCommand ??
                    (_addCommand = new RelayCommand(Add, CanAdd));
            }
        }

        public RelayCommand ResetCommand
        {
            get
            {
                // CanReset runs the same test as CanAdd without the initial-load condition, so
                // Reset can be available before RefreshAsync completes.
                return _resetCommand ??
                    (_resetCommand = new RelayCommand(Reset, CanReset));
            }
        }

        public RelayCommand EngineCategorySelectionCommand
        {
            get
            {
                return _engineCategorySelectionCommand ?? (_engineCategorySelectionCommand = new RelayCommand(EngineCategorySelection));
            }
        }

        public RelayCommand EngineTypeSelectionCommand
        {
            get
            {
                return _engineTypeSelectionCommand ?? (_engineTypeSelectionCommand = new RelayCommand(EngineTypeSelection));
            }
        }

        #endregion

        public CrewSearchExperianceDialogViewModel() : base("Experience", "Experience")
        {
        }

        /// <summary>
        /// Empties and drops the old group list before loading. If the request is cancelled, the
        /// exception is swallowed, the temporary list stays null and VesselTypeGroupList stays
        /// null. Loaded groups are sorted by Description before being assigned.
        /// </summary>
        async Task GetVesselTypes(CancellationToken token)
        {
            List<Lookup> tempVesselTypeGroupList = null;
            if (VesselTypeGroupList != null)
            {
                VesselTypeGroupList.Clear();
                VesselTypeGroupList = null;
            }
            // AddIsBusy is paired with RemoveIsBusy in finally, so the busy marker is released
            // even when the call throws. Exceptions other than cancellation still propagate after
            // finally runs.
            AddIsBusy();

            try
            {
                tempVesselTypeGroupList = await VMService.DataService.CrewingDataserviceAPI.GetVesselGenType(token);

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (tempVesselTypeGroupList != null)
            {
                VesselTypeGroupList = tempVesselTypeGroupList.OrderBy(x => x.Description).ToList();
            }
        }

        /// <summary>
        /// Unlike GetVesselTypes, this assigns a fresh empty collection before the request. The
        /// list is therefore empty rather than null when the call is cancelled or returns nothing.
        /// </summary>
        public async Task GetVesselType(CancellationToken token)
        {
            List<Lookup> vesselTypeList = null;
            VesselTypeList = new SpecialisedObservableCollection<SearchableDropDownItem>();
            AddIsBusy();

            try
            {
                vesselTypeList = await VMService.DataService.VesselServiceCoreAPI.GetVesselType(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselTypeList != null && vesselTypeList.Any())
            {
                // Each item is built with SetVesselTypeSelected as its constructor argument, the
                // same handler VesselTypeSelectionCommand runs, so both paths rebuild
                // SelectedVesselType the same way.
                VesselTypeList.AddRange(vesselTypeList.Select(x => new SearchableDropDownItem(SetVesselTypeSelected) { Description = x.Description, Identifier = x.Identifier }).ToList());
            }
            else
            {
                VesselTypeList.Clear();
            }
        }

        /// <summary>
        /// Rebuilds SelectedVesselType from the items' IsSelected flags instead of tracking single
        /// toggles. SelectedVesselType, SelectedEngineType and SelectedEngineCategory must be
        /// non-null here, which Initialise provides.
        /// </summary>
        void SetVesselTypeSelected()
        {
            if (VesselTypeList != null)
            {
                // The count is zeroed and then recomputed from the ticked items. Example: three
                // items with two ticked leave SelectedVesselType holding those two identifiers,
                // and SelectedItemCount becomes 2.
                VesselTypeList.SelectedItemCount = 0;
                SelectedVesselType.Clear();
                SelectedVesselType.AddRange(VesselTypeList.Where(x => x.IsSelected).Select(x => x.Identifier));
                VesselTypeList.SelectedItemCount = VesselTypeList.Where(x => x.IsSelected).Count();

                // The vessel type section is enabled only when at least one vessel type is ticked
                // and the vessel type checkbox is on.
                IsVesselTypeEnabled = (SelectedVesselType.Count() > 0 && IsVesType) ? true : false;
                // The engine section is recomputed here too. It needs an engine selection (a
                // maker, types or categories) and an engine checkbox. Example: a maker chosen with
                // IsEngineMaker on gives true; a maker chosen with all three checkboxes off gives
                // false.
                IsEngineCategoryEnabled = ((SelectedMaker != null || SelectedEngineType.Count() > 0 || SelectedEngineCategory.Count() > 0) && (IsEngineMaker || IsEngineTypeEnabel || IsEngineCategory)) ? true : false;

                // The notification uses the method's own name rather than a property name.
                RaisePropertyChanged("SetVesselTypeSelected");
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Does the same rebuild as SetVesselTypeSelected, but for engine categories. The items
        /// created in GetEngineCategoryDetails carry this method.
        /// </summary>
        void EngineCategorySelection()
        {
            if (EngineCategoryDetailsList != null)
            {
                EngineCategoryDetailsList.SelectedItemCount = 0;
                SelectedEngineCategory.Clear();
                SelectedEngineCategory.AddRange(EngineCategoryDetailsList.Where(x => x.IsSelected).Select(x => x.Identifier));
                EngineCategoryDetailsList.SelectedItemCount = EngineCategoryDetailsList.Where(x => x.IsSelected).Count();

                // Uses the same engine-section rule as SetVesselTypeSelected, now with the fresh
                // SelectedEngineCategory.
                IsEngineCategoryEnabled = ((SelectedMaker != null || SelectedEngineType.Count() > 0 || SelectedEngineCategory.Count() > 0) && (IsEngineMaker || IsEngineTypeEnabel || IsEngineCategory)) ? true : false;

                RaisePropertyChanged("EngineCategorySelection");
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Unlike the other two handlers, this enables the engine section unconditionally.
        /// OnSelectedMakerChanged calls it after re-ticking stored types, and Reset calls it as
        /// well.
        /// </summary>
        void EngineTypeSelection()
        {
            if (EngineTypeList != null)
            {
                EngineTypeList.SelectedItemCount = 0;
                SelectedEngineType.Clear();
                SelectedEngineType.AddRange(EngineTypeList.Where(x => x.IsSelected).Select(x => x.Identifier));
                EngineTypeList.SelectedItemCount = EngineTypeList.Where(x => x.IsSelected).Count();

                IsEngineCategoryEnabled = true;

                RaisePropertyChanged("EngineTypeSelection");
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Appends loaded categories to the existing EngineCategoryDetailsList instead of replacing
        /// it, so that collection must already exist. Initialise creates it. An empty, missing or
        /// cancelled result leaves it cleared.
        /// </summary>
        async Task GetEngineCategoryDetails(CancellationToken token)
        {
            List<Lookup> data = null;
            AddIsBusy();

            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetEngineCategoryDetails(token);

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (data != null && data.Any())
            {
                EngineCategoryDetailsList.AddRange(data.Select(x => new SearchableDropDownItem(EngineCategorySelection) { Description = x.Description, Identifier = x.Identifier }).ToList());
            }
            else
            {
                EngineCategoryDetailsList.Clear();
            }
        }

        /// <summary>
        /// Does nothing when MakerList is null. Otherwise it appends the loaded makers, which are
        /// plain Lookup items without a selection callback.
        /// </summary>
        async Task GetEngineMakerList(CancellationToken token)
        {
            List<Lookup> data = null;

            if (MakerList != null)
            {
                AddIsBusy();

                try
                {
                    data = await VMService.DataService.VesselServiceCoreAPI.VesselMEMaker(token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (data != null && data.Any())
                {
                    MakerList.AddRange(data.ToList());
                }
                else
                {
                    MakerList.Clear();
                }
            }
        }

        /// <summary>
        /// Loads the engine types for the given maker identifier. It uses the view model's current
        /// cancellation token instead of taking one as a parameter.
        /// </summary>
        async Task OnSelectedMakerChanged(string SelectedMaker)
        {
            List<Lookup> data = null;
            AddIsBusy();

            try
            {
                data = await VMService.DataService.VesselServiceCoreAPI.VesselMEType(SelectedMaker, GetCurrentCancellationToken());

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (data != null && data.Any())
            {
                EngineTypeList.AddRange(data.Select(x => new SearchableDropDownItem(EngineTypeSelection) { Description = x.Description, Identifier = x.Identifier }).ToList());
            }
            else
            {
                EngineTypeList.Clear();
            }

            // Identifiers in SelectedEngineType survive a maker change, so any that exist in the
            // new list are ticked again. EngineTypeSelection then rebuilds SelectedEngineType from
            // the ticked items. Example: with {"a","b"} stored and a new maker offering only "a",
            // SelectedEngineType ends as {"a"}.
            if (SelectedEngineType != null && SelectedEngineType.Any())
            {
                SelectedEngineType.ToList().ForEach(y =>
                {
                    if (EngineTypeList.Any(z => z.Identifier == y))
                    {
                        EngineTypeList.FirstOrDefault(z => z.Identifier == y).IsSelected = true;
                    }
                });

                EngineTypeSelection();
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// True only after the initial load and when at least one criterion is complete. Rank and
        /// VMS need only their checkbox; the other criteria need the checkbox plus a selection.
        /// Example: IsVesType on with no vessel type ticked and nothing else on gives false.
        /// </summary>
        bool CanAdd()
        {
            return (_isInitialLoad &&
                    (IsActiveRank || IsVMSExperience ||
                    (IsVesGenType && SelectedVesselTypeGroupId != null) ||
                    (IsVesType && SelectedVesselType != null && SelectedVesselType.Any()) ||
                    (IsEngineMaker && SelectedMaker != null) ||
                    (IsEngineType && SelectedEngineType != null && SelectedEngineType.Any()) ||
                    (IsEngineCategory && SelectedEngineCategory != null && SelectedEngineCategory.Any())));
        }

        /// <summary>
        /// Arms sending before Close, and Close then builds the filter through SetExperienceFilter.
        /// </summary>
        void Add()
        {
            _canSendFilter = true;
            Close();
        }

        /// <summary>
        /// Rebuilds the filter list in place, in a fixed order: rank, VMS, vessel general type,
        /// vessel type, engine maker, engine model, engine category. Each multi-select criterion
        /// becomes a single entry with comma-joined descriptions and identifiers. The
        /// ExperienceType strings written here must match the strings RefreshAsync compares against
        /// when restoring.
        /// </summary>
        void SetExperienceFilter()
        {
            if (CrewSearchExperienceFilter != null)
            {
                CrewSearchExperienceFilter.Clear();
            }

            // Rank and VMS entries carry only months; they have no description, identifier or
            // range.
            if (IsActiveRank)
            {
                CrewSearchExperienceFilter.Add(new CrewSearchExperienceType(NavigationContext) { ExperienceType = "Rank", ExperienceMonths = CrewRankExperienceRequried });
            }

            if (IsVMSExperience)
            {
                CrewSearchExperienceFilter.Add(new CrewSearchExperienceType(NavigationContext) { ExperienceType = "VMS", ExperienceMonths = VMSExperienceRequried });
            }

            if (IsVesGenType && SelectedVesselTypeGroupId != null)
            {
                CrewSearchExperienceFilter.Add(new CrewSearchExperienceType(NavigationContext) { ExperienceType = "Vesel Gen. Type", ExperienceMonths = VesselGeneralTypeExperienceRequried, ExperienceDesc = SelectedVesselTypeGroupId.Description, ExperienceId = SelectedVesselTypeGroupId.Identifier, ExperienceRange = VesGenTypeIsLast36Months ? CrewExperienceRange.Last36Months : CrewExperienceRange.CareerPeriod });
            }

            // Example: ticked ids "12" and "15" with descriptions "Tanker" and "Bulk" build
            // "Tanker,Bulk," and "12,15,". The two Remove calls below then strip the trailing
            // comma. Ticked ids that are missing from VesselTypeList are skipped.
            if (IsVesType && VesselTypeList != null && SelectedVesselType != null && SelectedVesselType.Any())
            {
                var vesType = new CrewSearchExperienceType(NavigationContext) { ExperienceType = "Vessel Type", ExperienceMonths = VesselTypeExperienceRequried, ExperienceRange = VesselTypeCurrentRank ? CrewExperienceRange.CurrentPosition : CrewExperienceRange.CareerPeriod };

                SelectedVesselType.ForEach(x =>
                {
                    if (VesselTypeList.Any(y => y.Identifier == x))
                    {
                        vesType.ExperienceDesc += VesselTypeList.FirstOrDefault(y => y.Identifier == x).Description + ",";
                        vesType.ExperienceId += x + ",";
                    }
                });

                vesType.ExperienceDesc = vesType.ExperienceDesc.Remove(vesType.ExperienceDesc.Length - 1, 1);
                vesType.ExperienceId = vesType.ExperienceId.Remove(vesType.ExperienceId.Length - 1, 1);
                CrewSearchExperienceFilter.Add(vesType);
            }

            if (IsEngineMaker && MakerList != null && SelectedMaker != null)
            {
                // The engine maker, engine model and engine category entries all take
                // EngineCategoryExperienceRequried and EnginCatagoryCurrentRank, so they always
                // share months and range.
                var data = new CrewSearchExperienceType(NavigationContext) { ExperienceType = "Engine Maker", ExperienceDesc = SelectedMaker.Description, ExperienceId = SelectedMaker.Identifier, ExperienceMonths = EngineCategoryExperienceRequried, ExperienceRange = EnginCatagoryCurrentRank ? CrewExperienceRange.CurrentPosition : CrewExperienceRange.CareerPeriod };
                CrewSearchExperienceFilter.Add(data);
            }

            if (IsEngineType && EngineTypeList != null && SelectedEngineType != null && SelectedEngineType.Any())
            {
                var engineType = new CrewSearchExperienceType(NavigationContext) { ExperienceType = "Engine Model", ExperienceMonths = EngineCategoryExperienceRequried, ExperienceRange = EnginCatagoryCurrentRank ? CrewExperienceRange.CurrentPosition : CrewExperienceRange.CareerPeriod };

                SelectedEngineType.ForEach(x =>
                {
                    if (EngineTypeList.Any(y => y.Identifier == x))
                    {
                        engineType.ExperienceDesc += EngineTypeList.FirstOrDefault(y => y.Identifier == x).Description + ",";
                        engineType.ExperienceId += x + ",";
                    }
                });

                // If none of the ticked ids is found in EngineTypeList, both strings stay null and
                // no engine model entry is added.
                if (engineType.ExperienceDesc != null && engineType.ExperienceId != null)
                {
                    engineType.ExperienceDesc = engineType.ExperienceDesc.Remove(engineType.ExperienceDesc.Length - 1, 1);
                    engineType.ExperienceId = engineType.ExperienceId.Remove(engineType.ExperienceId.Length - 1, 1);
                    CrewSearchExperienceFilter.Add(engineType);
                }
            }

            if (IsEngineCategory && EngineCategoryDetailsList != null && SelectedEngineCategory != null && SelectedEngineCategory.Any())
            {
                var enginCat = new CrewSearchExperienceType(NavigationContext) { ExperienceType = "Engine Category", ExperienceMonths = EngineCategoryExperienceRequried, ExperienceRange = EnginCatagoryCurrentRank ? CrewExperienceRange.CurrentPosition : CrewExperienceRange.CareerPeriod };

                SelectedEngineCategory.ForEach(x =>
                {
                    if (EngineCategoryDetailsList.Any(y => y.Identifier == x))
                    {
                        enginCat.ExperienceDesc += EngineCategoryDetailsList.FirstOrDefault(y => y.Identifier == x).Description + ",";
                        enginCat.ExperienceId += x + ",";
                    }
                });

                enginCat.ExperienceDesc = enginCat.ExperienceDesc.Remove(enginCat.ExperienceDesc.Length - 1, 1);
                enginCat.ExperienceId = enginCat.ExperienceId.Remove(enginCat.ExperienceId.Length - 1, 1);
                CrewSearchExperienceFilter.Add(enginCat);
            }
        }

        /// <summary>
        /// Checks the same criteria as CanAdd but without the initial-load condition.
        /// </summary>
        bool CanReset()
        {
            return (IsActiveRank || IsVMSExperience ||
                   (IsVesGenType && SelectedVesselTypeGroupId != null) ||
                   (IsVesType && SelectedVesselType != null && SelectedVesselType.Any()) ||
                   (IsEngineMaker && SelectedMaker != null) ||
                   (IsEngineType && SelectedEngineType != null && SelectedEngineType.Any()) ||
                   (IsEngineCategory && SelectedEngineCategory != null && SelectedEngineCategory.Any()));
        }

        /// <summary>
        /// Clears selections first, then restores the default months, then turns every checkbox
        /// off. Setting SelectedMaker to null runs its setter, which empties EngineTypeList.
        /// IsEngineCategory is cleared last, and its setter recomputes IsEngineCategoryEnabled from
        /// the three flags, which are all off by then, so the engine section ends disabled.
        /// </summary>
        void Reset()
        {
            SelectedVesselTypeGroupId = null;

            MainEngineTypeSearch = string.Empty;

            SelectedMaker = null;

            // The items are unticked directly and the handlers are called afterwards, so the
            // selected-id lists and counts are rebuilt from the cleared state.
            VesselTypeList.ToList().ForEach(x => x.IsSelected = false);
            SetVesselTypeSelected();

            EngineCategoryDetailsList.ToList().ForEach(x => x.IsSelected = false);
            EngineTypeList.ToList().ForEach(x => x.IsSelected = false);
            EngineCategorySelection();
            EngineTypeSelection();

            VesselGeneralTypeExperienceRequried = 1;
            VesselTypeExperienceRequried = 1;
            CrewRankExperienceRequried = 1;
            VMSExperienceRequried = 1;
            EngineCategoryExperienceRequried = 1;

            IsVesselTypeEnabled = false;
            IsEngineCategoryEnabled = false;
            IsActiveRank = false;
            IsVMSExperience = false;
            IsVesGenType = false;
            IsVesType = false;
            IsEngineMaker = false;
            IsEngineType = false;
            IsEngineCategory = false;

            // A non-empty previous filter is emptied and the empty list is sent at once, so
            // listeners learn of the reset before the dialog closes.
            if (CrewSearchExperienceFilter != null && CrewSearchExperienceFilter.Any())
            {
                CrewSearchExperienceFilter.Clear();
                Messenger.Default.Send<List<CrewSearchExperienceType>>(CrewSearchExperienceFilter, "CrewSearchExperienceFilter");
            }

            // Arms sending for Close, which rebuilds the filter from the now-cleared checkboxes
            // and sends it again.
            _canSendFilter = true;
        }

        /// <summary>
        /// Leaves LastMonthsDescription unchanged when there are no global settings.
        /// </summary>
        void InitialiseGlobalSettings()
        {
            var gs = VMService.ModuleService.GlobalSettings;

            if (gs != null)
            {
                LastMonthsDescription = gs.OptimiserCalculateVesselTypeExpForLastXMonths;
            }
        }

        /// <summary>
        /// Creates the collections and selection lists before base.Initialise. The loaders, the
        /// selection handlers and SetExperienceFilter call methods on them without null checks.
        /// </summary>
        protected override void Initialise()
        {
            SelectedVesselType = new List<string>();
            CrewSearchExperienceFilter = new List<CrewSearchExperienceType>();
            EngineCategoryDetailsList = new SpecialisedObservableCollection<SearchableDropDownItem>();
            SelectedEngineCategory = new List<string>();
            SelectedEngineType = new List<string>();
            MakerList = new SpecialisedObservableCollection<Lookup>();
            EngineTypeList = new SpecialisedObservableCollection<SearchableDropDownItem>();
            base.Initialise();
        }

        /// <summary>
        /// Releases the previous cancellation token and creates a new one shared by the four
        /// loaders, which run concurrently. Restoration starts only after all four have finished,
        /// because it looks up items in the loaded lists.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            await Task.WhenAll(
                GetVesselTypes(token),
                GetVesselType(token),
                GetEngineCategoryDetails(token),
                GetEngineMakerList(token)
                );

            InitialiseGlobalSettings();

            if (parameter != null)
            {
                // The parameter is used by reference, so SetExperienceFilter later clears and
                // refills the caller's own list.
                CrewSearchExperienceFilter = parameter as List<CrewSearchExperienceType>;

                if (CrewSearchExperienceFilter.Any())
                {
                    CrewSearchExperienceFilter.ForEach(x =>
                    {
                        // Rank and VMS are ticked only when their stored months are non-null.
                        if (x.ExperienceType == "Rank")
                        {
                            CrewRankExperienceRequried = x.ExperienceMonths;
                            IsActiveRank = x.ExperienceMonths != null ? true : false;
                        }
                        else if (x.ExperienceType == "VMS")
                        {
                            VMSExperienceRequried = x.ExperienceMonths;
                            IsVMSExperience = x.ExperienceMonths != null ? true : false;
                        }

                        // The remaining types are restored only when their entry carries a
                        // description.
                        if (!string.IsNullOrWhiteSpace(x.ExperienceDesc))
                        {
                            if (x.ExperienceType == "Vesel Gen. Type")
                            {
                                // A new Lookup is built from the stored description and id instead
                                // of being picked from VesselTypeGroupList.
                                SelectedVesselTypeGroupId = new Lookup { Description = x.ExperienceDesc, Identifier = x.ExperienceId };
                                VesselGeneralTypeExperienceRequried = x.ExperienceMonths;
                                VesGenTypeIsLast36Months = x.ExperienceRange == CrewExperienceRange.Last36Months;
                                IsVesGenType = !string.IsNullOrWhiteSpace(SelectedVesselTypeGroupId.Identifier);
                            }
                            else if (x.ExperienceType == "Vessel Type" && VesselTypeList != null && VesselTypeList.Any())
                            {
                                // Stored ids are split on commas, and ids not found in
                                // VesselTypeList are ignored. Split returns at least one element,
                                // so IsVesType ends up true here.
                                var desc = x.ExperienceDesc.Split(',').ToList();
                                var ids = x.ExperienceId.Split(',').ToList();

                                ids.ToList().ForEach(y =>
                                {
                                    if (VesselTypeList.Any(z => z.Identifier == y))
                                    {
                                        VesselTypeList.FirstOrDefault(z => z.Identifier == y).IsSelected = true;
                                    }
                                });

                                IsVesType = ids.Any();
                                VesselTypeExperienceRequried = x.ExperienceMonths;
                                VesselTypeCurrentRank = x.ExperienceRange == CrewExperienceRange.CurrentPosition;

                                SetVesselTypeSelected();
                            }
                            else if (x.ExperienceType == "Engine Category" && EngineCategoryDetailsList != null && EngineCategoryDetailsList.Any())
                            {
                                // Restored the same way as vessel types, with ids not in
                                // EngineCategoryDetailsList ignored.
                                var ids = x.ExperienceId.Split(',').ToList();

                                ids.ToList().ForEach(y =>
                                {
                                    if (EngineCategoryDetailsList.Any(z => z.Identifier == y))
                                    {
                                        EngineCategoryDetailsList.FirstOrDefault(z => z.Identifier == y).IsSelected = true;
                                    }
                                });

                                IsEngineCategory = ids.Any();
                                EngineCategoryExperienceRequried = x.ExperienceMonths;
                                EnginCatagoryCurrentRank = x.ExperienceRange == CrewExperienceRange.CurrentPosition;

                                EngineCategorySelection();
                            }
                            else if (x.ExperienceType == "Engine Model")
                            {
                                // Only the identifiers are stored here. The matching items are
                                // ticked later by OnSelectedMakerChanged, once the engine maker
                                // entry below sets SelectedMaker and that maker's types load.
                                SelectedEngineType = x.ExperienceId.Split(',').ToList();

                                EngineCategoryExperienceRequried = x.ExperienceMonths;
                                EnginCatagoryCurrentRank = x.ExperienceRange == CrewExperienceRange.CurrentPosition;
                                IsEngineType = SelectedEngineType.Any();
                            }
                        }
                    });

                    // Handled after the loop, so SelectedEngineType is already restored when
                    // setting SelectedMaker starts the engine type load. Its months and range
                    // overwrite any values set by engine model or engine category entries. If the
                    // stored id is not in MakerList, SelectedMaker becomes null and IsEngineMaker
                    // is false.
                    if (CrewSearchExperienceFilter.Any(x => x.ExperienceType == "Engine Maker") && MakerList != null && MakerList.Any())
                    {
                        var enginMaker = CrewSearchExperienceFilter.FirstOrDefault(x => x.ExperienceType == "Engine Maker");

                        if (enginMaker != null)
                        {
                            SelectedMaker = MakerList.FirstOrDefault(y => y.Identifier == enginMaker.ExperienceId);
                            EngineCategoryExperienceRequried = enginMaker.ExperienceMonths;
                            EnginCatagoryCurrentRank = enginMaker.ExperienceRange == CrewExperienceRange.CurrentPosition;
                            IsEngineMaker = SelectedMaker != null;
                        }
                    }

                    // A first entry with a blank ExperienceType empties the whole list.
                    if (CrewSearchExperienceFilter.FirstOrDefault() != null && string.IsNullOrWhiteSpace(CrewSearchExperienceFilter.FirstOrDefault().ExperienceType))
                    {
                        CrewSearchExperienceFilter.Clear();
                    }
                }
            }

            // From here CanAdd can return true. The derived general type flag is raised so its
            // state reflects the restored values.
            _isInitialLoad = true;
            RaisePropertyChanged(() => IsVesselGeneralTypeExperienceRequried);
        }

        /// <summary>
        /// Re-evaluates CanExecute for Add and Reset. Reading the properties creates the commands
        /// if they do not exist yet.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (AddCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }

            if (ResetCommand != null)
            {
                ResetCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Builds and broadcasts the filter only when Add or Reset armed it; base.Close runs in
        /// either case.
        /// </summary>
        public override void Close()
        {
            if (_canSendFilter)
            {
                SetExperienceFilter();
                Messenger.Default.Send<List<CrewSearchExperienceType>>(CrewSearchExperienceFilter, "CrewSearchExperienceFilter");
            }
            base.Close();
        }

        /// <summary>
        /// Empties and releases the lookup collections, selection lists and commands before
        /// base.Cleanup. VesselTypeList gets its own Cleanup call rather than Clear.
        /// </summary>
        public override void Cleanup()
        {
            if (VesselTypeGroupList != null)
            {
                VesselTypeGroupList.Clear();
                VesselTypeGroupList = null;
            }

            if (SelectedVesselTypeGroupId != null)
            {
                SelectedVesselTypeGroupId = null;
            }

            if (VesselTypeList != null)
            {
                VesselTypeList.Cleanup();
                VesselTypeList = null;
            }

            if (SelectedVesselType != null)
            {
                SelectedVesselType.Clear();
                SelectedVesselType = null;
            }

            if (EngineCategoryDetailsList != null)
            {
                EngineCategoryDetailsList.Clear();
                EngineCategoryDetailsList = null;
            }

            if (SelectedEngineCategory != null)
            {
                SelectedEngineCategory = null;
            }

            if (_makerList != null)
            {
                _makerList.Clear();
                _makerList = null;
            }

            if (_engineTypeList != null)
            {
                _engineTypeList.Clear();
                _engineTypeList = null;
            }

            _vesselTypeSelectionCommand = null;
            _addCommand = null;
            _resetCommand = null;
            _vesselTypeSelectionCommand = null;
            _engineTypeSelectionCommand = null;

            base.Cleanup();
        }
    }
}
