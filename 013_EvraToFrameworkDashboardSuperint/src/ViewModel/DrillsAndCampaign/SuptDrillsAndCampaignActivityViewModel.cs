/*
 * Drives a superintendent dashboard tile that shows drill and campaign activities under four
 * status tabs (Not Planned, Due, Overdue, Reschedule Requested) and five type filters (All, Drill,
 * Test, Campaign, Training). The constructor builds both lists and selects Not Planned with All.
 * Refresh accepts only parameters for this tile's view key: it applies the requested tab and
 * filter, reads the tab counts from the overview data and asks the region manager to show the list
 * view. Tab and filter commands change the selection and navigate again, always passing the stored
 * parameter and overview list along with the chosen status and types.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Prism.Regions;
using EvraTo.Contracts.Enums.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.DrillsAndCampaign.Enumerations;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.DrillsAndCampaign
{
    using Resources = EvraTo.Framework.Resource.Dashboard.Superintendent;
    internal class SuptDrillsAndCampaignActivityViewModel : TileViewModel
    {
        #region Fields

        /// <summary>
        /// Overview rows taken from the last accepted parameter's Data; UpdateCounts sets it and
        /// NavigateToList forwards it to the list view.
        /// </summary>
        private List<DrillsAndCampaignOverviewResponseDetails> _drillAndCampaignList;

        private readonly IRegionManager _regionManager;
        private readonly IEventAggregator _eventAggregator;
        private readonly ActivitiesHelper _activitiesHelper;
        /// <summary>
        /// Last tab and filter index applied by Refresh; both are null until the first matching
        /// refresh, so the first refresh that carries an index always applies it.
        /// </summary>
        private int? _currentTab;
        private int? _currentFilter;
        private QueryParameterType _parameterType;
        private string _selectedTreeNodeIdentifier;
        /// <summary>
        /// Latest parameter accepted by Refresh; null before then, in which case NavigateToList
        /// falls back to zero, false or the stored identifier.
        /// </summary>
        private DashboardContentParameters _parameter;

        #endregion Fields

        #region Properties
        private List<ContentTabItemViewModel> _tabItems;
        public List<ContentTabItemViewModel> TabItems
        {
            get
            {
                return _tabItems;
            }
            set
            {
                Set(() => TabItems, ref _tabItems, value);
            }
        }

        private ContentTabItemViewModel _selectedTabItem;
        public ContentTabItemViewModel SelectedTabItem
        {
            get
            {
                return _selectedTabItem;
            }
            set
            {
                Set(() => SelectedTabItem, ref _selectedTabItem, value);
                _activitiesHelper.UpdateCollectionSelectionStates<ContentTabItemViewModel>(TabItems, _selectedTabItem);
            }
        }

        private List<FilterItemViewModel> _legendFilterItems;
        public List<FilterItemViewModel> LegendFilterItems
        {
            get
            {
                return _legendFilterItems;
            }
            set
            {
                Set(() => LegendFilterItems, ref _legendFilterItems, value);
            }
        }

        private List<FilterItemViewModel> _selectedLegendFilterItems;
        public List<FilterItemViewModel> SelectedLegendFilterItems
        {
            get
            {
                return _selectedLegendFilterItems;
            }
            set
            {
                Set(() => SelectedLegendFilterItems, ref _selectedLegendFilterItems, value);
                _activitiesHelper.UpdateCollectionSelectionStates(LegendFilterItems, _selectedLegendFilterItems);
            }
        }
        #endregion Properties

        #region Commands
        public System.Windows.Input.ICommand SelectContentCommand { get; private set; }
        public System.Windows.Input.ICommand SelectLegendFilterCommand { get; private set; }
        #endregion Commands
        public SuptDrillsAndCampaignActivityViewModel(IRegionManager regionManager, IEventAggregator eventAggregator)
           : base(eventAggregator, Resources.ViewKey.SuptDrillsAndCampaignActivitiesView)
        {
            // Order matters: the helper and both item lists are created before any selection
            // property is set, because those setters pass the lists to the helper.
            _regionManager = regionManager;
            _eventAggregator = eventAggregator;
            _activitiesHelper = new ActivitiesHelper();
            this.TabItems = this.CreateTabItems();
            this.LegendFilterItems = this.CreateFilterItems();
            this.InitializeCommands();
            // Starts on Not Planned with the All filter, matching the IsSelected flags set in
            // CreateTabItems and CreateFilterItems.
            this.SelectedTabItem = TabItems.FirstOrDefault(tabItem => tabItem.ContentType == DrillCampaignActivityCategoryType.NotPlanned);
            SelectedLegendFilterItems = new List<FilterItemViewModel>
            {
                this.LegendFilterItems.FirstOrDefault(filterItem => filterItem.FilterItemType == DrillAndCampaignActivitySubType.All)
            };

        }

        public override void Refresh(DashboardContentParameters parameter)
        {
            // Refreshes meant for other views are ignored here, but base.Refresh still runs for
            // every call.
            if (parameter != null && !String.IsNullOrWhiteSpace(parameter.ViewKey) && parameter.ViewKey.Equals(Resources.ViewKey.SuptDrillsAndCampaignActivitiesView))
            {
                _parameter = parameter;
                // A tab index is applied only when it differs from the last one applied; for
                // example, index 2 selects TabItems[2], Overdue. An index outside 0 to 3 makes the
                // list indexer throw.
                if (_parameter.TabIndex.HasValue && _currentTab != _parameter.TabIndex.Value)
                {
                    _currentTab = _parameter.TabIndex.Value;
                    this.SelectedTabItem = this.TabItems[_parameter.TabIndex.Value];
                }
                // The filter to select is read from FilterIndex, not from the parameter's own
                // FilterIndex, which only has to have a value.
                if (_parameter.FilterIndex.HasValue && _currentFilter != this.FilterIndex)
                {
                    _currentFilter = FilterIndex;
                    var selectedFilter = new[] 
                    { 
                        this.LegendFilterItems[this.FilterIndex.Value] 
                    };
                    SelectedLegendFilterItems = new List<FilterItemViewModel>(selectedFilter);
                }
                _parameterType = _parameter.ParameterType;
                _selectedTreeNodeIdentifier = _parameter.SelectedFilterId;
                // Counts are updated before navigating because UpdateCounts stores the overview
                // list that NavigateToList sends on.
                UpdateCounts();
                this.NavigateToList(this.SelectedTabItem, GetSelectedActivityTypes());
            }
            base.Refresh(parameter);
        }

        private void ListFilterSelectedHandler(DrillAndCampaignActivitySubType filterType)
        {
            var selectedFilterItem = LegendFilterItems.FirstOrDefault(filterItem => filterItem.FilterItemType == filterType);
            if (selectedFilterItem != null)
            {
                SelectedLegendFilterItems = new List<FilterItemViewModel> { selectedFilterItem };
            }
        }

        /// <summary>
        /// Resets all four tab counts to zero and then, if Data is a list of overview rows with a
        /// row grouped as "All", copies that row's totals into the tabs in tab order. Indexes 0 to
        /// 3 rely on the four tabs from CreateTabItems.
        /// </summary>
        private void UpdateCounts()
        {
            if (TabItems != null && TabItems.Any())
            {
                TabItems[0].Count = 0;
                TabItems[1].Count = 0;
                TabItems[2].Count = 0;
                TabItems[3].Count = 0;
                if (_parameter.Data is List<DrillsAndCampaignOverviewResponseDetails>)
                {
                    _drillAndCampaignList = _parameter.Data as List<DrillsAndCampaignOverviewResponseDetails>;

                    if (_drillAndCampaignList != null && _drillAndCampaignList.Any(x => x.GroupName == "All"))
                    {
                        // A null total becomes 0; for example, TotalIsDue null and TotalIsOverdue
                        // 3 give Due 0 and Overdue 3.
                        TabItems[0].Count = _drillAndCampaignList.FirstOrDefault(x => x.GroupName == "All").TotalIsNotPlanned.GetValueOrDefault();
                        TabItems[1].Count = _drillAndCampaignList.FirstOrDefault(x => x.GroupName == "All").TotalIsDue.GetValueOrDefault();
                        TabItems[2].Count = _drillAndCampaignList.FirstOrDefault(x => x.GroupName == "All").TotalIsOverdue.GetValueOrDefault();
                        TabItems[3].Count = _drillAndCampaignList.FirstOrDefault(x => x.GroupName == "All").TotalIsReschedule.GetValueOrDefault();
                    }
                }
            }
        }

        /// <summary>
        /// Tab order here defines the tab indexes used by Refresh and UpdateCounts.
        /// </summary>
        private List<ContentTabItemViewModel> CreateTabItems()
        {
            return new List<ContentTabItemViewModel>
            {
                new ContentTabItemViewModel { ContentType = DrillCampaignActivityCategoryType.NotPlanned, Text = "Not Planned", IsSelected = true },
                new ContentTabItemViewModel { ContentType = DrillCampaignActivityCategoryType.Due, Text = "Due" },
                new ContentTabItemViewModel { ContentType = DrillCampaignActivityCategoryType.Overdue, Text = "Overdue" },
                new ContentTabItemViewModel { ContentType = DrillCampaignActivityCategoryType.RescheduleRequested, Text = "Reschedule Requested" },
            };
        }
        /// <summary>
        /// List position defines the filter index used by Refresh, from 0 for All to 4 for
        /// Training.
        /// </summary>
        private List<FilterItemViewModel> CreateFilterItems()
        {
            return new List<FilterItemViewModel>
            {
                new FilterItemViewModel
                { 
                    FilterItemType = DrillAndCampaignActivitySubType.All, 
                    Text = "All",  
                    IsSelected = true 
                },
                new FilterItemViewModel 
                { 
                    FilterItemType = DrillAndCampaignActivitySubType.Drill, 
                    Text = "Drill" 
                },
                new FilterItemViewModel 
                { 
                    FilterItemType = DrillAndCampaignActivitySubType.Test,
                    Text = "Test" 
                },
                new FilterItemViewModel 
                { 
                    FilterItemType = DrillAndCampaignActivitySubType.Campaign,
                    Text = "Campaign" 
                },
                new FilterItemViewModel 
                { 
                    FilterItemType = DrillAndCampaignActivitySubType.Training,
                    Text = "Training" 
                }
            };
        }
        private void InitializeCommands()
        {
            SelectContentCommand = new RelayCommand<ContentTabItemViewModel>(SelectContentExecute);
            SelectLegendFilterCommand = new RelayCommand<FilterItemViewModel>(SelectLegendFilterExecute);
        }

        private void SelectContentExecute(ContentTabItemViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                // Clicking the current tab does nothing. Otherwise the selection is looked up by
                // ContentType in TabItems, and the current type filters are kept.
                if (selectedItem != SelectedTabItem)
                {
                    // Navigation passes the clicked item's ContentType, while the
                    // "SelectedTabItem" entry carries the tab found in TabItems.
                    SelectedTabItem = TabItems.FirstOrDefault(tabItem => tabItem.ContentType == selectedItem.ContentType);
                    var selectedFilters = this.GetSelectedActivityTypes();
                    this.NavigateToList(selectedItem, selectedFilters);
                }
            }
        }

        private void SelectLegendFilterExecute(FilterItemViewModel viewModel)
        {
            if (viewModel != null)
            {
                // Both branches replace the selection with the matching legend item and reload the
                // current tab's list for that one type.
                if (this.SelectedTabItem.ContentType == DrillCampaignActivityCategoryType.NotPlanned)
                {
                    var item = this.LegendFilterItems.FirstOrDefault(filterItem => filterItem.FilterItemType == viewModel.FilterItemType);
                    SelectedLegendFilterItems = new List<FilterItemViewModel> { item };

                    NavigateToList(this.SelectedTabItem, new List<DrillAndCampaignActivitySubType> { item.FilterItemType });
                }
                else
                {
                    var item = this.LegendFilterItems.FirstOrDefault(filterItem => filterItem.FilterItemType == viewModel.FilterItemType);
                    SelectedLegendFilterItems = new List<FilterItemViewModel> { item };
                    this.NavigateToList(SelectedTabItem, new List<DrillAndCampaignActivitySubType> { item.FilterItemType });
                }
            }
        }

        /// <summary>
        /// Packs the chosen status, the type filters, the tree selection and the management flags
        /// into navigation parameters for the list view. "SelectedVessel" uses the stored
        /// parameter's SelectedFilterId when one exists and otherwise the stored identifier, which
        /// stays null until Refresh runs.
        /// </summary>
        private void NavigateToList(ContentTabItemViewModel viewModel, IList<DrillAndCampaignActivitySubType> selectedFilters)
        {
            var parameter = new NavigationParameters
            {
                { "ContentTabItemViewModel", viewModel.ContentType },
                { "FilterItemViewModel", selectedFilters },
                { "SelectedVessel", _parameter != null ? _parameter.SelectedFilterId : _selectedTreeNodeIdentifier},
                { "ParameterType", _parameterType },
                { "SelectedTabItem", SelectedTabItem },
                { "TypeId", _parameter != null ? _parameter.TypeId : 0 },
                { "IsEnteringMgmt", _parameter != null ? _parameter.IsEnteringMgmt : false },
                { "IsLeavingMgmt", _parameter != null ? _parameter.IsLeavingMgmt : false },
                { "IsLeftMgmt", _parameter != null ? _parameter.IsLeftMgmt : false },
                { "DrillAndCampaignList", _drillAndCampaignList}
            };
            // With no region manager nothing is shown, but the parameters are still built.
            if (_regionManager != null)
            {
                _regionManager.RequestNavigate(Resources.RegionNames.SuptDrillsAndCampaignActivitiesContentRegion, Resources.ViewKey.SuptDrillsAndCampaignActivitiesListView, parameter);
            }
        }

        /// <summary>
        /// Turns the selected legend items into their types; after construction this gives a list
        /// holding only All.
        /// </summary>
        private IList<DrillAndCampaignActivitySubType> GetSelectedActivityTypes()
        {
            return this.SelectedLegendFilterItems.Select(filter => filter.FilterItemType).ToList();
        }

        /// <summary>
        /// Clears and drops the overview list, tabs and legend items, then releases the selected
        /// tab and empties the selected filters before the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_drillAndCampaignList != null)
            {
                _drillAndCampaignList.Clear();
                _drillAndCampaignList = null;
            }
            if (this.TabItems != null)
            {
                this.TabItems.Clear();
                this.TabItems = null;
            }
            if (this.SelectedTabItem != null)
            {
                this.SelectedTabItem.Cleanup();
            }
            if (this.LegendFilterItems != null)
            {
                this.LegendFilterItems.Clear();
                this.LegendFilterItems = null;
            }
            // The selected filter list is emptied but kept, unlike the lists above, which are set
            // to null.
            if (this.SelectedLegendFilterItems != null)
            {
                this.SelectedLegendFilterItems.Clear();
            }
            // Commands are set to null so the view can no longer run them after cleanup.
            this.SelectContentCommand = null;
            this.SelectLegendFilterCommand = null;

            base.Cleanup();
        }
    }
}
