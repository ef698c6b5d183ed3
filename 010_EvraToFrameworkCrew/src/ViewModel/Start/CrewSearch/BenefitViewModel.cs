/*
 * Drives a benefits search screen: it loads the filter choices, keeps each list's "All" row in
 * step with the other rows, and turns the chosen filters into one request for the results list.
 * RefreshAsync fills rank categories, crew status types and benefits at the same time, then builds
 * the benefit status rows from the enum with Active preselected. Row callbacks and the skip flags
 * keep "All" rows and SelectedItemCount consistent, and every change re-evaluates CanSearch.
 * Search copies the selected identifiers into the reused _request and hands it to
 * CrewBenefitsList, whose OnRefreshComplete event selects the first result. Initialise must run
 * before RefreshAsync or Search, and Cleanup unhooks and drops what Initialise built.
 */
using System.Linq;
using CrewSearchResultViewModel = EvraTo.Framework.Common.Module.ViewModelBase.CrewSearchResultViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Crew.Model.Enums;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using System.Runtime.Remoting.Messaging;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public class BenefitViewModel : BaseNavigationViewModel
    {
        #region Variable

        /// <summary>
        /// Built once in Initialise and reused by every Search, so a filter whose list is null or
        /// empty keeps whatever value the previous search put into it.
        /// </summary>
        private CrewBenefitsRequest _request;
        private bool _isInactive;
        private string _personalCompanyNumber;
        private SpecialisedObservableCollection<LookupViewModel> _rankCategorysList;
        /// <summary>
        /// Not created in Initialise; GetCrewStatusTypes replaces it with a new collection whenever
        /// the service returns rows.
        /// </summary>
        private SpecialisedObservableCollection<SearchableDropDownItem> _crewStatusTypes;
        private SpecialisedObservableCollection<LookupViewModel> _benefitsList;
        private SpecialisedObservableCollection<LookUpWrapper> _benefitStatusList;
        private List<string> _selectedBenefitType;
        private BenefitCollectionViewModel _crewBenefitsList;
        private string _exportFileName;
        private CrewSeafarerLookupControlViewModel _crewLookup;

        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;
        private RelayCommand _benefitStatusCheckUnchecked;
        private RelayCommand _refreshCommand;

        /// <summary>
        /// Set while this class sets IsSelected on many rows itself, so the row callbacks this
        /// causes return at once instead of recomputing the "All" row and the count for every row.
        /// </summary>
        private bool _skipOnSelectedChanged = false;
        private bool _skipRankCategorysSelectionChangedEvent = false;
        private bool _skipBenefitsListsSelectionChangedEvent = false;

        #endregion

        #region Properties

        public bool IsInactive
        {
            get { return _isInactive; }
            set
            {
                // Only a real change notifies bindings and re-evaluates commands; CanSearch treats
                // IsInactive alone as enough to search.
                if (Set(() => IsInactive, ref _isInactive, value))
                {
                    RaisePropertyChanged(nameof(IsInactive));
                    RaiseCommandChanges();
                }
            }
        }

        public string PersonalCompanyNumber 
        {
            get { return _personalCompanyNumber; }
            set
            {
                if (Set(() => PersonalCompanyNumber, ref _personalCompanyNumber, value))
                {
                    // A non-blank number forces inactive crew into the search. Setting the number
                    // blank or null never turns IsInactive back off, which is why Clear resets it
                    // separately.
                    if(!string.IsNullOrWhiteSpace(PersonalCompanyNumber))
                    {
                        IsInactive = true;
                    }    
                    RaisePropertyChanged(nameof(PersonalCompanyNumber));
                    RaiseCommandChanges();
                }
            }
        }

        public SpecialisedObservableCollection<LookupViewModel> RankCategoryList
        {
            get { return _rankCategorysList; }
            set { Set(() => RankCategoryList, ref _rankCategorysList, value); }
        }

        public SpecialisedObservableCollection<SearchableDropDownItem> CrewStatustTypes
        {
            get { return _crewStatusTypes; }
            set { Set(() => CrewStatustTypes, ref _crewStatusTypes, value); }
        }

        public SpecialisedObservableCollection<LookupViewModel> BenefitsList
        {
            get { return _benefitsList; }
            set { Set(() => BenefitsList, ref _benefitsList, value); }
        }

        public SpecialisedObservableCollection<LookUpWrapper> BenefitStatusList
        {
            get { return _benefitStatusList; }
            set { Set(() => BenefitStatusList, ref _benefitStatusList, value); }
        }

        public List<string> SelectedBenefitType
        {
            get { return _selectedBenefitType; }
            set { Set(() => SelectedBenefitType, ref _selectedBenefitType, value); }
        }

        public BenefitCollectionViewModel CrewBenefitsList
        {
            get { return _crewBenefitsList; }
            set { Set(() => CrewBenefitsList, ref _crewBenefitsList, value); }
        }

        public string ExportFileName
        {
            get { return _exportFileName; }
            set { Set(() => ExportFileName, ref _exportFileName, value); }
        }

        public CrewSeafarerLookupControlViewModel CrewLookup
        {
            get { return _crewLookup; }
            set { Set(() => CrewLookup, ref _crewLookup, value); }
        }

        public RelayCommand SearchCommand
        {
            // Search is enabled only while CanSearch holds, i.e. while at least one filter is set.
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch)); }
        }

        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(Clear)); }
        }

        public RelayCommand BenefitStatusCheckUnchecked
        {
            get { return _benefitStatusCheckUnchecked ?? (_benefitStatusCheckUnchecked = new RelayCommand(SetNumberOfBenefitStatusSelected)); }
        }

        public RelayCommand RefreshCommand
        {
            // Has no CanExecute of its own, but Search checks CanSearch itself, so refreshing with
            // no filter set does nothing.
            get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(Search)); }
        }

        #endregion

        #region Constructor

        public BenefitViewModel()
            : base("Benefits",
                  "Benefits",
                  new ResourceIcon("BenefitsGemoetry"))
        {
        }

        #endregion

        #region Events

        /// <summary>
        /// Handed to the crew lookup in Initialise. A chosen crew member's CrewId becomes the
        /// company number, which also sets IsInactive. A null selection leaves the previous number
        /// in place.
        /// </summary>
        private void SelectedCrewChanged(BaseScrollItem<CrewSearchResultViewModel> selectedCrew)
        {
            if (selectedCrew != null && selectedCrew.Entity != null)
            {
                PersonalCompanyNumber = selectedCrew.Entity.CrewId;
            }

            RaiseCommandChanges();
        }

        #endregion

        #region Rank Category

        /// <summary>
        /// A cancelled call leaves result null, so the list is emptied and not refilled.
        /// </summary>
        private async Task GetRankCategorysDetailsAsync(System.Threading.CancellationToken token)
        {
            List<Lookup> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetRankCategory(token);
                // The added row has no Identifier; OnRankCategorySelectionChanged and Search both
                // treat a blank Identifier as the "All" row.
                result.Insert(0, new Lookup()
                {
                    Description = "All Rank Category",
                });
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Old rows are reset before the new ones are added so that repeated refreshes do not
            // stack duplicates.
            if (RankCategoryList != null && RankCategoryList.Any())
            {
                RankCategoryList.Reset();
            }

            if (RankCategoryList != null && result != null && result.Any())
            {
                RankCategoryList.AddRange(result.Select(x => new LookupViewModel(x, NavigationContext, OnRankCategorySelectionChanged)).ToList());
            }
        }

        /// <summary>
        /// Triggered when IsSelected property for a LookUp in RankCategoryList changed
        /// </summary>
        /// <param name="selectedItem"></param>
        private void OnRankCategorySelectionChanged(LookupViewModel selectedItem)
        {
            // If the "All" row changed, every other row copies its state. If a real row changed,
            // the "All" row becomes selected only when every real row is selected. For example,
            // with three real rows of which two are selected, the "All" row is unchecked; checking
            // the third row checks it. The count covers real rows only.
            if (!_skipRankCategorysSelectionChangedEvent)
            {
                if (selectedItem != null && string.IsNullOrWhiteSpace(selectedItem.Identifier) 
                    && RankCategoryList != null && RankCategoryList.Any(x => !string.IsNullOrWhiteSpace(x.Identifier)))
                {
                    _skipRankCategorysSelectionChangedEvent = true;
                    RankCategoryList.Where(x => !Equals(x, selectedItem)).ToList().ForEach(x => x.IsSelected = selectedItem.IsSelected);
                    _skipRankCategorysSelectionChangedEvent = false;
                }
                else if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.Identifier) 
                    && RankCategoryList != null && RankCategoryList.Any(x => string.IsNullOrWhiteSpace(x.Identifier)))
                {
                    _skipRankCategorysSelectionChangedEvent = true;
                    RankCategoryList.First(x => string.IsNullOrWhiteSpace(x.Identifier)).IsSelected =
                        RankCategoryList.Any(x => !string.IsNullOrWhiteSpace(x.Identifier)) ? RankCategoryList.Where(x => !string.IsNullOrWhiteSpace(x.Identifier)).All(x => x.IsSelected) : false;
                    _skipRankCategorysSelectionChangedEvent = false;
                }

                if (RankCategoryList != null)
                {
                    RankCategoryList.SelectedItemCount = RankCategoryList.Count(x => !string.IsNullOrWhiteSpace(x.Identifier) && x.IsSelected);
                }
            }

            RaiseCommandChanges();
        }

        #endregion

        #region Crew Status Types

        /// <summary>
        /// Status rows come from the crew movement types; the "All" row is recognised by its "All
        /// Status" description rather than by a blank Identifier.
        /// </summary>
        private async Task GetCrewStatusTypes(System.Threading.CancellationToken token)
        {
            List<Lookup> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetCrewMovementTypes(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (CrewStatustTypes != null && CrewStatustTypes.Any())
            {
                CrewStatustTypes.Clear();
            }

            if (result != null && result.Any())
            {
                // Each real row's callback passes its Identifier; the handler compares it with
                // "All Status" only to tell it apart from the "All" row.
                CrewStatustTypes = new SpecialisedObservableCollection<SearchableDropDownItem>();
                CrewStatustTypes.Add(new SearchableDropDownItem(() => SetNumberOfSelectedCrewStatusTypes("All Status")) { Description = "All Status" });
                CrewStatustTypes.AddRange(result.Select(x => new SearchableDropDownItem(() =>
                {
                    SetNumberOfSelectedCrewStatusTypes(x.Identifier);
                })
                {
                    Identifier = x.Identifier,
                    Description = x.Description
                }).ToList());
            }

            // Called with null so the else-if branch runs once: the "All" row and
            // SelectedItemCount are synced to the rows just loaded, or the call does nothing when
            // the list is null or empty.
            SetNumberOfSelectedCrewStatusTypes(null);
        }

        /// <summary>
        /// Triggered when IsSelected property for an item in CrewStatustTypes changed
        /// </summary>
        /// <param name="description"></param>
        private void SetNumberOfSelectedCrewStatusTypes(string description)
        {
            // The guard also stops the IsSelected changes made below from re-entering through each
            // row's callback.
            if (CrewStatustTypes != null && CrewStatustTypes.Any() && !_skipOnSelectedChanged )
            {
                var allItemInCrewStatusTypes = CrewStatustTypes.FirstOrDefault(x => Equals(x.Description, "All Status"));
                // Checking "All" selects every row. The count leaves out the "All" row itself, so
                // five rows give 4.
                if (allItemInCrewStatusTypes != null && allItemInCrewStatusTypes.IsSelected && Equals(description, "All Status"))
                {
                    _skipOnSelectedChanged = true;
                    CrewStatustTypes.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    CrewStatustTypes.SelectedItemCount = CrewStatustTypes.Count() - 1;
                }

                // Unchecking "All" clears every row; the else-if runs only for a real row or the
                // initial null call.
                if (allItemInCrewStatusTypes != null && !allItemInCrewStatusTypes.IsSelected && Equals(description, "All Status"))
                {
                    _skipOnSelectedChanged = true;
                    CrewStatustTypes.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    CrewStatustTypes.SelectedItemCount = 0;
                }
                else if (!Equals(description, "All Status"))
                {
                    // "All" is selected only when there is at least one real row and every real
                    // row is selected.
                    var items = CrewStatustTypes.Where(x => !Equals(x.Description, "All Status")).ToList();
                    _skipOnSelectedChanged = true;
                    allItemInCrewStatusTypes.IsSelected = items.Any() && items.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    // When "All" is unchecked it is not among the selected rows, so the plain
                    // count already counts only real rows.
                    CrewStatustTypes.SelectedItemCount = allItemInCrewStatusTypes.IsSelected ? CrewStatustTypes.Count() - 1 : CrewStatustTypes.Count(x => x.IsSelected);
                }

                RaiseCommandChanges();
            }
        }
        #endregion

        #region Benefits Lists
        /// <summary>
        /// Uses GetCurrentCancellationToken rather than a parameter. On cancellation or an empty
        /// result the existing list is left untouched, unlike the rank categories, which are
        /// emptied.
        /// </summary>
        private async Task FetchBenefitsList()
        {
            List<TableAttribute> data = null;
            AddIsBusy();
            try
            {
                // Benefit types come from the "Benefits" table attributes and are ordered by
                // AttributeName for display.
                data = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("Benefits", GetCurrentCancellationToken());
                data = new List<TableAttribute>(data.OrderBy(x => x.AttributeName));
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            List<Lookup> result;
            if (data != null && data.Any())
            {
                // The "All Benefits" row has no Identifier. Each real row's Identifier is the
                // attribute's BitValue as text, and Search sends these values as BenefitTypeIds.
                result = new List<Lookup>() { new Lookup() { Description = "All Benefits" } };
                result.AddRange(data.Select(x => new Lookup()
                {
                    Description = x.AttributeName,
                    Identifier = x.BitValue.ToString()
                }).ToList());

                if (BenefitsList != null && result != null && result.Any())
                {
                    BenefitsList.Reset();
                    BenefitsList.AddRange(result.Select(x => new LookupViewModel(x, NavigationContext, OnBenefitsListSelectionChanged)).ToList());
                }
            }
        }

        /// <summary>
        /// Triggered when IsSelected property for a LookUp in BenefitsList changed
        /// </summary>
        /// <param name="selectedItem"></param>
        private void OnBenefitsListSelectionChanged(LookupViewModel selectedItem)
        {
            // Keeps the "All Benefits" row and the real rows in step by the same rule as the rank
            // category list, using its own skip flag.
            if (!_skipBenefitsListsSelectionChangedEvent)
            {
                if (selectedItem != null && string.IsNullOrWhiteSpace(selectedItem.Identifier)
                    && BenefitsList != null && BenefitsList.Any(x => !string.IsNullOrWhiteSpace(x.Identifier)))
                {
                    _skipBenefitsListsSelectionChangedEvent = true;
                    BenefitsList.Where(x => !Equals(x, selectedItem)).ToList().ForEach(x => x.IsSelected = selectedItem.IsSelected);
                    _skipBenefitsListsSelectionChangedEvent = false;
                }
                else if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.Identifier)
                    && BenefitsList != null && BenefitsList.Any(x => string.IsNullOrWhiteSpace(x.Identifier)))
                {
                    // With no real rows the "All" row is forced off; it cannot show as selected
                    // over an empty list.
                    _skipBenefitsListsSelectionChangedEvent = true;
                    BenefitsList.First(x => string.IsNullOrWhiteSpace(x.Identifier)).IsSelected =
                        BenefitsList.Any(x => !string.IsNullOrWhiteSpace(x.Identifier)) ? BenefitsList.Where(x => !string.IsNullOrWhiteSpace(x.Identifier)).All(x => x.IsSelected) : false;
                    _skipBenefitsListsSelectionChangedEvent = false;
                }

                if (BenefitsList != null)
                {
                    // The blank-Identifier row is left out, so selecting "All" with four benefits
                    // gives a count of 4.
                    BenefitsList.SelectedItemCount = BenefitsList.Count(x => !string.IsNullOrWhiteSpace(x.Identifier) && x.IsSelected);
                }
            }

            RaiseCommandChanges();
        }
        #endregion
        #region Benefit Status List
        /// <summary>
        /// Runs through BenefitStatusCheckUnchecked when a status row is ticked or unticked; it
        /// recounts the selected rows and re-evaluates the commands.
        /// </summary>
        private void SetNumberOfBenefitStatusSelected()
        {
            if (BenefitStatusList != null)
            {
                BenefitStatusList.SelectedItemCount = BenefitStatusList.Where(x => x.IsSelected).Count();
                RaisePropertyChanged(nameof(SetNumberOfBenefitStatusSelected));
            }

            RaiseCommandChanges();
        }
        #endregion

        #region Crew Benefits Lists
        /// <summary>
        /// Runs from both SearchCommand and RefreshCommand. It is async void, so callers cannot
        /// await it; results arrive through CrewBenefitsList and its OnRefreshComplete event.
        /// </summary>
        public async void Search()
        {
            if (CanSearch())
            {
                // _request is null before Initialise and after Cleanup, and then nothing is sent.
                if (_request != null)
                {
                    _request.PersonalCompanyNumber = PersonalCompanyNumber;
                    _request.IsIncludeInactive = IsInactive;
                }

                if (_request != null && RankCategoryList != null && RankCategoryList.Any())
                {
                    // The null-Identifier filter drops the "All" row, so only real rank category
                    // ids are sent; selecting "All" with three categories sends those three ids.
                    _request.RankCategoryIds = RankCategoryList.Where(y => y.IsSelected && y.Identifier != null).Select(x => x.Identifier).ToList();
                }

                if (_request != null && CrewStatustTypes != null && CrewStatustTypes.Any())
                {
                    _request.StatusIds = CrewStatustTypes.Where(y => y.IsSelected && y.Identifier != null).Select(x => x.Identifier).ToList();
                }
                
                if (_request != null && BenefitsList != null && BenefitsList.Any())
                {
                    _request.BenefitTypeIds = BenefitsList.Where(y => y.IsSelected && y.Identifier != null).Select(x => x.Identifier).ToList();
                }

                // Status ids are the enum key values given to each row in RefreshAsync.
                if (_request != null && BenefitStatusList != null && BenefitStatusList.Any())
                {
                    _request.BenefitStatus = BenefitStatusList.Where(y => y.IsSelected && y.LookUp != null)
                        .Select(x => x.LookUp.Identifier).ToList();
                }

                // Rows are picked up in OnCrewBenefitsListRefreshComplete, not here.
                if (_request != null && CrewBenefitsList != null)
                {
                    await CrewBenefitsList.RefreshAsync(_request);
                }
            }
        }

        /// <summary>
        /// Handler for CrewBenefitsList.OnRefreshComplete, hooked in Initialise and unhooked in
        /// Cleanup. It re-evaluates the list's commands and selects its first row when there is
        /// one.
        /// </summary>
        private void OnCrewBenefitsListRefreshComplete()
        {
            if (CrewBenefitsList != null)
            {
                CrewBenefitsList.RaiseCommandChange();
            }

            if (CrewBenefitsList != null && CrewBenefitsList.Any())
            {
                CrewBenefitsList.SelectedItem = CrewBenefitsList.First();
            }
        }
        #endregion CrewBenefitsLists

        private bool CanSearch()
        {
            // Any selected row counts, including an "All" row, as does a non-null company number
            // (even an empty string) or IsInactive. After RefreshAsync the Active status row is
            // preselected, so this starts out true.
            return (RankCategoryList != null && RankCategoryList.Any(x => x.IsSelected))
                || (CrewStatustTypes != null && CrewStatustTypes.Any(x => x.IsSelected))
                || (BenefitsList != null && BenefitsList.Any(x => x.IsSelected))
                || (BenefitStatusList != null && BenefitStatusList.Any(x => x.IsSelected))
                || (PersonalCompanyNumber != null || IsInactive);
        }

        /// <summary>
        /// Deselects every filter, resets the crew lookup and empties the results, then sets each
        /// SelectedItemCount to 0 directly rather than relying on the row callbacks.
        /// </summary>
        private void Clear()
        {
            if (RankCategoryList != null)
            {
                RankCategoryList.ToList().ForEach(x => x.IsSelected = false);
                RankCategoryList.SelectedItemCount = 0;
            }

            if (CrewStatustTypes != null)
            {
                CrewStatustTypes.ToList().ForEach(x => x.IsSelected = false);
                CrewStatustTypes.SelectedItemCount = 0;
            }

            if (BenefitsList != null)
            {
                BenefitsList.ToList().ForEach(x => x.IsSelected = false);
                BenefitsList.SelectedItemCount = 0;
            }

            if (BenefitStatusList != null)
            {
                BenefitStatusList.ToList().ForEach(x => x.IsSelected = false);
                BenefitStatusList.SelectedItemCount = 0;
            }

            if (CrewLookup != null)
            {
                // Resetting the lookup and clearing its selection keeps SelectedCrewChanged from
                // putting the old crew number back.
                CrewLookup.Reset();
                CrewLookup.SelectedItem = null;
            }

            // Setting the number to null never changes IsInactive, so IsInactive is reset
            // explicitly further down.
            PersonalCompanyNumber = null;
            if (CrewBenefitsList != null && CrewBenefitsList.Any())
            {
                CrewBenefitsList.Clear();
            }

            IsInactive = false;

            RaiseCommandChanges();
        }

        #region Implementation

        /// <summary>
        /// Creates the rank and benefit collections, the results list, the crew lookup and the
        /// reusable request. The status and benefit status lists are built later, in
        /// GetCrewStatusTypes and RefreshAsync.
        /// </summary>
        protected override void Initialise()
        {
            // The timestamp goes down to milliseconds, so two exports a second apart still get
            // different file names.
            ExportFileName = $"Benefits_{DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_fff")}";
            SelectedBenefitType = new List<string>();

            RankCategoryList = new SpecialisedObservableCollection<LookupViewModel>(NavigationContext);
            BenefitsList = new SpecialisedObservableCollection<LookupViewModel>();

            // The refresh-complete handler is hooked before any search can run, so the first
            // result is always auto-selected.
            CrewBenefitsList = new BenefitCollectionViewModel(NavigationContext);
            CrewBenefitsList.OnRefreshComplete += OnCrewBenefitsListRefreshComplete;
            CrewBenefitsList.CreateBenefitsActions();

            CrewLookup = new CrewSeafarerLookupControlViewModel(NavigationContext, SelectedCrewChanged, true);

            _request = new CrewBenefitsRequest();

            base.Initialise();
        }

        /// <summary>
        /// Each call creates a new cancellation token for the rank category and status loads. The
        /// three loads run together, and the benefit status rows are rebuilt only after all of them
        /// finish.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            var token = CreateCurrentCancelationToken();
        
            await Task.WhenAll(GetRankCategorysDetailsAsync(token), 
                GetCrewStatusTypes(token), 
                FetchBenefitsList());

            // One row per CrewSearchBenefitStatus value, keyed by its key value. Only rows whose
            // key equals Active's start selected, so the count below starts at 1.
            BenefitStatusList = new SpecialisedObservableCollection<LookUpWrapper>(Enum.GetValues(typeof(CrewSearchBenefitStatus))
                .OfType<CrewSearchBenefitStatus>().ToList()
                .Select(x => new LookUpWrapper()
                {
                    IsSelected = EnumsHelper.GetKeyValue(x) == EnumsHelper.GetKeyValue(CrewSearchBenefitStatus.Active),
                    LookUp = new Lookup
                    {
                        Description = EnumsHelper.GetDescription(x),
                        Identifier = EnumsHelper.GetKeyValue(x),
                    }
                }).ToList());

            if (BenefitStatusList != null)
            {
                BenefitStatusList.SelectedItemCount = BenefitStatusList.Where(x => x.IsSelected).Count();
            }

            // The preselected Active row makes CanSearch true, so the search button is refreshed
            // here.
            RaiseCommandChanges();

            await base.RefreshAsync(parameter);
        }

        /// <summary>
        /// The commands are created lazily by their getters, so only those that already exist are
        /// notified. RefreshCommand has no CanExecute and is not included.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_searchCommand != null)
            {
                _searchCommand.RaiseCanExecuteChanged();
            }

            if (_clearCommand != null)
            {
                _clearCommand.RaiseCanExecuteChanged();
            }

            if (_benefitStatusCheckUnchecked != null)
            {
                _benefitStatusCheckUnchecked.RaiseCanExecuteChanged();
            }

            if (CrewBenefitsList != null)
            {
                CrewBenefitsList.RaiseCommandChange();
            }
        }

        /// <summary>
        /// Releases everything Initialise and RefreshAsync built and nulls the fields, so the view
        /// model needs Initialise again before reuse.
        /// </summary>
        public override void Cleanup()
        {
            if (RankCategoryList != null)
            {
                RankCategoryList.Cleanup();
                RankCategoryList = null;
            }

            if (CrewStatustTypes != null)
            {
                CrewStatustTypes.Cleanup();
                CrewStatustTypes = null;
            }

            if (BenefitsList != null)
            {
                BenefitsList.Cleanup();
                BenefitsList = null;
            }    
            
            if (BenefitStatusList != null)
            {
                BenefitStatusList.Cleanup();
                BenefitStatusList = null;
            }

            if (CrewBenefitsList != null)
            {
                // The handler is unhooked before the results list is cleaned up, so a late refresh
                // completion no longer reaches this view model.
                CrewBenefitsList.OnRefreshComplete -= OnCrewBenefitsListRefreshComplete;
                CrewBenefitsList.Cleanup();
                CrewBenefitsList = null;
            }

            if (SelectedBenefitType != null)
            {
                SelectedBenefitType.Clear();
                SelectedBenefitType = null;
            }

            if (CrewLookup != null)
            {
                CrewLookup.Cleanup();
                CrewLookup = null;
            }

            // Dropping the commands makes their getters build new instances if they are read again
            // after cleanup.
            _benefitStatusCheckUnchecked = null;
            _searchCommand = null;
            _clearCommand = null;
            _request = null;
            _refreshCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
