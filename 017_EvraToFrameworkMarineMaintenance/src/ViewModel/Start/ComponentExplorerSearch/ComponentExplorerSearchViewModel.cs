/*
 * Backs a component mapping dialog. The user searches components across one or more vessels by
 * name and/or maker, selects results, and hands the selection back through a callback supplied in
 * the navigation parameter. Refresh stores the vessel ids, the already mapped components, the job
 * interval flags and the callback, then builds the maker lookup and, on first use only, the
 * scrolling result collection. Search needs a name or a maker, and mapping needs at least one
 * selected row. Mapping rejects inactive components and, when validation is requested for a
 * counter-based job, requires each component to share a counter type with the job before calling
 * back and closing.
 */
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentExplorerSearch
{
    using GalaSoft.MvvmLight.Command;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using EvraTo.Contracts.Custom.PMSLibrary;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ModuleNavigation;
    using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

    public class ComponentExplorerSearchViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Supplied by the opener through the navigation parameter and called with the selected
        /// entities on a successful map; while it is null, mapping never closes the dialog.
        /// </summary>
        private Action<List<ComponentExplorerSearchResponse>> OnComponentsSelected;
        private List<string> _vesselIds;
        private List<ComponentExplorerSearchResponse> _mappedComponents;
        /// <summary>
        /// Job interval flags copied from the navigation parameter; MapComponents uses them only
        /// when _isValidate is true.
        /// </summary>
        private bool _isRunningHoursJob;
        private bool _isRevolutionsJob;
        private bool _isEventsJob;
        private bool _isCalendarJob;
        private bool _isStandingJob;
        private bool _isValidate;
        private string _componentName;
        private MakerLookupControlViewModel _makerLookup;
        private ComponentExplorerSearchScrollCollection _componentList;

        #endregion

        #region Properties

        public string ComponentName
        {
            get => _componentName;
            set
            {
                // Typing a name can enable or disable SearchCommand, so command state is refreshed
                // on each real change.
                if (Set(() => ComponentName, ref _componentName, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public MakerLookupControlViewModel MakerLookup
        {
            get => _makerLookup;
            set => Set(() => MakerLookup, ref _makerLookup, value);
        }

        public ComponentExplorerSearchScrollCollection ComponentList
        {
            get => _componentList;
            set => Set(() => ComponentList, ref _componentList, value);
        }

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(SearchComponents, CanSearch)); }
        }

        private RelayCommand _mapComponentCommand;
        public RelayCommand MapComponentCommand
        {
            get { return _mapComponentCommand ?? (_mapComponentCommand = new RelayCommand(MapComponents, CanMapComponents)); }
        }

        private RelayCommand _clearCommand;
        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(Clear)); }
        }

        #endregion

        #region Constructor

        public ComponentExplorerSearchViewModel() : base("Map Components", "Map Components", null)
        {
            if (this.IsInDesignMode)
            {
            }
        }

        #endregion

        #region Command Methods

        /// <summary>
        /// When the parameter is not a PMSLibraryNavigationParameter, the stored fields keep their
        /// values, but the maker lookup is still rebuilt and the listing is still ensured.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            PMSLibraryNavigationParameter param = parameter as PMSLibraryNavigationParameter;
            if (param != null)
            {
                _vesselIds = param.VesselIds;
                _mappedComponents = param.MappedComponents;
                _isCalendarJob = param.IsCalendarBasedIntervalJob;
                _isRunningHoursJob = param.HasRunningHrsCounter;
                _isRevolutionsJob = param.HasRevolutionCounter;
                _isEventsJob = param.HasEventsCounter;
                _isStandingJob = param.IsStandingJob;
                _isValidate = param.ValidateComponentsWithJobInterval;
                OnComponentsSelected = param.OnComponentsSelected;
            }
            BindLookups();
            InitialiseComponentListing();
            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            if (_searchCommand != null)
            {
                _searchCommand.RaiseCanExecuteChanged();
            }
            if (_mapComponentCommand != null)
            {
                _mapComponentCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #endregion

        #region Methods

        private void BindLookups()
        {
            // A new maker lookup is created on every refresh, so any earlier maker selection is
            // replaced.
            MakerLookup = new MakerLookupControlViewModel(NavigationContext, null);
        }

        /// <summary>
        /// The listing is created only once, so the already mapped components are given to it only
        /// on the first refresh and the selection handler is attached only once.
        /// </summary>
        private void InitialiseComponentListing()
        {
            if (ComponentList == null)
            {
                ComponentList = new ComponentExplorerSearchScrollCollection(NavigationContext, _mappedComponents);
                // Lets a change in the row selection enable or disable MapComponentCommand.
                ComponentList.OnSelectedItemsChanged += RaiseCommandChanges;
            }
        }

        private bool CanSearch()
        {
            // A blank name with no maker chosen disables search; either a name or a selected maker
            // is enough.
            return !string.IsNullOrWhiteSpace(ComponentName) || (MakerLookup != null && MakerLookup.SelectedItem != null);
        }

        private void SearchComponents()
        {
            // Parameters must be set before Refresh so that the collection loads with the current
            // criteria.
            ComponentList.SetParameters(GetSearchRequestForComponent());
            ComponentList.Refresh();
        }

        private ComponentExplorerSearchRequest GetSearchRequestForComponent()
        {
            ComponentExplorerSearchRequest request = new ComponentExplorerSearchRequest()
            {
                ComponentName = ComponentName,
                VesselId = (_vesselIds != null && _vesselIds.Any()) ? string.Join(",", _vesselIds) : null,
                MakerId = (MakerLookup != null && MakerLookup.SelectedItem != null && MakerLookup.SelectedItem.Entity != null) ? MakerLookup.SelectedItem.Entity.Identifier : null,
                IncludeChildComponents = true
            };

            return request;
        }

        private bool CanMapComponents()
        {
            return ComponentList != null && ComponentList.SelectedItems != null && ComponentList.SelectedItems.Any();
        }
        private void MapComponents()
        {
            if (ComponentList != null && ComponentList.SelectedItems != null && ComponentList.SelectedItems.Any())
            {
                List<Common.Module.ViewModelBase.ComponentExplorerSearchResponseViewModel> selectedComponents = ComponentList.SelectedItems.ToList();

                // A single inactive component blocks the whole mapping with an error alert.
                bool isAllComponentsActive = selectedComponents.All(component => component.IsActive);

                if (!isAllComponentsActive)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Inactive component cannot be mapped.");
                    return;
                }

                bool isValidComponent = false;

                // Standing and calendar jobs accept any active selection. For other jobs, each
                // component must share at least one counter type with the job. For example, a
                // running-hours job with a component that has only a revolution counter gives a
                // count of 0, shows a warning and stops. A job with none of the three counter
                // flags fails every component.
                if (_isValidate)
                {
                    if (_isStandingJob)
                    {
                        isValidComponent = true;
                    }
                    else if (_isCalendarJob)
                    {
                        isValidComponent = true;
                    }
                    else if (!isValidComponent)
                    {
                        isValidComponent = true;

                        foreach (var component in selectedComponents)
                        {
                            int selectedCount = 0;
                            if (_isRunningHoursJob && component.HasRunningHoursCounter)
                            {
                                selectedCount++;
                            }
                            if (_isRevolutionsJob && component.HasRevolutionCounter)
                            {
                                selectedCount++;
                            }
                            if (_isEventsJob && component.HasEventsCounter)
                            {
                                selectedCount++;
                            }

                            if (selectedCount == 0)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "One or more component counter type does not match with job interval counter type. Select another component.");
                                isValidComponent = false;
                                break;
                            }
                        }
                    }
                }

                // When validation is off, the counter checks are skipped and any active selection
                // is mapped.
                if (isValidComponent || !_isValidate)
                {
                    List<ComponentExplorerSearchResponse> selected = ComponentList.SelectedItems.Select(x => x.Entity).ToList();

                    // The dialog closes only after the callback has run; with no callback it stays
                    // open.
                    if (selected != null && selected.Any() && OnComponentsSelected != null)
                    {
                        OnComponentsSelected(selected);
                        CloseAfterSave();
                    }
                }
            }
        }

        /// <summary>
        /// Resets the search criteria only, and the result list is left as it is; clearing the name
        /// also refreshes command state through its setter.
        /// </summary>
        private void Clear()
        {
            if (!string.IsNullOrWhiteSpace(ComponentName))
            {
                ComponentName = string.Empty;
            }

            if (MakerLookup != null && MakerLookup.SelectedItem != null)
            {
                MakerLookup.SelectedItem = null;
            }
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Cleans up the listing and the maker lookup, drops the callback so the opener is no
        /// longer referenced, and releases the commands before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_componentList != null)
            {
                _componentList.Cleanup();
                _componentList = null;
            }

            if (_makerLookup != null)
            {
                _makerLookup.Cleanup();
                _makerLookup = null;
            }

            if (OnComponentsSelected != null)
            {
                OnComponentsSelected = null;
            }

            _searchCommand = null;
            _mapComponentCommand = null;

            if (_clearCommand != null)
            {
                _clearCommand = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
