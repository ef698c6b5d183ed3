/*
 * Lets the user pick available berths for crew to add to a team and sends the chosen ones back to
 * whoever opened it. RefreshAsync builds the berth collection from the start parameter and loads
 * the department filter list first. Only after that does it load the berths, and OnBerthsLoaded
 * then hooks row callbacks and sets the header checkbox. The grid's internal view is tracked so
 * that the select-all checkbox acts only on rows the grid is showing. Department checkbox changes
 * rebuild the request's department filter, and SearchCommand reloads with it. Save posts the
 * selected berths through the messenger, keyed by the parent id, and closes.
 */
namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.CrewTeamStructureTab
{
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.CrewOBTeamStructure;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Purchasing;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.Helper.Data;
    using EvraTo.Framework.Common.Module.Helper.Data.Interface;
    using EvraTo.Framework.Common.Module.ViewModel;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

    public class AddCrewToTeamNavigationViewModel : BaseNavigationViewModel
    {
        #region Data members

        /// <summary>
        /// The grid's own view of the rows, captured through GridViewData; its CollectionChanged
        /// event keeps _visibleItemsList current.
        /// </summary>
        ICollectionView _internalView;

        /// <summary>
        /// Snapshot of the berth rows the grid currently shows; the select-all checkbox reads and
        /// writes only these rows.
        /// </summary>
        List<OnboardAvailableBerthResponseViewModel> _visibleItemsList;

        /// <summary>
        /// Taken from the start parameter and used in Save as the messenger token, so only
        /// receivers registered with that token get the selection.
        /// </summary>
        private string _parentId;

        AvailableBerthToAddInTeamCollection _availableBerths;

        private bool _isCrewSelected;
        private bool _isCrewSelectionEnable;

        SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> _departments;

        IControlInstanceProvider _gridViewData;
        RelayCommand<MultiSelectDropdownItemViewModel<Lookup>> _departmentCheckUnchecked;

        RelayCommand _searchCommand;

        RelayCommand _saveCommand;
        #endregion

        #region Properties
        public AvailableBerthToAddInTeamCollection AvailableBerth
        {
            get
            {
                return _availableBerths;
            }
            set
            {
                Set(() => AvailableBerth, ref _availableBerths, value);
            }
        }
        public bool IsCrewSelected
        {
            get
            {
                return _isCrewSelected;
            }
            // Setting this from the view pushes the value to every selectable visible row.
            // Internal code writes _isCrewSelected directly instead, so that syncing the header
            // never changes rows.
            set
            {
                Set(() => IsCrewSelected, ref _isCrewSelected, value);
                OnAllSelectionChanged();
            }
        }

        public bool IsCrewSelectionEnable
        {
            get
            {
                return _isCrewSelectionEnable;
            }
            set
            {
                Set(() => IsCrewSelectionEnable, ref _isCrewSelectionEnable, value);

            }
        }
        public SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> Departments
        {
            get { return _departments; }
            set { Set(() => Departments, ref _departments, value); }
        }
        public IControlInstanceProvider GridViewData
        {
            get
            {
                return _gridViewData;
            }
            set
            {
                Set(() => GridViewData, ref _gridViewData, value);
            }
        }
        public RelayCommand<MultiSelectDropdownItemViewModel<Lookup>> DepartmentCheckUnchecked
        {
            get
            {
                return _departmentCheckUnchecked ?? (_departmentCheckUnchecked
                    = new RelayCommand<MultiSelectDropdownItemViewModel<Lookup>>(SetSelectedColumnsNumber));
            }
        }
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchBerths));
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private string _tempAccManage;

        /// <summary>
        /// Text about the temporary-account icon; it is set once in the constructor.
        /// </summary>
        public string TempAccManage
        {
            get { return _tempAccManage; }
            set
            {
                Set(() => TempAccManage, ref _tempAccManage, value);
            }
        }
        #endregion

        #region Constructor
        public AddCrewToTeamNavigationViewModel()
            : base("Add To Team", "Add To Team", (BaseIconViewModel)null)
        {

            TempAccManage = "Temporary Account-Crew Member signed on\n"
                + "by vessel, this icon will disappear when the office\n"
                + "confirms the joiner onshore.\n"
                + "The reliever record will also disappear.";

            // OnGridViewDataCaptured is given as the callback, so the internal view is hooked
            // whenever the provider hands over the grid.
            GridViewData = ControlInstanceProvider.GetNewProvider(OnGridViewDataCaptured);

        }
        #endregion

        #region Methods

        public override async Task RefreshAsync(object parameter)
        {
            // Reads the vessel, crew and parent ids from the start parameter; any other parameter
            // type leaves _param null.
            OnboardCrewingStartParameter _param = parameter as OnboardCrewingStartParameter;
            _parentId = _param.ParentId;
            AvailableBerth = new AvailableBerthToAddInTeamCollection(NavigationContext, _param.CrewIds, _param.CrewIdTps, _param.SvlIds);
            AvailableBerth.SearchRequest = new OnboardAvailableBerthRequest()
            {
                VesselId = _param.VesselId
            };
            // The completion callback is assigned before any Refresh, so the first load already
            // wires the row callbacks.
            AvailableBerth.OnRefreshComplete = OnBerthsLoaded;
            // The previous cancellation token is released before a new one is created, and the new
            // one is passed to the department load.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // Awaited so the department list is in place before berths start loading.
            await GetDepartmentList(token);
            AvailableBerth.Refresh();
        }

        public override void RaiseCommandChanges()
        {
            // Refreshes the Save button's enabled state from CanSave after any selection change.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #region Events
        private void OnGridViewDataCaptured()
        {
            // Detaches from the previously captured view first, so a re-captured grid doesn't
            // leave a handler on an old view or attach a second one.
            if (_internalView != null)
            {
                _internalView.CollectionChanged -= OnInternalViewCollectionChanged;
            }

            _internalView = GridViewData
                .AsGridView()
                .GetGridViewInternalView();

            if (_internalView != null)
            {
                _internalView.CollectionChanged += OnInternalViewCollectionChanged;
            }
        }
        private void OnInternalViewCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Takes a fresh snapshot on every add, remove, filter or reset of the grid view, then
            // re-evaluates the header checkbox and Save.
            _visibleItemsList = _internalView?.OfType<OnboardAvailableBerthResponseViewModel>().ToList();
            UpdateIsSelectAllCheckbox();
            RaiseCommandChanges();
        }

        private void UpdateIsSelectAllCheckbox()
        {

            // The header is checked when at least one row is visible and no selectable visible row
            // is unchecked. Rows that can't be selected are ignored. For example, one selected
            // selectable row plus one non-selectable row gives true, and no visible rows gives
            // false.
            if (_visibleItemsList != null && _visibleItemsList.Any() && !_visibleItemsList.Any(x => x.IsSelectionEnable && !x.IsCrewSelected))
            {
                _isCrewSelected = true;
                RaisePropertyChanged(() => IsCrewSelected);
            }
            else
            {
                _isCrewSelected = false;
                RaisePropertyChanged(() => IsCrewSelected);
            }

            RaisePropertyChanged(() => IsCrewSelected);
        }

        private void OnAllSelectionChanged()
        {
            // The header value is read once and applied to each selectable visible row; rows with
            // IsSelectionEnable false keep their state.
            bool isSelectAll = _isCrewSelected;
            if (_visibleItemsList != null && _visibleItemsList.Any(x => x.IsSelectionEnable))
            {
                _visibleItemsList.Where(x => x.IsSelectionEnable)
                    .ToList()
                    .ForEach(y => y.IsCrewSelected = isSelectAll);
            }

            // Recomputes the header afterwards, because it may not match the value just set. For
            // example, if no visible row is selectable, checking the header leaves it unchecked.
            UpdateIsSelectAllCheckbox();
            RaiseCommandChanges();
        }
        #endregion
        private void OnBerthsLoaded()
        {
            // Selection stays enabled only while some selectable row is still unchecked; a null
            // collection disables it.
            IsCrewSelectionEnable = AvailableBerth != null ? AvailableBerth.Any(x => !x.IsCrewSelected && x.IsSelectionEnable) : false;

            // Syncs the header checkbox with the loaded rows before any row has reported a change.
            CrewSelected(null);

            if (AvailableBerth != null && AvailableBerth.Any())
            {
                AvailableBerth.ToList()
                    .ForEach(x =>
                    {
                        // Each row reports its own checkbox changes through CrewSelected, which
                        // keeps the header in step.
                        x.CrewSelectionChanged = CrewSelected;
                        x.TeamAccessChanges = TeamAccessChanged;
                    });
            }

            RaiseCommandChanges();
        }

        private void TeamAccessChanged(OnboardAvailableBerthResponseViewModel detail)
        {

        }

        /// <summary>
        /// The argument is not used. The header is recomputed over the whole collection rather than
        /// the visible rows, using the same rule as UpdateIsSelectAllCheckbox: checked only when no
        /// selectable row is unchecked.
        /// </summary>
        private void CrewSelected(OnboardAvailableBerthResponseViewModel obj)
        {
            if (AvailableBerth != null && AvailableBerth.Any() && !AvailableBerth.Any(x => x.IsSelectionEnable && !x.IsCrewSelected))
            {
                _isCrewSelected = true;
                RaisePropertyChanged(() => IsCrewSelected);
            }
            else
            {
                _isCrewSelected = false;
                RaisePropertyChanged(() => IsCrewSelected);
            }
            RaiseCommandChanges();
        }
        private async Task GetDepartmentList(CancellationToken token)
        {
            // Starts as an empty list, so a cancelled request leaves nothing to add and
            // Departments keeps its previous value.
            List<Lookup> result = new List<Lookup>();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSSharedAPI.GetDepartmentList(new DepartmentFilter { IsUsedInMarine = true }, false, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                // The busy count is released even if the request fails. A cancellation is
                // swallowed, while other exceptions still propagate after this.
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                Departments = new SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>>(NavigationContext);
                // The "All" entry is placed first and sets only Description. The handlers below
                // treat an entry with a blank Identifier as this "All" entry.
                Departments.Add(new MultiSelectDropdownItemViewModel<Lookup> { Entity = new Lookup { Description = "All" } });
                Departments.AddRange(result.Select(x => new MultiSelectDropdownItemViewModel<Lookup> { Entity = x }).ToList());
            }
        }

        private void SearchBerths()
        {
            if (AvailableBerth != null)
            {
                AvailableBerth.Refresh();
            }
        }

        /// <summary>
        /// Called for every checkbox change in the department dropdown, with the item that was
        /// toggled.
        /// </summary>
        private void SetSelectedColumnsNumber(MultiSelectDropdownItemViewModel<Lookup> selectedItem)
        {
            if (AvailableBerth != null && AvailableBerth.SearchRequest != null)
            {
                // The department filter is rebuilt from scratch on every checkbox change. It is
                // filled in the first and last branches below, so selecting "All" leaves the
                // filter empty.
                AvailableBerth.SearchRequest.DepartmentId = new List<string>();
            }
            if (Departments != null)
            {
                // Runs when a department is toggled while "All" is unchecked. Every checked
                // department is copied into the filter, and "All" is then checked if nothing else
                // is left unchecked.
                if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.Identifier) && !Departments.Any(x => x.IsSelected && string.IsNullOrWhiteSpace(x.Entity.Identifier)))/////// when check items,   but "check all" is not selected.
                {
                    foreach (MultiSelectDropdownItemViewModel<Lookup> item in Departments.Where(x => x.IsSelected && !string.IsNullOrWhiteSpace(x.Entity.Identifier)).ToList())
                    {
                        AvailableBerth.SearchRequest.DepartmentId.Add(item.Entity.Identifier);
                    }
                    Departments.SelectedItemCount = Departments.Where(x => x.IsSelected && !string.IsNullOrWhiteSpace(x.Entity.Identifier)).Count();
                    // Departments.Count includes the "All" entry, so a difference of 1 means every
                    // real department is checked. With "All" plus 3 departments and 3 checked, 4 -
                    // 3 = 1 checks "All"; with 2 checked, 4 - 2 = 2 unchecks it.
                    Departments.FirstOrDefault(x => string.IsNullOrWhiteSpace(x.Entity.Identifier)).IsSelected = (Departments.Count - Departments.SelectedItemCount) == 1;
                }
                else if (selectedItem != null && string.IsNullOrWhiteSpace(selectedItem.Entity.Identifier))////// this is clicked when "Check all" is clicked
                {
                    // Toggling "All" copies its new state to every department, checking or
                    // unchecking them all together.
                    foreach (MultiSelectDropdownItemViewModel<Lookup> item in Departments.Where(x => !string.IsNullOrWhiteSpace(x.Entity.Identifier)).ToList())////// Check all items in DD
                    {
                        item.IsSelected = selectedItem.IsSelected;
                    }

                    Departments.SelectedItemCount = Departments.Where(x => x.IsSelected && !string.IsNullOrWhiteSpace(x.Entity.Identifier)).Count();
                }
                else if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.Identifier))////// this is clicked when any item is clicked
                {
                    // Runs when a department is toggled while "All" was checked, for example
                    // unchecking one department. The filter is rebuilt from the remaining checked
                    // departments, and "All" loses its check unless all of them are still checked.
                    foreach (MultiSelectDropdownItemViewModel<Lookup> item in Departments.Where(x => x.IsSelected && !string.IsNullOrWhiteSpace(x.Entity.Identifier)).ToList())
                    {
                        AvailableBerth.SearchRequest.DepartmentId.Add(item.Entity.Identifier);
                    }
                    Departments.SelectedItemCount = Departments.Where(x => x.IsSelected && !string.IsNullOrWhiteSpace(x.Entity.Identifier)).Count();
                    //// If all other items are select , then need to highlight "Check All".
                    Departments.FirstOrDefault(x => string.IsNullOrWhiteSpace(x.Entity.Identifier)).IsSelected = (Departments.Count - Departments.SelectedItemCount) == 1;
                }
            }

        }

        private void Save()
        {
            // Rechecked here because the command can be run without going through its CanExecute
            // check.
            if (CanSave())
            {
                // Sends only rows that are both checked and still selectable, passing their
                // underlying response entities.
                Messenger.Default.Send<List<OnboardAvailableBerthResponse>>(AvailableBerth
                    .Where(x => x.IsCrewSelected && x.IsSelectionEnable)
                    .Select(y => y.Entity)
                    .ToList(), _parentId);

                CloseAfterSave();
            }
        }

        #endregion

        #region Implementation of ICleanup
        private bool CanSave()
        {
            // Enables Save once at least one selectable row is checked; it stays false until
            // berths are loaded.
            return AvailableBerth != null && AvailableBerth.Any(x => x.IsCrewSelected && x.IsSelectionEnable);
        }
        public override void Cleanup()
        {
            if (AvailableBerth != null)
            {
                AvailableBerth.Cleanup();
                AvailableBerth = null;
            }
            if (Departments != null)
            {
                Departments.Cleanup();
                Departments = null;
            }

            _internalView = null;
            if (_visibleItemsList != null)
            {
                // Cleans up the row view models in the last visible snapshot before dropping it.
                _visibleItemsList.ForEach(x => x.Cleanup());
                _visibleItemsList = null;
            }

            if (GridViewData != null)
            {
                GridViewData.Cleanup();
                GridViewData = null;
            }
            // Runs after this class's own resources are released.
            base.Cleanup();
        }
        #endregion
    }
}
