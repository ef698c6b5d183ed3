/*
 * Drives the crew working-list side list: it loads crew entries from one of three sources, filters
 * them by name, keeps a selection and removes entries. Each load goes through GetItems. GetItems
 * first runs InitialiseTabs to rebuild the drop-down of list types and derive the list-source
 * flags from the navigation Parameter. It then reads the recent list from user preferences, an
 * operational list from a JSON file, or a paged list from the crewing data service. Choosing a
 * drop-down entry sets Parameter and calls Refresh, so the flags are recomputed on the next load
 * rather than kept from the choice. Messenger subscriptions made in the constructor reload or
 * patch the list when planning or personal details change, and Cleanup undoes them.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.BioData
{
    #region Namespaces.

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;

    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;

    using Microsoft.Practices.ServiceLocation;

    using Newtonsoft.Json;

    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Crew;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Crew;

    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.Events;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.Module.ViewModel.Crew;
    using EvraTo.Framework.Common.Module.ViewModel.Crew.UserPreference;
    using EvraTo.Framework.Common.ModuleNavigation.Crew;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
    #endregion Namespaces.

    /// <summary>
    /// Items are BaseScrollItem wrappers around CrewWorkingList; the collection, the filtered View,
    /// SelectedItem, Parameter and Refresh used throughout come from the base side-list class.
    /// </summary>
    public class BioDataItemsViewModel : SideListViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Fields.

        /// <summary>
        /// Crew id taken from a navigation parameter that asked to discard the previous selection;
        /// ExecuteOnRefreshComplete selects that crew once after a load and then clears it.
        /// </summary>
        private string _navCrewId;

        /// <summary>
        /// Name filter whose FilterChanged event re-filters the View; its SearchText is read by
        /// OnFilterItemRequested.
        /// </summary>
        private WorkingListSideListFilterViewModel _sideListFilter;

        /// <summary>
        /// Key of the CrewWorkingListType used for the server query; InitialiseTabs writes the
        /// field directly, leaving it null when the recent or an operational list is active.
        /// </summary>
        private string _selectedWorkingListTypeId;

        /// <summary>
        /// One of four list-source flags (recent, standard, mobilisation, operational) that
        /// InitialiseTabs and OnSelectedWorkingListTypeChanged set together; GetItems and the
        /// command predicates branch on them.
        /// </summary>
        private bool _isRecentWorkingListSelected;

        private bool _isStandardWorkingListSelected;

        private bool _isMobilisationWorkingListSelected;

        /// <summary>
        /// Drop-down entries: one per CrewingWorkingListType value, followed by one per file found
        /// in the operational list directory.
        /// </summary>
        private List<Lookup> _workingListTypes;

        /// <summary>
        /// Drop-down entry currently chosen; for an operational list its Description is also the
        /// JSON file name without extension.
        /// </summary>
        private Lookup _userSelectedWorkingListType;

        private bool _isOperationalWorkingListSelected;

        /// <summary>
        /// True when the last scan of the operational list directory found at least one file.
        /// </summary>
        private bool _isAnyOWLTypeItemExists;

        private RelayCommand _copyWorkingListDetailToClipboardCommand;

        private RelayCommand<BaseScrollItem<CrewWorkingList>> _removeCrewCommand;

        private RelayCommand _removeAllCrewCommand;

        private RelayCommand _refreshWorkingListCommand;
        #endregion Fields.

        #region Properties.

        public WorkingListSideListFilterViewModel SideListFilter
        {
            get
            {
                return _sideListFilter;
            }
        }

        public List<string> CrewIdList
        {
            get
            {
                // Returns null rather than an empty list when nothing is loaded, so callers check
                // for null before calling Any; items without an entity contribute a null id, so
                // the count matches the number of loaded items.
                return this.Any() ? this.Select(x => x.Entity != null ? x.Entity.CrewId : null).ToList() : null;
            }
        }

        public string SelectedWorkingListTypeId
        {
            get
            {
                return _selectedWorkingListTypeId;
            }
            set
            {
                // Set returns false for an unchanged value, so reassigning the same id neither
                // sends a message nor reloads. On a change, the navigation context id is sent with
                // the list's description as the messenger token, so only listeners registered for
                // that list type receive it.
                if (Set(() => SelectedWorkingListTypeId, ref _selectedWorkingListTypeId, value))
                {
                    if (SelectedWorkingListTypeId == CrewWorkingListType.MobilisationList.GetKeyValue()
                        && NavigationContext != null)
                    {
                        MessengerInstance.Send(NavigationContext.ID, CrewWorkingListType.MobilisationList.GetDescription().ToString());
                    }
                    if (SelectedWorkingListTypeId == CrewWorkingListType.StandardList.GetKeyValue()
                        && NavigationContext != null)
                    {
                        MessengerInstance.Send(NavigationContext.ID, CrewWorkingListType.StandardList.GetDescription().ToString());
                    }
                    // Reload runs after the messages, so GetItems sees the new key.
                    Refresh();
                }
            }
        }

        public bool IsRecentWorkingListSelected
        {
            get
            {
                return _isRecentWorkingListSelected;
            }
            set
            {
                Set(() => IsRecentWorkingListSelected, ref _isRecentWorkingListSelected, value);
            }
        }

        public bool IsStandardWorkingListSelected
        {
            get
            {
                return _isStandardWorkingListSelected;
            }
            set
            {
                Set(() => IsStandardWorkingListSelected, ref _isStandardWorkingListSelected, value);
            }
        }

        public bool IsMobilisationWorkingListSelected
        {
            get
            {
                return _isMobilisationWorkingListSelected;
            }
            set
            {
                Set(() => IsMobilisationWorkingListSelected, ref _isMobilisationWorkingListSelected, value);
            }
        }

        private CrewWorkingListType? SelectedWorkingListType
        {
            get
            {
                // Parses the stored key back into the nullable enum that GetItems places in the
                // CrewSearchRequest.
                return SelectedWorkingListTypeId.TryGetEnumById<CrewWorkingListType>();
            }
        }

        public List<Lookup> WorkingListTypes
        {
            get
            {
                return _workingListTypes;
            }
            set
            {
                Set(() => WorkingListTypes, ref _workingListTypes, value);
            }
        }

        public Lookup UserSelectedWorkingListType
        {
            get
            {
                return _userSelectedWorkingListType;
            }
            set
            {
                // OnSelectedWorkingListTypeChanged runs whether or not Set reported a change, so
                // reassigning the same non-null entry still recomputes the flags and reloads,
                // while assigning null does nothing further.
                Set(() => UserSelectedWorkingListType, ref _userSelectedWorkingListType, value);
                OnSelectedWorkingListTypeChanged();
            }
        }

        public bool IsOperationalWorkingListSelected
        {
            get
            {
                return _isOperationalWorkingListSelected;
            }
            set
            {
                Set(() => IsOperationalWorkingListSelected, ref _isOperationalWorkingListSelected, value);
                // IsEnableRemoveForOWL is computed from this flag, so its bindings are notified
                // here as well.
                RaisePropertyChanged(() => IsEnableRemoveForOWL);
            }
        }

        public bool IsEnableRemoveForOWL
        {
            get
            {
                // Removal from an operational list needs both that list to be active and the Crew
                // module security key to grant permission; the permission is looked up again on
                // every read.
                return IsOperationalWorkingListSelected && VMService.ModuleService.GetSecurityKey("Crew", "9372DE8F-28C3-4CF8-B0AB-7CCBBE6DE582").Permission;
            }
        }

        public bool IsAnyOWLTypeItemExists
        {
            get
            {
                return _isAnyOWLTypeItemExists;
            }
            set
            {
                Set(() => IsAnyOWLTypeItemExists, ref _isAnyOWLTypeItemExists, value);
            }
        }
        #endregion Properties.

        #region Commands.

        public RelayCommand CopyWorkingListDetailToClipboardCommand
        {
            get
            {
                // Commands are created lazily on first access, which is why RaiseCommandChanges
                // checks each backing field for null.
                return _copyWorkingListDetailToClipboardCommand ?? (_copyWorkingListDetailToClipboardCommand = new RelayCommand(
                           CopyWorkingListDetailToClipboard,
                           CanCopyWorkingListDetailToClipboard));
            }
        }

        public RelayCommand<BaseScrollItem<CrewWorkingList>> RemoveCrewCommand
        {
            get
            {
                // The command parameter is the single list item to remove, and the same item is
                // handed to the CanExecute predicate.
                return _removeCrewCommand ?? (_removeCrewCommand = new RelayCommand<BaseScrollItem<CrewWorkingList>>(
                           RemoveCrewFromWorkingList,
                           CanRemoveCrewFromWorkingList));
            }
        }

        public RelayCommand RemoveAllCrewCommand
        {
            get
            {
                return _removeAllCrewCommand ?? (_removeAllCrewCommand = new RelayCommand(
                           RemoveAllCrewFromWorkingList,
                           CanRemoveAllCrewFromWorkingList));
            }
        }

        public RelayCommand RefreshWorkingListCommand
        {
            get
            {
                // Has no CanExecute predicate, so it is always enabled and RaiseCommandChanges
                // does not touch it.
                return _refreshWorkingListCommand ?? (_refreshWorkingListCommand = new RelayCommand(RefreshWorkingList));
            }
        }
        #endregion Commands

        #region Constructor.

        /// <summary>
        /// Wires the side-list filter, messenger subscriptions, busy-state changes, the view filter
        /// and the refresh-complete hook; Cleanup reverses the filter, busy, refresh-complete and
        /// messenger hookups.
        /// </summary>
        public BioDataItemsViewModel(INavigationContext navigationContext)
            : base(navigationContext, "Crew")
        {
            _sideListFilter = new WorkingListSideListFilterViewModel(navigationContext);
            _sideListFilter.FilterChanged += SideListFilter_FilterChanged;

            Messenger.Default.Register<EntityChangedMessage<CrewPersonalDetailsEntityResponse>>(this, PersonalDetailEntityChanged);
            Messenger.Default.Register<EntityChangedMessage<EvraTo.Contracts.Custom.Crew.CrewServicePlannedDetail>>(this, PlanningDetailsChanged);
            // String messages sent with the token RefreshWorkingListLookup rebuild the drop-down
            // and try to keep the current choice.
            Messenger.Default.Register<String>(this, "RefreshWorkingListLookup", RefreshWorkingListLookup);

            navigationContext.IsBusyChanged += OnNavigationContextIsBusyChanged;

            View.Filter += OnFilterItemRequested;
            OnRefreshComplete += ExecuteOnRefreshComplete;

            // Starts as an empty list rather than null so bindings have something before the first
            // load fills it.
            WorkingListTypes = new List<Lookup>();

            AutoPage = true;
        }

        // For the design-time
        public BioDataItemsViewModel()
        {
            // Designer constructor: no data, commands or subscriptions are set up.
            if (IsInDesignMode)
            {
            }
        }
        #endregion Constructor.

        #region Functions.

        #region Loading of data & Navigation.

        /// <summary>
        /// Produces the result the base class pages through. The source read depends on the flags
        /// InitialiseTabs derives from parameter, and the local sources return every entry in one
        /// result whose TotalRecords equals the entry count.
        /// </summary>
        protected override async Task<ScrollResult<List<BaseScrollItem<CrewWorkingList>>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            // Server pages hold 2000 entries, overriding whatever size the caller requested.
            request.PageSize = 2000;
            // Records whether no list-type key was set before InitialiseTabs runs. The two sends
            // below fire only in that case, when the parameter now selects the mobilisation or
            // standard list, and they broadcast what the SelectedWorkingListTypeId setter would on
            // a user change.
            var isWorkingListExisting = _selectedWorkingListTypeId == null;
            EvraTo.DataServices.Shared.PagedResponse<List<CrewWorkingList>> data = null;
            // Must come before the branches below, because it rebuilds the drop-down and sets the
            // flags and the type key they read.
            InitialiseTabs(parameter);

            if (isWorkingListExisting && _selectedWorkingListTypeId == CrewWorkingListType.MobilisationList.GetKeyValue() && NavigationContext != null)
            {
                Messenger.Default.Send(NavigationContext.ID, CrewWorkingListType.MobilisationList.GetDescription());
            }
            if (isWorkingListExisting && _selectedWorkingListTypeId == CrewWorkingListType.StandardList.GetKeyValue() && NavigationContext != null)
            {
                Messenger.Default.Send(NavigationContext.ID, CrewWorkingListType.StandardList.GetDescription());
            }
            // SelectedWorkingListType is derived from the key InitialiseTabs just wrote to the
            // field, bypassing the setter, so its change has to be announced here.
            RaisePropertyChanged(() => SelectedWorkingListType);

            if (IsRecentWorkingListSelected)
            {
                // The recent list comes from locally stored user preferences, not the server, and
                // each entry keeps its stored TimeStamp.
                var recentlist = UserPreferenceFactory.CrewWorkingList.GetObjectList();
                data = new EvraTo.DataServices.Shared.PagedResponse<List<CrewWorkingList>>
                           {
                               Result = new List<CrewWorkingList>()
                           };
                data.Result.AddRange(
                    recentlist.Select(
                        res => new CrewWorkingList()
                                   {
                                       CrewId = res.CrewID,
                                       CrewForeName = res.CrewForeName,
                                       CrewSurName = res.CrewSurName,
                                       PersonalCompanyNumber = res.PCN,
                                       CrewNationalityId = res.Nationality,
                                       CrewRank = res.Rank,
                                       TimeStamp = res.TimeStamp
                                   }));
                data.TotalRecords = data.Result.Count;
            }
            else if (IsOperationalWorkingListSelected && UserSelectedWorkingListType != null)
            {
                List<CrewWorkingListUserPreferenceDetail> dataObjects = null;
                string operationalListDirectoryPath = SharedFunctions.GetOperationalWorkingListDirectoryPath();
                // The file is looked up as the drop-down Description plus .json; a missing file
                // yields an empty list rather than an error.
                string filePath = Path.Combine(operationalListDirectoryPath, UserSelectedWorkingListType.Description + ".json");
                if (File.Exists(filePath))
                {
                    var jsonData = File.ReadAllText(filePath);
                    dataObjects = JsonConvert.DeserializeObject<List<CrewWorkingListUserPreferenceDetail>>(jsonData);
                }
                data = new EvraTo.DataServices.Shared.PagedResponse<List<CrewWorkingList>>
                           {
                               Result = new List<CrewWorkingList>()
                           };
                // Operational entries carry no TimeStamp, unlike recent entries.
                if (dataObjects != null && dataObjects.Any())
                {
                    data.Result.AddRange(
                        dataObjects.Select(
                            res =>
                            new CrewWorkingList()
                                {
                                    CrewId = res.CrewID,
                                    CrewForeName = res.CrewForeName,
                                    CrewSurName = res.CrewSurName,
                                    PersonalCompanyNumber = res.PCN,
                                    CrewNationalityId = res.Nationality,
                                    CrewRank = res.Rank,
                                }));
                }
                data.TotalRecords = data.Result.Count;
            }
            else
            {
                // Standard and mobilisation lists are fetched from the crewing data service,
                // passing the selected list type in the search request.
                var searchRequest = new CrewSearchRequest { CrewWorkingListType = SelectedWorkingListType };

                // A cancelled request leaves data null, so the method falls through to an empty
                // result instead of throwing.
                try
                {
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewWorkingListPaged(
                        new CorePagedRequest<CrewSearchRequest>(request, searchRequest),
                        token);
                }
                catch (OperationCanceledException)
                {
                }
            }

            // Command availability depends on whether anything loaded, so it is re-evaluated on
            // both the populated and the empty return path.
            if (data != null && data.Result != null && data.Result.Any())
            {
                var items = data.Result.Select(x => new BaseScrollItem<CrewWorkingList>(x)).ToList();
                RaiseCommandChanges();

                // Paging values pass straight through; for the two local sources only TotalRecords
                // was filled in.
                return new ScrollResult<List<BaseScrollItem<CrewWorkingList>>>(
                    items,
                    data.TotalPages,
                    data.TotalRecords,
                    data.PageSize,
                    data.PageNumber);
            }
            RaiseCommandChanges();
            return ScrollResult<List<BaseScrollItem<CrewWorkingList>>>.EmptyResult();
        }

        /// <summary>
        /// Chooses the selection after each load. A crew id requested by navigation wins and is
        /// used only once. Otherwise the previously selected crew is found again by CrewId, because
        /// the loaded items are new objects. Failing both, the first visible item is selected.
        /// </summary>
        public void ExecuteOnRefreshComplete()
        {
            if (!string.IsNullOrWhiteSpace(_navCrewId))
            {
                SelectedItem = this.FirstOrDefault(x => x.Entity != null && x.Entity.CrewId == _navCrewId);
                _navCrewId = null;
            }
            else if (PreviousSelectedItem != null && PreviousSelectedItem.Entity != null)
            {
                SelectedItem = this.Where(x => x.Entity != null && x.Entity.CrewId == PreviousSelectedItem.Entity.CrewId).FirstOrDefault();
            }
            if (SelectedItem == null)
            {
                SetDefaultSelectedItem();
            }
        }

        private void InitialiseTabs(object parameter)
        {
            // The drop-down is rebuilt on every load, so operational list files added to the
            // directory appear after the next refresh.
            LoadWorkingListDropDown();
            // Get the Navigation parameters
            var crewNavParam = parameter as CrewNavParam;

            // Get the the active working list to be selected
            var activeWorkingListType = crewNavParam == null ? null : crewNavParam.DefaultTypeSelectionOnLoad;
            // DiscardPreviousSelection is consumed and reset on the parameter itself, so a later
            // reload with the same Parameter restores the previous selection instead of jumping
            // back to the navigated crew.
            if (crewNavParam != null && crewNavParam.DiscardPreviousSelection)
            {
                _previousSelectedItem = null;
                crewNavParam.DiscardPreviousSelection = false;
                _navCrewId = crewNavParam.CrewId;
            }
            else
            {
                _navCrewId = null;
            }

            // Select the active working list tab.
            _selectedWorkingListTypeId =
                activeWorkingListType == null ? null : ((CrewWorkingListType)activeWorkingListType).GetKeyValue();
            // A missing parameter, or one with neither a type nor a file name, means the recent
            // list. A type of StandardList or MobilisationList sets that flag, and a file name
            // without a type means the operational list. For example, a parameter with
            // DefaultTypeSelectionOnLoad StandardList and a file name selects only the standard
            // list, because the type is checked first.
            IsRecentWorkingListSelected = activeWorkingListType == null && (crewNavParam == null || (crewNavParam != null && string.IsNullOrWhiteSpace(crewNavParam.OperationalWorkingListFileName)));
            IsStandardWorkingListSelected = activeWorkingListType == null
                                                ? false
                                                : (CrewWorkingListType)activeWorkingListType
                                                  == CrewWorkingListType.StandardList;
            IsMobilisationWorkingListSelected = activeWorkingListType == null
                                                    ? false
                                                    : (CrewWorkingListType)activeWorkingListType
                                                      == CrewWorkingListType.MobilisationList;
            IsOperationalWorkingListSelected = activeWorkingListType == null && crewNavParam != null &&
                                               !string.IsNullOrWhiteSpace(crewNavParam.OperationalWorkingListFileName);
            // The description picked here is matched against the drop-down; for an operational
            // list it is the file name, which LoadWorkingListDropDown uses as Description once the
            // extension is dropped.
            var userSelectedWLTypeDesc = IsRecentWorkingListSelected
                                             ? CrewingWorkingListType.RecentWorkingList.GetDescription()
                                             : IsStandardWorkingListSelected
                                                 ? CrewingWorkingListType.StandardWorkingList.GetDescription()
                                                 : IsMobilisationWorkingListSelected
                                                       ? CrewingWorkingListType.MobilisationWorkingList.GetDescription()
                                                       : IsOperationalWorkingListSelected
                                                             ? crewNavParam.OperationalWorkingListFileName
                                                             : null;
            // Writes the field rather than the property, because the setter would call
            // OnSelectedWorkingListTypeChanged, which replaces Parameter and calls Refresh from
            // inside this load; the change is announced on the next line instead.
            _userSelectedWorkingListType = WorkingListTypes != null ? WorkingListTypes.FirstOrDefault(x => x.Description == userSelectedWLTypeDesc) : null;
            RaisePropertyChanged(() => UserSelectedWorkingListType);
        }

        protected override void OnSelectedItemChanged()
        {
            base.OnSelectedItemChanged();

            // Re-queries command availability whenever the selection changes.
            RaiseCommandChanges();
        }

        private void LoadWorkingListDropDown()
        {
            // Fixed entries take Identifier from the enum key and both descriptions from the enum
            // description; OnSelectedWorkingListTypeChanged relies on LongDescription being set
            // only for these entries.
            var listTypes = EnumsHelper.GetValues<CrewingWorkingListType>()
                .Select(
                    x =>
                    new EvraTo.DataServices.Shared.Contracts.Common.Lookup()
                        {
                            Identifier = x.GetKeyValue(),
                            Description = x.GetDescription(),
                            LongDescription = x.GetDescription()
                        })
                .ToList();

            string operationalListDirectoryPath = SharedFunctions.GetOperationalWorkingListDirectoryPath();
            // When the directory path is blank this block is skipped, and IsAnyOWLTypeItemExists
            // keeps whatever value it had before.
            if (!string.IsNullOrWhiteSpace(operationalListDirectoryPath))
            {
                // Every file in the directory becomes an entry, whatever its extension, with the
                // full file name as Identifier and the name without extension as Description;
                // LongDescription stays null, which is what marks the entry as operational when it
                // is chosen.
                var oplist =
                    Directory.GetFiles(operationalListDirectoryPath)
                        .Select(path => new FileInfo(path))
                        .Select(
                            file =>
                            new Lookup()
                                {
                                    Description = Path.GetFileNameWithoutExtension(file.Name),
                                    Identifier = file.Name,
                                })
                        .ToList();
                listTypes.AddRange(oplist);
                if (oplist != null && oplist.Any())
                {
                    IsAnyOWLTypeItemExists = true;
                }
                else
                {
                    IsAnyOWLTypeItemExists = false;
                }
            }
            // Assigns a new list object, so bindings on WorkingListTypes see a property change
            // rather than an in-place edit.
            WorkingListTypes = listTypes;
        }

        /// <summary>
        /// Turns a drop-down choice into flags and a navigation Parameter, then reloads; GetItems
        /// runs InitialiseTabs on that Parameter, so the flags set here are recomputed from it
        /// during the load.
        /// </summary>
        private void OnSelectedWorkingListTypeChanged()
        {

            if (UserSelectedWorkingListType != null)
            {
                // Comparison uses LongDescription: fixed entries match one of the three
                // descriptions, while operational entries have a null LongDescription, match none,
                // and leave only the operational flag true.
                IsRecentWorkingListSelected = UserSelectedWorkingListType.LongDescription
                                              == CrewingWorkingListType.RecentWorkingList.GetDescription();
                IsStandardWorkingListSelected = UserSelectedWorkingListType.LongDescription
                                                == CrewingWorkingListType.StandardWorkingList
                                                    .GetDescription();
                IsMobilisationWorkingListSelected = UserSelectedWorkingListType.LongDescription
                                                    ==
                                                    CrewingWorkingListType.MobilisationWorkingList
                                                        .GetDescription();
                IsOperationalWorkingListSelected = !IsRecentWorkingListSelected && !IsStandardWorkingListSelected
                                                   && !IsMobilisationWorkingListSelected;


                CrewWorkingListType? activeWorkingListType = null;
                if (IsStandardWorkingListSelected)
                {
                    activeWorkingListType = CrewWorkingListType.StandardList;
                }
                else if (IsMobilisationWorkingListSelected)
                {
                    activeWorkingListType = CrewWorkingListType.MobilisationList;
                }

                // The recent list is represented by a null Parameter, which InitialiseTabs reads
                // as the recent list. For the other choices the file name is always filled in, but
                // InitialiseTabs uses it only when no list type is given, so for Standard or
                // Mobilisation it has no effect.
                if (IsRecentWorkingListSelected)
                {
                    Parameter = null;
                }
                else
                {
                    Parameter = new CrewNavParam()
                                    {
                                        DefaultTypeSelectionOnLoad = activeWorkingListType,
                                        OperationalWorkingListFileName = UserSelectedWorkingListType != null ? UserSelectedWorkingListType.Description : null
                                    };
                }

                // Reload happens even when the same entry is chosen again, because the setter
                // calls this method unconditionally.
                Refresh();
            }
        }

        /// <summary>
        /// Busy state feeds CanRemoveAllCrewFromWorkingList, so command availability is re-queried
        /// whenever it changes.
        /// </summary>
        private void OnNavigationContextIsBusyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Reloads the list; the message contents are not inspected.
        /// </summary>
        private void RefreshWorkingList(EntityChangedMessage<CrewWorkingList> crewWorkingList)
        {
            Refresh();
        }

        #endregion of data & Navigation.

        #region Events.

        // <summary>
        // Occurs when filter is changed.
        // </summary>
        // <param name="sender">The sender.</param>
        // <param name="e">The <see cref="EventArgs{T}"/> instance containing the event data.</param>
        private void SideListFilter_FilterChanged(object sender, EventArgs<string> e)
        {
            // View.Refresh re-runs OnFilterItemRequested over the loaded items; the selection then
            // moves to the first item still visible, or to none.
            if (View != null)
            {
                View.Refresh();
                SetDefaultSelectedItem();
            }
        }

        // <summary>
        // Determines whether the specified item should be included.
        // </summary>
        // <param name="item">Item to check.</param>
        // <returns>
        // True if the item should be included otherwise false.
        // </returns>
        private bool OnFilterItemRequested(object item)
        {
            // Only non-empty search text filters anything; other item types, items without an
            // entity and a blank search all pass. Matching is a lower-cased substring test on
            // forename or surname, so the search text AN keeps any entry whose surname contains an
            // in any letter case.
            if (item is BaseScrollItem<CrewWorkingList>)
            {
                var baseScrollItem = (BaseScrollItem<CrewWorkingList>)item;
                if (baseScrollItem.Entity != null && SideListFilter != null && !string.IsNullOrWhiteSpace(SideListFilter.SearchText))
                {
                    return
                        (baseScrollItem.Entity.CrewForeName ?? string.Empty).ToLower()
                            .Contains(SideListFilter.SearchText.ToLower()) ||
                        (baseScrollItem.Entity.CrewSurName ?? string.Empty).ToLower()
                            .Contains(SideListFilter.SearchText.ToLower());
                }
            }
            return true;
        }



        #endregion Events.

        #region Message Processors.

        private void PlanningDetailsChanged(EntityChangedMessage<EvraTo.Contracts.Custom.Crew.CrewServicePlannedDetail> message)
        {
            // Only updates reload the list; other change types are ignored.
            if (message != null && message.ChangeType == ChangeTypes.Updated)
            {
                Refresh();
            }
        }

        private void PersonalDetailEntityChanged(EntityChangedMessage<CrewPersonalDetailsEntityResponse> message)
        {
            // Patches one loaded entry in place without reloading. This happens only when the
            // update carries a rank with a description, a PCN, an id and at least one name part,
            // and the crew is already in the list.
            if (message != null && message.ChangeType == ChangeTypes.Updated && message.Entity.CrewRank != null && !string.IsNullOrWhiteSpace(message.Entity.CrwPid) && !string.IsNullOrWhiteSpace(message.Entity.CrwId)
                && (!string.IsNullOrWhiteSpace(message.Entity.CrwForeName) || !string.IsNullOrWhiteSpace(message.Entity.CrwSurname)) && !string.IsNullOrWhiteSpace(message.Entity.CrewRank.RnkDescription) && this.Any(x => x.Entity != null && Equals(x.Entity.CrewId, message.Entity.CrwId)))
            {
                // Get the first record and update the crew Nationality and Rank as required
                var workinglistRecord = this.First(x => x.Entity != null && Equals(x.Entity.CrewId, message.Entity.CrwId));
                // The replacement keeps the entry's original timestamp, except on the recent list,
                // where it is set to the current time.
                var originalTimestamp = workinglistRecord.Entity.TimeStamp;
                // The entity is replaced with a new object, and only the fields listed here are
                // set on it.
                workinglistRecord.Entity = new CrewWorkingList()
                                               {
                                                   CrewId = message.Entity.CrwId,
                                                   CrewForeName = message.Entity.CrwForeName,
                                                   CrewSurName = message.Entity.CrwSurname,
                                                   PersonalCompanyNumber = message.Entity.CrwPid,
                                                   CrewNationalityId = message.Entity.NatId,
                                                   CrewRank = message.Entity.CrewRank.RnkDescription,
                                                   TimeStamp = IsRecentWorkingListSelected ? DateTime.Now : originalTimestamp,
                                               };

                // On the recent list the update is also written to user preferences so it survives
                // a reload. The stored rank is the short code, while the displayed entry uses the
                // rank description, and GetItems maps the stored value back into CrewRank.
                if (IsRecentWorkingListSelected)
                {
                    // Add the record to User Preference Folder
                    UserPreferenceFactory.CrewWorkingList.AddOrUpdate(
                        new CrewWorkingListUserPreferenceDetail()
                            {
                                CrewID = message.Entity.CrwId,
                                CrewForeName = message.Entity.CrwForeName,
                                CrewSurName = message.Entity.CrwSurname,
                                Nationality = message.Entity.NatId,
                                PCN = message.Entity.CrwPid,
                                Rank = message.Entity.CrewRank.RnkShortCode
                            });
                }
            }
        }
        #endregion Message Processors.

        #region Working List Operations

        #region Copy Crew Details to Clipboard.
        private bool CanCopyWorkingListDetailToClipboard()
        {
            // Enabled only when at least one entry is loaded.
            return CrewIdList != null && CrewIdList.Any();
        }

        /// <summary>
        /// Fetches a critical-document summary for every loaded crew id in one call and copies it
        /// to the clipboard. The busy counter is released in finally, and a cancelled call or an
        /// empty result copies nothing and shows no message.
        /// </summary>
        private async void CopyWorkingListDetailToClipboard()
        {
            List<EvraTo.Contracts.Custom.Crew.CrewCriticalDocumentSummary> crewDetailList = null;
            AddIsBusy();
            try
            {
                crewDetailList = await VMService.DataService.CrewingDataserviceAPI.GetCrewCriticalDocumentsSummary(CrewIdList, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (crewDetailList != null && crewDetailList.Any())
            {
                ClipboardHelper.CopyToClipboard(crewDetailList);
                VMService.DialogService.AlertOnUI(MessageType.Information, "Working List details has been copied to the clipboard.");
            }
        }
        #endregion

        #region Remove Crew

        private bool CanRemoveCrewFromWorkingList(BaseScrollItem<CrewWorkingList> selectedCrew)
        {
            // Single removal is offered for the standard list, and for operational lists when the
            // security permission is granted; recent and mobilisation lists never enable it.
            return selectedCrew != null && (IsStandardWorkingListSelected || IsEnableRemoveForOWL);
        }

        private void RemoveCrewFromWorkingList(BaseScrollItem<CrewWorkingList> selectedCrew)
        {
            // Operational lists are edited on disk: the JSON file is re-read, every entry with the
            // crew's id is dropped, and the remaining entries are written back.
            if (IsOperationalWorkingListSelected && UserSelectedWorkingListType != null && selectedCrew != null)
            {
                // Starts true, so the list still reloads when the file is missing or does not
                // contain the crew; only a failed write suppresses the reload and the confirmation
                // message.
                var updatedCrewList = true;
                // FilePaths are already validated before setting as a IsOperationalWorkingListSelected flag
                List<CrewWorkingListUserPreferenceDetail> dataObjects = null;
                string operationalListDirectoryPath = SharedFunctions.GetOperationalWorkingListDirectoryPath();
                string filePath = Path.Combine(operationalListDirectoryPath, UserSelectedWorkingListType.Description + ".json");
                if (File.Exists(filePath))
                {
                    var jsonData = File.ReadAllText(filePath);
                    dataObjects = JsonConvert.DeserializeObject<List<CrewWorkingListUserPreferenceDetail>>(jsonData);
                }
                if (dataObjects != null && selectedCrew.Entity != null && dataObjects.Any(x => x.CrewID == selectedCrew.Entity.CrewId))
                {
                    // RemoveAll drops every entry with that id, so duplicates in the file go in
                    // one step.
                    dataObjects.RemoveAll(x => x.CrewID == selectedCrew.Entity.CrewId);
                    string output = JsonConvert.SerializeObject(dataObjects);
                    try
                    {
                        File.WriteAllText(filePath, output);
                    }
                    catch (Exception e)
                    {
                        updatedCrewList = false;
                        ServiceLocator.Current.GetInstance<ILoggerService>().Error("A problem occurred while removing crew from Working List.", e.Message, e);
                    }
                    if (updatedCrewList)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Crew(s) removed from the Working List.");
                    }
                }
                if (updatedCrewList)
                {
                    Refresh();
                }
            }
            else if (selectedCrew != null)
            {
                // Other lists are removed through the server. The task is started but not awaited,
                // so the command returns at once and RemoveCrewAsync handles its own errors and
                // busy state.
                var removeTask = RemoveCrewAsync(new List<BaseScrollItem<CrewWorkingList>>() { selectedCrew }, false);
            }
        }

        /// <summary>
        /// Removes entries on the server by their CrewWorkingListId, then mirrors the result
        /// locally. flag is passed through to the service; when it is true the whole local list is
        /// cleared afterwards, otherwise only the given items are removed and a neighbouring item
        /// is selected.
        /// </summary>
        public async Task RemoveCrewAsync(List<BaseScrollItem<CrewWorkingList>> selectedCrews, bool flag)
        {
            ReleaseCurrentCancelationToken();
            // Each removal runs under a fresh cancellation token from the base class.
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            var removed = false;

            try
            {
                List<string> crewToDeleteFromWorkingList;

                if (selectedCrews != null && selectedCrews.Any())
                {
                    crewToDeleteFromWorkingList = selectedCrews
                        .Select(x => x.Entity.CrewWorkingListId)
                        .ToList();
                }
                else
                {
                    // An empty or null selection is sent to the service as null.
                    crewToDeleteFromWorkingList = null;
                }
                var data = await VMService.DataService.CrewingDataserviceAPI.RemoveCrewFromWorkingList(crewToDeleteFromWorkingList, flag, token);
                removed = data;
                // On success an update message with a null entity, tagged with this navigation
                // context's id, is broadcast before the confirmation alert.
                if (data)
                {
                    // Done to remove a crew crew from current form's side list -- meaning list in the first page

                    Messenger.Default.Send(new EntityChangedMessage<CrewWorkingList>((CrewWorkingList)null, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty));
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Crew removed from the Working List.");
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception e)
            {
                ServiceLocator.Current.GetInstance<ILoggerService>().Error("A problem occurred while removing crew from Working List.", e.Message, e);
            }
            finally
            {
                RemoveIsBusy();
            }
            // A false result, a cancellation or any other failure leaves the local list untouched.
            if (!removed)
            {
                return;
            }
            if (!flag)
            {
                var selectedIndex = 0;
                string selectedCrewId = null;
                BaseScrollItem<CrewWorkingList> localSelectedItem = null;
                if (selectedCrews != null)
                {
                    selectedCrewId = SelectedItem != null && SelectedItem.Entity != null
                                         ? SelectedItem.Entity.CrewId
                                         : null;

                    // The index of a single removed item is taken before removal so the selection
                    // can move to its neighbour; with several items it is 0.
                    selectedIndex = selectedCrews.Any() && selectedCrews.Count() == 1
                                        ? IndexOf(selectedCrews.FirstOrDefault())
                                        : 0;

                    // Items are removed locally instead of reloading, which keeps the rest of the
                    // list and the scroll position as loaded.
                    RemoveRange(selectedCrews);
                }
                if (this.Any())
                {
                    if (!string.IsNullOrWhiteSpace(selectedCrewId))
                        localSelectedItem = this.Any(x => x.Entity != null && string.Equals(x.Entity.CrewId, selectedCrewId))
                                                ? this.FirstOrDefault(x => x.Entity != null && string.Equals(x.Entity.CrewId, selectedCrewId))
                                                : null;

                    // If the previously selected crew survived, it stays selected. Otherwise the
                    // item now at the removed index is chosen, or the one before it when the
                    // removed item was last. For example, removing index 2 of 5 selects new index
                    // 2, the old next item; removing index 4 of 5 leaves Count 4, so index 3, the
                    // new last item, is chosen.
                    if (localSelectedItem == null && selectedIndex <= this.Count())
                        localSelectedItem = selectedIndex == this.Count()
                                                ? this[selectedIndex - 1]
                                                : this[selectedIndex];
                    // Falls back to the first item when neither rule produced a choice.
                    SelectedItem = localSelectedItem ?? (this.FirstOrDefault());
                }
            }
            else
            {
                // With flag set, the whole local list is emptied regardless of which items were
                // passed.
                ClearAll();
            }
        }

        #endregion Remove Crew
        /// <summary>
        /// Null checks are needed because each command exists only once its property has been read.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_copyWorkingListDetailToClipboardCommand != null)
            {
                _copyWorkingListDetailToClipboardCommand.RaiseCanExecuteChanged();
            }
            if (_removeCrewCommand != null)
            {
                _removeCrewCommand.RaiseCanExecuteChanged();
            }
            if (_removeAllCrewCommand != null)
            {
                _removeAllCrewCommand.RaiseCanExecuteChanged();
            }
        }
        #region Remove All Crew
        private void RemoveAllCrewFromWorkingList()
        {
            // Operational list: the file's contents are replaced with an empty string, so the next
            // load finds no entries, while the file itself remains and stays in the drop-down.
            if (IsOperationalWorkingListSelected && UserSelectedWorkingListType != null)
            {
                var updatedCrewList = false;
                // FilePaths are already validated before setting as a IsOperationalWorkingListSelected flag
                string operationalListDirectoryPath = SharedFunctions.GetOperationalWorkingListDirectoryPath();
                string filePath = Path.Combine(operationalListDirectoryPath, UserSelectedWorkingListType.Description + ".json");
                if (File.Exists(filePath))
                {
                    try
                    {
                        File.WriteAllText(filePath, "");
                        updatedCrewList = true;
                    }
                    catch (Exception e)
                    {
                        ServiceLocator.Current.GetInstance<ILoggerService>().Error("A problem occurred while removing crew from Working List.", e.Message, e);
                    }
                    if (updatedCrewList)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Crew(s) removed from the Working List.");
                    }
                }
                if (updatedCrewList)
                {
                    Refresh();
                }
            }
            else if (IsRecentWorkingListSelected)
            {
                // Recent list: all stored preference entries are dropped at once, with no
                // confirmation prompt.
                UserPreferenceFactory.CrewWorkingList.RemoveAllObjects();
                Refresh();
                VMService.DialogService.AlertOnUI(MessageType.Information, "Crew(s) removed from the Working List.");
            }
            else
            {
                // Remaining lists go through the server after the user confirms.
                VMService.DialogService.Confirm(
                    "Do you want remove all records from the Working List?",
                    isConfirmed =>
                      {
                          if (isConfirmed.GetValueOrDefault())
                          {
                              // The loaded items are copied first because RemoveCrewAsync later
                              // removes them from this same collection; only entries loaded into
                              // the collection are sent.
                              var crewListToRemove = this.ToList();
                              var removeTask = RemoveCrewAsync(crewListToRemove, false);
                          }
                      });
            }
        }

        private bool CanRemoveAllCrewFromWorkingList()
        {
            // Requires an idle navigation context and at least one loaded entry. Mobilisation
            // lists never qualify, and operational lists only with the security permission.
            return NavigationContext != null && !NavigationContext.IsBusy && CrewIdList != null && CrewIdList.Any()
                   && (IsStandardWorkingListSelected || IsRecentWorkingListSelected || IsEnableRemoveForOWL); // if the list is Recent or Standard
        }

        #endregion Remove All Crew

        #region Refresh Working list.
        private void RefreshWorkingList()
        {
            Refresh();
        }
        #endregion Refresh Working list.

        /// <summary>
        /// Selects the first item that passes the view filter, or nothing when none does; a tab
        /// named in the navigation Parameter is copied onto the chosen entity.
        /// </summary>
        private void SetDefaultSelectedItem()
        {
            var selectItem = false;
            foreach (var item in View)
            {
                var crewWrapper = item as BaseScrollItem<CrewWorkingList>;
                if (crewWrapper != null && crewWrapper.Entity != null)
                {
                    if (Parameter is CrewNavParam)
                    {
                        var crewNavParam = (CrewNavParam)Parameter;
                        if (!string.IsNullOrWhiteSpace(crewNavParam.NavigateSelectedTab))
                        {
                            crewWrapper.Entity.NavigateSelectedTab = crewNavParam.NavigateSelectedTab;
                        }
                    }
                }
                // The loop exits after its first item in every case, so only the first visible
                // item is ever examined.
                SelectedItem = crewWrapper;
                selectItem = true;
                break;
            }
            if (!selectItem)
            {
                SelectedItem = null;
            }
        }
        /// <summary>
        /// Rebuilds the drop-down and keeps the current choice by Identifier, which for operational
        /// lists is the file name with its extension.
        /// </summary>
        private void RefreshWorkingListLookup(string newOWLFileName)
        {
            var currentSelectedItem = UserSelectedWorkingListType;
            if (WorkingListTypes != null)
            {
                // Empties the old list object before LoadWorkingListDropDown assigns a new one.
                WorkingListTypes.Clear();
            }
            LoadWorkingListDropDown();
            // select the exisiting item. This is important because working list name might have been changed by user, before moving to the different page
            if (currentSelectedItem != null && WorkingListTypes.Any(x => x.Identifier == currentSelectedItem.Identifier))
            {
                // The field write avoids the setter's reload when the same entry is still
                // available.
                _userSelectedWorkingListType = WorkingListTypes.First(x => x.Identifier == currentSelectedItem.Identifier);
                RaisePropertyChanged(() => UserSelectedWorkingListType);
            }
            else
            {
                // Otherwise the setter selects the first entry, which recomputes the flags and
                // reloads the list; when the list is empty the null choice is ignored and nothing
                // reloads.
                UserSelectedWorkingListType = WorkingListTypes != null ? WorkingListTypes.FirstOrDefault() : null;
            }
        }
        #endregion Working List Operations

        #endregion Functions.

        /// <summary>
        /// Detaches the handlers attached in the constructor and drops cached state. Setting
        /// UserSelectedWorkingListType to null does not reload, because
        /// OnSelectedWorkingListTypeChanged ignores null.
        /// </summary>
        public override void Cleanup()
        {
            if (NavigationContext != null)
            {
                NavigationContext.IsBusyChanged -= OnNavigationContextIsBusyChanged;
            }

            if (_sideListFilter != null)
            {
                _sideListFilter.FilterChanged -= SideListFilter_FilterChanged;
                // The filter is cleaned up after its event is detached, so its cleanup cannot call
                // back into this instance.
                _sideListFilter.Cleanup();
                _sideListFilter = null;
            }
            if (OnRefreshComplete != null)
            {
                OnRefreshComplete = null;
            }
            if (WorkingListTypes != null)
            {
                WorkingListTypes.Clear();
                WorkingListTypes = null;
            }
            if (UserSelectedWorkingListType != null)
            {
                UserSelectedWorkingListType = null;
            }
            _navCrewId = null;
            // Clearing the command fields means a later property read would build fresh commands.
            _copyWorkingListDetailToClipboardCommand = null;
            _removeCrewCommand = null;
            _removeAllCrewCommand = null;
            _refreshWorkingListCommand = null;
            Messenger.Default.Unregister<EntityChangedMessage<CrewPersonalDetailsEntityResponse>>(this, PersonalDetailEntityChanged);
            Messenger.Default.Unregister<EntityChangedMessage<EvraTo.Contracts.Custom.Crew.CrewServicePlannedDetail>>(this, PlanningDetailsChanged);
            Messenger.Default.Unregister<String>(this, "RefreshWorkingListLookup", RefreshWorkingListLookup);
            // Base cleanup runs last, after this class has released its own handlers and state.
            base.Cleanup();
        }
    }
}
