/*
 * Drives the checklist question maintenance screen. It builds a Status filter menu, turns the
 * checked Active/Inactive boxes into a nullable active flag, and loads matching questions from the
 * maintainer service into Checklist, together with the RefNo and QuestionDescription text
 * criteria. Changing the row selection raises command state changes. Edit and view then depend on
 * the selection and module security keys, and activate and deactivate also depend on the row's
 * active flag. Add, edit and view open the same add/edit dialog with different parameters and pass
 * RefreshListingOnSave as the save callback. Activate and deactivate call the service, show an
 * alert and reload on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Module.ViewModel.PlannedMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;


namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ChecklistMaintainer
{
    public class ChecklistMaintainerStartViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// The Status filter menu, kept in a field because the checkbox callbacks and the All
        /// item's callback read it after GetFilters has assigned it.
        /// </summary>
        private MenuItemMultiSelection _activeInactiveFilter;
        /// <summary>
        /// Mirror the Active and Inactive checkbox states; RaiseFilterChange writes them and
        /// SetUpFilterBasedActiveFlag turns them into the request's IsActive value.
        /// </summary>
        private bool _isActive;
        private bool _isInActive;

        private ChecklistMaintainerCollectionViewModel _checklistMaintainerList;
        private SpecialisedObservableCollection<Lookup> _statusList;
        private SpecialisedObservableCollection<COWChecklistMaintainerResponseViewModel> _checklist;
        private string _questionDescription;
        private string _refNo;
        private SpecialisedObservableCollection<object> _filter;

        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;
        private RelayCommand _addQuestionCommand;
        private RelayCommand _editQuestionCommand;
        private RelayCommand _viewQuestionCommand;
        private RelayCommand _refreshCommand;
        private RelayCommand _activateCommand;
        private RelayCommand _deactivateCommand;
        private RelayCommand<COWChecklistMaintainerResponseViewModel> _viewQuestionFromMappedVesselTypeCountCommand;


        #endregion Fields

        #region Properties

        public ChecklistMaintainerCollectionViewModel ChecklistMaintainerList
        {
            get => _checklistMaintainerList;
            set => Set(() => ChecklistMaintainerList, ref _checklistMaintainerList, value);
        }

        public SpecialisedObservableCollection<Lookup> StatusList
        {
            get => _statusList;
            set => Set(() => StatusList, ref _statusList, value);
        }

        public SpecialisedObservableCollection<COWChecklistMaintainerResponseViewModel> Checklist
        {
            get => _checklist;
            set => Set(() => Checklist, ref _checklist, value);
        }

        public string QuestionDescription
        {
            get => _questionDescription;
            set => Set(() => QuestionDescription, ref _questionDescription, value);
        }

        public string RefNo
        {
            get => _refNo;
            set => Set(() => RefNo, ref _refNo, value);
        }

        public SpecialisedObservableCollection<object> Filter
        {
            get => _filter;
            set => Set(() => Filter, ref _filter, value);
        }

        #region Commands

        /// <summary>
        /// Each command is created on first access and cached in its field, so bindings share one
        /// instance; RefreshCommand and ViewQuestionFromMappedVesselTypeCountCommand have no
        /// CanExecute and are always enabled.
        /// </summary>
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
        public RelayCommand ClearCommand => _clearCommand ?? (_clearCommand = new RelayCommand(Clear, CanClear));
        public RelayCommand AddQuestionCommand => _addQuestionCommand ?? (_addQuestionCommand = new RelayCommand(AddQuestion, CanAddQuestion));
        public RelayCommand EditQuestionCommand => _editQuestionCommand ?? (_editQuestionCommand = new RelayCommand(EditQuestion, CanEditQuestion));
        public RelayCommand ViewQuestionCommand => _viewQuestionCommand ?? (_viewQuestionCommand = new RelayCommand(ViewQuestion, CanViewQuestion));
        public RelayCommand RefreshCommand => _refreshCommand ?? (_refreshCommand = new RelayCommand(Refresh));
        public RelayCommand ActivateCommand => _activateCommand ?? (_activateCommand = new RelayCommand(Activate, CanActivate));
        public RelayCommand DeactivateCommand => _deactivateCommand ?? (_deactivateCommand = new RelayCommand(Deactivate, CanDeactivate));
        public RelayCommand<COWChecklistMaintainerResponseViewModel> ViewQuestionFromMappedVesselTypeCountCommand => _viewQuestionFromMappedVesselTypeCountCommand ?? (_viewQuestionFromMappedVesselTypeCountCommand = new RelayCommand<COWChecklistMaintainerResponseViewModel>(ViewQuestionFromMappedVesselTypeCount));

        #endregion Commands

        #endregion Properties

        #region Constructor
        public ChecklistMaintainerStartViewModel()
            : base(Constant.ChecklistMaintainer, Constant.ChecklistMaintainer, new ResourceIcon(Constant.PendingAuthorisationGeometry))
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion Constructor

        #region Base overrides
        /// <summary>
        /// Rebuilds the Status filter, which resets the checkboxes to Active only, and reads the
        /// new flags before fetching. RaiseFilterChange also starts a fetch of its own through
        /// Refresh() without awaiting it. The awaited fetch here then runs with the same flags, and
        /// the command states are raised once it finishes.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            SetupFilters();
            RaiseFilterChange();
            await GetCOWChecklistMaintainerListAsync();
            RaiseCommandChanges();
        }

        /// <summary>
        /// The null-conditional calls skip commands not yet created by the lazy getters; only the
        /// selection-dependent commands are raised here.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _editQuestionCommand?.RaiseCanExecuteChanged();
            _activateCommand?.RaiseCanExecuteChanged();
            _deactivateCommand?.RaiseCanExecuteChanged();
            _viewQuestionCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        #endregion Base overrides

        #region Methods

        /// <summary>
        /// Builds the request from the text criteria and filter flags, calls the service while
        /// busy, and replaces Checklist only when a response arrives.
        /// </summary>
        private async Task GetCOWChecklistMaintainerListAsync()
        {
            List<COWChecklistMaintainerResponse> response = null;

            ReleaseCurrentCancelationToken();
            // The token is passed to the service; an OperationCanceledException from the call is
            // swallowed, which leaves response null so the existing rows stay.
            CancellationToken token = GetCurrentCancellationToken();

            var request = new COWChecklistMaintainerRequest()
            {
                RefNo = RefNo,
                QuestionDescription = QuestionDescription,
                IsActive = SetUpFilterBasedActiveFlag()

                
            };

            // RemoveIsBusy sits in finally so the busy state is cleared on success, cancellation
            // or any other exception; exceptions other than cancellation still leave the method.
            AddIsBusy();
            try
            {
                response = await VMService.DataService.MaintainerService.GetCOWChecklistMaintainerList(request, token).ConfigureAwait(true);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A null result leaves Checklist as it was; an empty result clears the rows from the
            // last successful search.
            if (response != null)
            {

                // A new collection is created for every successful load, and the selection handler
                // is attached to it so later selection changes re-evaluate the commands.
                Checklist = new SpecialisedObservableCollection<COWChecklistMaintainerResponseViewModel>(NavigationContext);
                Checklist.AddRange(response.Select(x => new COWChecklistMaintainerResponseViewModel(x, NavigationContext, false)));
                Checklist.OnSelectedItemChanged += OnSelectionChange;
            }
           
        }

        /// <summary>
        /// Maps the two checkbox states to the request flag. Both checked gives null, only Active
        /// gives true, and only Inactive or neither gives false.
        /// </summary>
        private bool? SetUpFilterBasedActiveFlag()
        {
            if (_isActive && _isInActive)
            {
                return null;
            }
            else if (_isActive)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private async Task RefreshList()
        {
            await GetCOWChecklistMaintainerListAsync();
        }

        /// <summary>
        /// The selected model is not used; only command availability is recalculated.
        /// </summary>
        private void OnSelectionChange(COWChecklistMaintainerResponseViewModel model)
        {
            RaiseCommandChanges();
        }

        private void InitialiseCollection()
        {
            if (ChecklistMaintainerList == null)
            {
                ChecklistMaintainerList = new ChecklistMaintainerCollectionViewModel(NavigationContext);
            }
        }

        /// <summary>
        /// Creates the three fixed status lookups once; later calls keep the existing list.
        /// </summary>
        private void GetStatusList()
        {
            if (StatusList == null)
            {
                StatusList = new SpecialisedObservableCollection<Lookup>
                {
                    new Lookup{Identifier="001", Description ="All"},
                    new Lookup{Identifier="002", Description ="Active"},
                    new Lookup{Identifier="003", Description ="Deactive"}
                };
            }
        }

        private bool CanSearch()
        {
            return true;
        }

        /// <summary>
        /// The fetch task is discarded, so the command returns at once and the list updates when
        /// the service answers.
        /// </summary>
        private void Search()
        {
            _ = GetCOWChecklistMaintainerListAsync();
        }

        private bool CanClear()
        {
            return true;
        }

        /// <summary>
        /// Clears only the text criteria; the Status flags are kept and no new search is started.
        /// </summary>
        private void Clear()
        {
            QuestionDescription = null;
            RefNo = null;
        }

        /// <summary>
        /// Add, edit, activate and deactivate are gated by the same module security key, while view
        /// uses a different one.
        /// </summary>
        private bool CanAddQuestion()
        {
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "A997E78D-9C8F-4BCE-AC43-36F3D704875F").Permission;
        }

        private void AddQuestion()
        {
            // The suggested reference number is one more than the rows currently loaded, e.g. 5
            // rows give 6; with no rows or no list it is 1. It counts only the rows of the current
            // filtered result.
            MarineMaintenanceParameter tempPayload = new MarineMaintenanceParameter()
            {
                ReferenceNumber = Checklist != null && Checklist.Any() ? Checklist.Count + 1 : 1,
                OnSaveAction = RefreshListingOnSave
            };
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditChecklistQuestionDialogView(NavigationContext, tempPayload);
        }

        private bool CanEditQuestion()
        {
            return Checklist != null && Checklist.SelectedItem != null && VMService.ModuleService.GetSecurityKey("MarineMaintenance", "A997E78D-9C8F-4BCE-AC43-36F3D704875F").Permission;
        }

        /// <summary>
        /// Callers rely on CanEditQuestion having ensured Checklist and its SelectedItem are not
        /// null.
        /// </summary>
        private void EditQuestion()
        {
            MarineMaintenanceParameter tempPayload = new MarineMaintenanceParameter()
            {
                ChecklistId = Checklist.SelectedItem.QudId,
                OnSaveAction = RefreshListingOnSave
            };
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditChecklistQuestionDialogView(NavigationContext, tempPayload);
        }

        private bool CanViewQuestion()
        {
            return Checklist != null && Checklist.SelectedItem != null && VMService.ModuleService.GetSecurityKey("MarineMaintenance", "E6247EC0-8CD7-42C1-9C4A-F13322D76386").Permission;
        }

        /// <summary>
        /// Same dialog as edit, but with IsInViewMode set; the save callback is still passed.
        /// </summary>
        private void ViewQuestion()
        {
            MarineMaintenanceParameter tempPayload = new MarineMaintenanceParameter()
            {
                ChecklistId = Checklist.SelectedItem.QudId,
                OnSaveAction = RefreshListingOnSave,
                IsInViewMode = true

            };
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditChecklistQuestionDialogView(NavigationContext, tempPayload);
        }

        /// <summary>
        /// Works from the row passed as the command parameter rather than the current selection, so
        /// a row can be opened without selecting it; a null row or a blank QudId does nothing.
        /// </summary>
        private void ViewQuestionFromMappedVesselTypeCount(COWChecklistMaintainerResponseViewModel selectedItem)
        {
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.QudId))
            {
                MarineMaintenanceParameter tempPayload = new MarineMaintenanceParameter()
                {
                    ChecklistId = selectedItem.QudId,
                    OnSaveAction = RefreshListingOnSave,
                    IsInViewMode = true

                };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditChecklistQuestionDialogView(NavigationContext, tempPayload);
            }
        }

        /// <summary>
        /// Fire-and-forget reload with the current criteria and flags; used as the dialog save
        /// callback and after activate/deactivate.
        /// </summary>
        private void RefreshListingOnSave()
        {
            _ = GetCOWChecklistMaintainerListAsync();
        }

        /// <summary>
        /// Discards the task from RefreshList, so the caller does not wait for the load.
        /// </summary>
        private void Refresh()
        {
            _ = RefreshList();
        }

        /// <summary>
        /// Activate and deactivate are mutually exclusive for a given row: deactivate needs an
        /// active row and activate an inactive one.
        /// </summary>
        private bool CanDeactivate()
        {
            return Checklist != null && Checklist.SelectedItem != null && Checklist.SelectedItem.IsActive && VMService.ModuleService.GetSecurityKey("MarineMaintenance", "A997E78D-9C8F-4BCE-AC43-36F3D704875F").Permission;
        }

        private bool CanActivate()
        {
            return Checklist != null && Checklist.SelectedItem != null && !Checklist.SelectedItem.IsActive && VMService.ModuleService.GetSecurityKey("MarineMaintenance", "A997E78D-9C8F-4BCE-AC43-36F3D704875F").Permission;
        }


        /// <summary>
        /// Relies on CanActivate having ensured a selected row exists.
        /// </summary>
        private void Activate()
        {
            ActivateDeactivateChecklistQuestionRequest request = new ActivateDeactivateChecklistQuestionRequest()
            {
                QudId = Checklist.SelectedItem.QudId,
                IsActive = true
            };
            _ = ActivateDeactivateChecklistQuestionAsync(request);
        }

        private void Deactivate()
        {
            ActivateDeactivateChecklistQuestionRequest request = new ActivateDeactivateChecklistQuestionRequest()
            {
                QudId = Checklist.SelectedItem.QudId,
                IsActive = false
            };
            _ = ActivateDeactivateChecklistQuestionAsync(request);
        }

        /// <summary>
        /// Sends the activate or deactivate request and reports the outcome. A null request or a
        /// blank QudId skips the service call, leaves response null and so ends in the error alert.
        /// </summary>
        private async Task ActivateDeactivateChecklistQuestionAsync(ActivateDeactivateChecklistQuestionRequest request)
        {

            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();

            UpdateResponse<bool> response = null;

            AddIsBusy();
            try
            {
                if (request != null && !string.IsNullOrWhiteSpace(request.QudId))
                {
                    response = await VMService.DataService.MaintainerService.ActivateDeactivateChecklistQuestion(request, token).ConfigureAwait(true);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Success needs both a response and a true Result; a cancelled call, a skipped call
            // and a false Result all show the same error message.
            if (response != null && response.Result)
            {
                // Reaching here means response is not null, which only happens after the QudId
                // check, so request is not null.
                if (request.IsActive)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Question activated successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Question deactivated successfully.");
                }
                // Reloads so the row's new active state and the command availability follow the
                // server.
                RefreshListingOnSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to activate/deactivate question.");
            }
        }

        #endregion Methods

        #region Filters

        /// <summary>
        /// A fresh Filter collection replaces the old one, so each refresh starts from the default
        /// checkbox state.
        /// </summary>
        private void SetupFilters()
        {
            Filter = new SpecialisedObservableCollection<object>();
            GetFilters();
        }

        private void GetFilters()
        {

            // The menu's own change callback re-reads the flags and reloads through
            // RaiseFilterChange. CreateAllActive supplies the All item.
            _activeInactiveFilter = new MenuItemMultiSelection("Status", (item) =>
            {
                RaiseFilterChange();
            }, CreateAllActive())
            {
                DisplaySize = DisplaySize.Narrow,
                Icon = "FilterGeometry"
            };
            // One checkbox per ChecklistMaintainerActive value, and only Active starts checked.
            // The callback keeps the All item in step: checking a box checks the first
            // multi-select item once every box is checked, and unchecking a box clears the
            // multi-select state.
            foreach (ChecklistMaintainerActive item in Enum.GetValues(typeof(ChecklistMaintainerActive)).Cast<ChecklistMaintainerActive>())
            {
                _activeInactiveFilter.Items.Add(new MenuItemCheckbox<ChecklistMaintainerActive>(item.GetEnumMetadata().Name, null, (checkboxItem, b) =>
                {
                    if (_activeInactiveFilter != null)
                    {
                        if (b)
                        {
                            if (!_activeInactiveFilter.Items.Any(x => !x.IsChecked))
                            {
                                var menuItem = _activeInactiveFilter.MultiSelectItems.FirstOrDefault();
                                    menuItem?.Check();
                            }
                        }
                        else
                        {
                            _activeInactiveFilter.UnSelectMulti();
                        }
                    }
                })
                { Entity = item, IsChecked = (item == ChecklistMaintainerActive.Active ? true : false )});
            }
            // IsZeroItemsSelected is true only when no checkbox is checked; with the default
            // Active box it starts false.
            if (_activeInactiveFilter != null && _activeInactiveFilter.Items != null && _activeInactiveFilter.Items.Any())
            {
                if (_activeInactiveFilter != null)
                {
                    _activeInactiveFilter.IsZeroItemsSelected = !_activeInactiveFilter.Items.Any(x => x.IsChecked);
                }
            }
            Filter.Add(_activeInactiveFilter);
        }

        private void RaiseFilterChange()
        {
            // The filter is found by its label, so the "Status" text here must match the label
            // given in GetFilters or no flags are read.
            var filter = (MenuItemMultiSelection)Filter.Where(x => x is MenuItemMultiSelection && ((MenuItemMultiSelection)x).Label == "Status").FirstOrDefault();

            if (filter != null && filter.Items != null && filter.Items.Any())
            {
                foreach (var item in filter.Items)
                {
                    // Only Active and Inactive entries change the flags; when the filter is
                    // missing, both flags keep their previous values.
                    if (item is MenuItemCheckbox<ChecklistMaintainerActive> ctchItem)
                    {
                        if (ctchItem.Entity == ChecklistMaintainerActive.Active)
                            _isActive = item.IsChecked;
                        else if (ctchItem.Entity == ChecklistMaintainerActive.Inactive)
                            _isInActive = item.IsChecked;
                    }
                }
            }
            // Goes through the private Refresh(), which starts a fetch without awaiting it.
            Refresh();
        }

        private MenuItemCheckbox CreateAllActive()
        {
            // The All item carries every ChecklistMaintainerActive value, so checking it checks
            // every checkbox.
            MenuItemCheckbox items = CreateTypeMultiCheckBoxItemActiveINactiveFilter(Constant.All, ((ChecklistMaintainerActive[])Enum.GetValues(typeof(ChecklistMaintainerActive))).Cast<ChecklistMaintainerActive>().ToArray());
            return items;
        }


        private MenuItemCheckbox CreateTypeMultiCheckBoxItemActiveINactiveFilter(string name, params ChecklistMaintainerActive[] activeFlags)
        {
            // The callback runs later from the menu, and by then _activeInactiveFilter has been
            // assigned by GetFilters.
            MenuItemCheckbox<List<ChecklistMaintainerActive>> MenuItem = new MenuItemCheckbox<List<ChecklistMaintainerActive>>(name, null, (menuItem, isChecked) =>
            {
                var allCheckboxItems = _activeInactiveFilter.Items.OfType<MenuItemCheckbox<ChecklistMaintainerActive>>().ToList();
                // Every other multi-select item is collected so that checking this one makes it
                // the only selected group item.
                var actionItems = _activeInactiveFilter.MultiSelectItems.Where(x => !object.Equals(x, menuItem)).ToList();
                var items = ((MenuItemCheckbox<List<ChecklistMaintainerActive>>)menuItem).Entity;
                // When checked, the checkboxes whose Entity is in this item's list are checked and
                // the rest unchecked; for All, that means every box.
                if (isChecked)
                {
                    foreach (var item in actionItems)
                    {
                        item.UnCheck();
                    }
                    foreach (var action in allCheckboxItems)
                    {
                        if (items.Contains(action.Entity))
                            action.Check();
                        else
                            action.UnCheck();
                    }
                }
                else
                {
                    // Unchecking the group item clears every checkbox, which gives false for the
                    // request flag on the next fetch.
                    foreach (var action in allCheckboxItems)
                    {
                        action.UnCheck();
                    }
                }
            })
            { Entity = activeFlags.ToList() };

            return MenuItem;
        }
        #endregion Filters
        #region Cleanup

        /// <summary>
        /// Only the collection view model and the status lookups are cleaned up and released here,
        /// before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_checklistMaintainerList != null)
            {
                _checklistMaintainerList.Cleanup();
                _checklistMaintainerList = null;
            }

            if (_statusList != null)
            {
                _statusList.Cleanup();
                _statusList = null;
            }
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
