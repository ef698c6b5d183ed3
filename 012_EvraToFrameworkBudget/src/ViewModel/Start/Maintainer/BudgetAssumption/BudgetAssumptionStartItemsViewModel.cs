/*
 * Drives the side list of wage-scale groups for the budget assumption maintainer, along with
 * toggle filters for wage scale type and rank category and a year selector. Every selection writes
 * its own fields into one shared request wrapper. SendGridRefreshMessenger then broadcasts that
 * wrapper as a Refresh message tagged with the navigation context ID, so listeners on the same tab
 * can reload their grid. GetItems builds both filter groups before loading the groups and caches
 * them for FilterSideList. When the tab is dirty, changes ask for confirmation. Messages from the
 * add-nationality and add/edit/clone-year views trigger reloads until Cleanup unregisters them.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Budget.ViewModel.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.BudgetAssumption.CommonActions;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.FixedInvoices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.BudgetAssumption
{
	public class BudgetAssumptionStartItemsViewModel : SideListViewModel<MasterTableMappingResponseViewModel>
	{
		/// <summary>
		/// One request wrapper shared by every selection handler and created lazily wherever it is
		/// first needed. Each handler sets only its own fields: nationality, rank, or year and
		/// header. Each refresh therefore carries the combined state of all earlier selections.
		/// </summary>
		private MasterAssumptionRequestWrapperViewModel _gridRefreshRequest = null;
		/// <summary>
		/// Full list of groups from the service, sorted by Description. GetItems calls the service
		/// only while this is null. FilterSideList and the search text filter from this copy, and
		/// RefreshNationalityTypeList nulls it to force a fresh fetch.
		/// </summary>
		private List<MasterTableMappingResponseViewModel> _backupWageGroupList;
		/// <summary>
		/// Header rows for the selected wage scale type. They are matched to a year by the year
		/// part of EffectiveFrom. The list is null while a reload is in progress or after a
		/// cancelled fetch.
		/// </summary>
		private List<BudgetMaintainerHeaderDetail> _headerDetailsList;

		private SpecialisedObservableCollection<MenuItem> _addActions;
		private Boolean _isSlidePanelOpen = true;
		private MenuItemGroup _additionalFilters;
		private MenuItemGroup _rankFilters;
		private DateTime? _endDate;
		private DateTime? _startDate;
		private DateTime? _selectedYear;
		private SideFilterViewModel _sideListFilter;
		private MenuItem _yearActions;
		private Lookup _selectedWageScaleType;
		private MasterTableMappingResponse _selectedRankCategory;
		private RelayCommand _addNationalityCommand;
		private RelayCommand _addYearCommand;
		private RelayCommand _editYearCommand;
		private RelayCommand _cloneYearCommand;

		public Boolean IsSlidePanelOpen
		{
			get => _isSlidePanelOpen;
			set => Set(() => IsSlidePanelOpen, ref _isSlidePanelOpen, value);
		}
		public SpecialisedObservableCollection<MenuItem> AddActions
		{
			// Built on first read only, so the permission check in GetAddActions runs once for
			// this instance.
			get => _addActions ?? (_addActions = new SpecialisedObservableCollection<MenuItem>(GetAddActions()));
		}
		public MenuItemGroup AdditionalFilters
		{
			get => _additionalFilters;
			set => Set(() => AdditionalFilters, ref _additionalFilters, value);
		}
		public MenuItemGroup RankFilters
		{
			get => _rankFilters;
			set => Set(() => RankFilters, ref _rankFilters, value);
		}
		public DateTime? EndDate
		{
			get => _endDate;
			set => Set(() => EndDate, ref _endDate, value);
		}
		public DateTime? StartDate
		{
			get => _startDate;
			set => Set(() => StartDate, ref _startDate, value);
		}
		public DateTime? SelectedYear
		{
			get => _selectedYear;
			// When the tab is dirty and the year differs, the new value is not stored here; the
			// dialog's Closed callback stores it on discard or restores the old one. When the tab
			// is not dirty there is no equality check, so assigning even the same year rebuilds
			// the header fields and sends another refresh.
			set
			{
				if (NavigationContext != null && NavigationContext.IsDirty)
				{
					DateTime? newValue = value;
					DateTime? oldValue = _selectedYear;

					if (oldValue != newValue)
					{
						DialogParameters dialogParameters = new DialogParameters
						{
							Content = "Are you sure you want to navigate away from the tab?\nYou will lose any unsaved data",

							Closed = (discard) =>
							{
								if (discard == true)
								{
									ClearIsDirty();
									NavigationContext.ClearIsDirty();
									_selectedYear = newValue;

									if (_gridRefreshRequest == null)
									{
										_gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
									}

									if (_gridRefreshRequest != null)
									{
										// Takes the first header whose EffectiveFrom year equals
										// the selected year, whatever the month. A null date or a
										// null SelectedYear both count as year 1 through
										// GetValueOrDefault. With no match, a fresh
										// BudgetMaintainerHeaderDetail supplies the header fields
										// instead.
										var headerDetails = _headerDetailsList != null && _headerDetailsList.Any(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year) ? _headerDetailsList.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year) : new BudgetMaintainerHeaderDetail();
										_gridRefreshRequest.WageScaleTypeHeaderId = headerDetails.HeaderId;
										// The header is just the year number as text, or null when
										// the year is cleared.
										_gridRefreshRequest.Header = value.HasValue ? Convert.ToString(value.Value.Year) : null;
										_gridRefreshRequest.HeaderIsActive = headerDetails.IsActive;
										_gridRefreshRequest.Name = headerDetails.Name;
										_gridRefreshRequest.Description = headerDetails.Description;
										_gridRefreshRequest.WageScaleTypeDescription = SelectedWageScaleType != null ? SelectedWageScaleType.Description : null;
									}

									SendGridRefreshMessenger();
								}
								else
								{
									_selectedYear = oldValue;
								}

								// Raised inside the callback because the stored value changes only
								// once the user has answered.
								RaisePropertyChanged(() => SelectedYear);
							}
						};

						VMService.DialogService.Confirm(dialogParameters);
					}
				}
				else
				{
					_selectedYear = value;

					if (_gridRefreshRequest == null)
					{
						_gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
					}

					if (_gridRefreshRequest != null)
					{
						// Same header lookup as in the dialog path: the first header whose
						// EffectiveFrom year equals the selected year, or an empty detail when
						// none matches.
						var headerDetails = _headerDetailsList != null && _headerDetailsList.Any(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year) ? _headerDetailsList.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year) : new BudgetMaintainerHeaderDetail();
						_gridRefreshRequest.WageScaleTypeHeaderId = headerDetails.HeaderId;
						_gridRefreshRequest.Header = value.HasValue ? Convert.ToString(value.Value.Year) : null;
						_gridRefreshRequest.HeaderIsActive = headerDetails.IsActive;
						_gridRefreshRequest.Name = headerDetails.Name;
						_gridRefreshRequest.Description = headerDetails.Description;
						_gridRefreshRequest.WageScaleTypeDescription = SelectedWageScaleType != null ? SelectedWageScaleType.Description : null;
					}

					SendGridRefreshMessenger();
				}

				RaisePropertyChanged(() => SelectedYear);

				// CanEditYear depends on the selected year, so the Edit button must re-query its
				// enabled state after every change.
				if (EditYearCommand != null)
				{
					EditYearCommand.RaiseCanExecuteChanged();
				}
			}
		}
		public SideFilterViewModel SideListFilter
		{
			get => _sideListFilter;
			set => Set(() => SideListFilter, ref _sideListFilter, value);
		}
		public MenuItem YearActions
		{
			get => _yearActions ?? (_yearActions = CreateYearActions());
		}
		public Lookup SelectedWageScaleType
		{
			get => _selectedWageScaleType;
			set
			{
				// Only a real change reloads. Clearing the year first makes GetHeaderDetailsList
				// see no previous year, so the year falls back to the default computed there. The
				// returned task is not awaited, so the headers arrive after the setter has
				// returned.
				if (Set(() => SelectedWageScaleType, ref _selectedWageScaleType, value))
				{
					SelectedYear = null;
					// An empty identifier is sent when the type is cleared.
					GetHeaderDetailsList(value != null ? value.Identifier : "");
				}
			}
		}
		public MasterTableMappingResponse SelectedRankCategory
		{
			get => _selectedRankCategory;
			set
			{
				if (Set(() => SelectedRankCategory, ref _selectedRankCategory, value))
				{
					if (NavigationContext != null && NavigationContext.IsDirty)
					{
						MasterTableMappingResponse newValue = value;
						MasterTableMappingResponse oldValue = _selectedRankCategory;

						if (oldValue != newValue)
						{
							DialogParameters dialogParameters = new DialogParameters
							{
								Content = "Are you sure you want to navigate away from the tab?\nYou will lose any unsaved data",

								Closed = (discard) =>
								{
									if (discard == true)
									{
										ClearIsDirty();
										NavigationContext.ClearIsDirty();
										_selectedRankCategory = newValue;

										if (_gridRefreshRequest == null)
										{
											_gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
										}

										if (_gridRefreshRequest != null)
										{
											_selectedRankCategory = value;
											_gridRefreshRequest.RankCategoryId = value != null ? Convert.ToString(value.Identifier) : null;
											_gridRefreshRequest.RankCategoryDescription = value != null ? Convert.ToString(value.Description) : null;
										}

										SendGridRefreshMessenger();
									}
									else
									{
										_selectedRankCategory = oldValue;
									}

									RaisePropertyChanged(() => SelectedRankCategory);
								}
							};

							VMService.DialogService.Confirm(dialogParameters);
						}
					}
					else
					{
						// Not dirty: apply the new rank category at once and send a refresh.
						_selectedRankCategory = value;

						if (_gridRefreshRequest == null)
						{
							_gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
						}

						if (_gridRefreshRequest != null)
						{
							_selectedRankCategory = value;
							// Identifier is passed through Convert.ToString, so a null category
							// leaves both rank fields null instead of throwing.
							_gridRefreshRequest.RankCategoryId = value != null ? Convert.ToString(value.Identifier) : null;
							_gridRefreshRequest.RankCategoryDescription = value != null ? Convert.ToString(value.Description) : null;
						}

						SendGridRefreshMessenger();
					}

					RaisePropertyChanged(() => SelectedRankCategory);

					if (EditYearCommand != null)
					{
						EditYearCommand.RaiseCanExecuteChanged();
					}
				}
			}
		}

        /// <summary>
        /// Hooks the search filter to FilterSideList and subscribes to change messages from the
        /// add-nationality and add/edit/clone-year views. Cleanup removes these registrations, so
        /// it must run before the instance is dropped.
        /// </summary>
        public BudgetAssumptionStartItemsViewModel(INavigationContext navigationContext) : base(navigationContext, "Budget Assumption") 
		{
			SideListFilter = new SideFilterViewModel(NavigationContext);
			SideListFilter.ApplyFilterAction += FilterSideList;

            Messenger.Default.Register<EntityChangedMessage<AddNationalityOrVesselTypeViewModel>>(this, RefreshNationalityTypeList);
            Messenger.Default.Register<EntityChangedMessage<BudgetAssumptionAddEditCloneYearViewModel>>(this, RefreshHeaderDetails);
        }

        /// <summary>
        /// Parameterless constructor with a design-time navigation context; it makes no
        /// subscriptions.
        /// </summary>
        public BudgetAssumptionStartItemsViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Title")
        {
        }

        public RelayCommand AddNationalityCommand
        {
            get => _addNationalityCommand ?? (_addNationalityCommand = new RelayCommand(AddNationality, CanAddNationality));
        }
        public RelayCommand AddYearCommand
        {
            get => _addYearCommand ?? (_addYearCommand = new RelayCommand(AddYear, CanAddYear));
        }
        public RelayCommand EditYearCommand
        {
            get => _editYearCommand ?? (_editYearCommand = new RelayCommand(EditYear, CanEditYear));
        }
        public RelayCommand CloneYearCommand
        {
            get => _cloneYearCommand ?? (_cloneYearCommand = new RelayCommand(CloneYear, CanCloneYear));
        }

        /// <summary>
        /// Always enabled; the real gate is the CanPerformAction check inside AddNationality.
        /// </summary>
        private bool CanAddNationality()
        {
            return true;
        }

        private void AddNationality()
        {
            // Every action here first asks CanPerformAction about the navigation context and does
            // nothing when it returns false.
            if (EvraTo.Framework.Budget.ViewModel.Data.CommonActions.CanPerformAction(NavigationContext))
            {
                // Opens the add view for the wage-scale-groups table. A change message it later
                // sends with this context ID reaches RefreshNationalityTypeList.
                VMService.ModuleNavigationService.Budget.NavigateAddNationalityOrVesselTypeView
                (
                    NavigationContext,
                    MasterMappingTablesEnum.WageScaleGroups
                );
            }
        }

        private bool CanAddYear()
        {
            return true;
        }

        private void AddYear()
        {
            if (EvraTo.Framework.Budget.ViewModel.Data.CommonActions.CanPerformAction(NavigationContext))
            {
                // The target view reads these keys. WagescaleTypeId is an empty string when no
                // wage scale type is selected.
                Dictionary<string, object> details = new Dictionary<string, object>();
                details.Add("Action", MaintainerHeaderActions.AddWagesTypeHeader);
                details.Add("WagescaleTypeId", SelectedWageScaleType != null ? SelectedWageScaleType.Identifier : "");
                VMService.ModuleNavigationService.Budget.NavigateBudgetAssumptionAddEditCloneYearView(NavigationContext, details);
            }
        }

        private bool CanEditYear()
        {
            // Enabled only when a header exists for the selected year, using the same year match
            // as the SelectedYear setter.
            return SelectedYear.HasValue && _headerDetailsList != null && _headerDetailsList.Any(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year);
        }

        private void EditYear()
        {
            if (EvraTo.Framework.Budget.ViewModel.Data.CommonActions.CanPerformAction(NavigationContext))
            {
                String headerId = null;

                // Looks the header up again at execution time, so a list reloaded after the last
                // CanExecute query is still respected.
                if (SelectedYear.HasValue && _headerDetailsList != null)
                {
                    var header = _headerDetailsList.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year);
                    headerId = header != null ? header.HeaderId : null;
                }

                // Without a header ID for the year the command silently does nothing.
                if (!String.IsNullOrWhiteSpace(headerId))
                {
                    Dictionary<string, object> details = new Dictionary<string, object>();
                    details.Add("Action", MaintainerHeaderActions.EditWagesTypeHeader);
                    details.Add("HeaderId", headerId);
                    details.Add("WagescaleTypeId", SelectedWageScaleType != null ? SelectedWageScaleType.Identifier : "");
                    VMService.ModuleNavigationService.Budget.NavigateBudgetAssumptionAddEditCloneYearView(NavigationContext, details);
                }
            }
        }

        private bool CanCloneYear()
        {
            return true;
        }

        /// <summary>
        /// Clone passes the action and wage scale type but no HeaderId, unlike EditYear.
        /// </summary>
        private void CloneYear()
        {
            if (EvraTo.Framework.Budget.ViewModel.Data.CommonActions.CanPerformAction(NavigationContext))
            {
                Dictionary<string, object> details = new Dictionary<string, object>();
                details.Add("Action", MaintainerHeaderActions.CloneWagesTypeHeader);
                details.Add("WagescaleTypeId", SelectedWageScaleType != null ? SelectedWageScaleType.Identifier : "");
                VMService.ModuleNavigationService.Budget.NavigateBudgetAssumptionAddEditCloneYearView(NavigationContext, details);
            }
        }

        /// <summary>
        /// Async void because it is a messenger callback. Messages from other tabs are ignored
        /// through the ContextId comparison. The year is taken from the edited entity when there is
        /// one, so GetHeaderDetailsList keeps it instead of choosing a default. The setter calls
        /// inside it mean a refresh can go out more than once.
        /// </summary>
        private async void RefreshHeaderDetails(EntityChangedMessage<BudgetAssumptionAddEditCloneYearViewModel> obj)
        {
            if (obj != null && NavigationContext != null && String.Equals(obj.ContextId, NavigationContext.ID))
            {
                SelectedYear = obj.Entity != null ? obj.Entity.SelectedYear : SelectedYear;

                await GetHeaderDetailsList(SelectedWageScaleType != null ? SelectedWageScaleType.Identifier : "");

                SendGridRefreshMessenger();
            }
        }
        /// <summary>
        /// Sends only once HeaderIsActive has a value. That value is copied from a header by the
        /// SelectedYear setter, so nationality and rank choices made earlier just accumulate in the
        /// wrapper. SetStatusDetails runs right before each send.
        /// </summary>
        private void SendGridRefreshMessenger()
        {
            if (_gridRefreshRequest != null && _gridRefreshRequest.HeaderIsActive.HasValue)
            {
                _gridRefreshRequest.SetStatusDetails();

                Messenger.Default.Send
                (
                        new EntityChangedMessage<MasterAssumptionRequestWrapperViewModel>
                        (
                            _gridRefreshRequest,
                            ChangeTypes.Refresh,
                            NavigationContext.ID
                        )
                );
            }
        }

        /// <summary>
        /// Rebuilds the visible list from the cached copy. If the cache is empty it is first filled
        /// from the current Items, so the first search works on whatever GetItems loaded. Matching
        /// compares upper-case text as a substring: a Description "Alpha Beta" matches the search
        /// "bet".
        /// </summary>
        private void FilterSideList()
        {
            AddIsBusy();
            _backupWageGroupList = _backupWageGroupList != null && _backupWageGroupList.Any() ? _backupWageGroupList : Items.ToList();

            CleanupItems();
            Clear();

            if (SideListFilter != null && !String.IsNullOrWhiteSpace(SideListFilter.SearchText))
            {
                AddRange(_backupWageGroupList.Where(x => x.Entity != null && x.Entity.Description != null && x.Entity.Description.ToUpper().Contains(SideListFilter.SearchText.ToUpper())).ToList());
            }
            else
            {
                // Clearing the list can drop the selection, so it is restored from the last
                // remembered item before the full list returns.
                if (SelectedItem == null)
                {
                    SelectedItem = PreviousSelectedItem;
                }
                AddRange(_backupWageGroupList);
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Without the permission the Add dropdown is left out entirely and an empty collection is
        /// returned. With it, the result holds one Add dropdown containing a single Nationality
        /// entry.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> GetAddActions()
        {
            MenuItem[] menuItems;
            if (VMService.ModuleService.GetSecurityKey("Budget", "9F2D7472-396C-4A02-BA3D-535350649620").Permission)
            {
                menuItems = new MenuItem[1]
                {
                        new MenuItem()
                        {
                            Command = AddNationalityCommand,
                            Label = "Nationality",
                            DisplaySize = DisplaySize.Standard
                        }
                };
            }
            else
                menuItems = new MenuItem[0];

            if (menuItems != null && menuItems.Any(x => x != null))
            {
                SpecialisedObservableCollection<MenuItem> menuItemList = new SpecialisedObservableCollection<MenuItem>(NavigationContext);
                menuItemList.Add(new MenuItemDropDownButton("Add", "PlusGeometry", menuItems)
                {
                    DisplaySize = DisplaySize.All
                });
                return menuItemList;
            }
            else
                return new SpecialisedObservableCollection<MenuItem>(NavigationContext);
        }

        /// <summary>
        /// Each entry is added only when its own security key grants permission, so the menu can
        /// end up empty. Edit and Clone take IsEnabled from SelectedItem once, because YearActions
        /// builds this menu a single time. Edit is also gated by CanEditYear through its command.
        /// </summary>
        protected MenuItem CreateYearActions()
        {
            MenuItem yearActions = new MenuItem();

            List<MenuItem> menuItems = new List<MenuItem>();

            yearActions = new MenuItem();
            if (VMService.ModuleService.GetSecurityKey("Budget", "95E81AB1-D6CE-4A6F-912A-5682915B8A54").Permission)
            {
                menuItems.Add(new MenuItem("Add", "Add", "PlusGeometry", AddYearCommand) { DisplaySize = DisplaySize.All });
            }
            if (VMService.ModuleService.GetSecurityKey("Budget", "58F8E02A-3BF9-497D-89B8-D86098A61C6B").Permission)
            { 
            menuItems.Add(new MenuItem("Edit", "Edit", "EditGeometry", EditYearCommand) { DisplaySize = DisplaySize.All, IsEnabled = SelectedItem != null });
            }
            if (VMService.ModuleService.GetSecurityKey("Budget", "FA917125-047C-4D19-8685-566850892310").Permission)
            { 
            menuItems.Add(new MenuItem("Clone", "Clone", "CloneGeometry", CloneYearCommand) { DisplaySize = DisplaySize.All, IsEnabled = SelectedItem != null });
            }
            yearActions.Items.AddRange(menuItems);
            return yearActions;
        }

        /// <summary>
        /// Drops the old headers before the await, so CanEditYear and the year setter see no stale
        /// headers while the call runs. A cancelled call leaves the list null.
        /// </summary>
        private async Task GetHeaderDetailsList(string WagesScaleTypesId)
        {
            if (_headerDetailsList != null)
            {
                _headerDetailsList.Clear();
                _headerDetailsList = null;
            }

            BudgetMaintainerHeaderRequest budgetMaintainerHeaderRequest = new BudgetMaintainerHeaderRequest()
            {
                WagesScaleTypesId = WagesScaleTypesId
            };

            try
            {
                AddIsBusy();
                _headerDetailsList = await VMService.DataService.AccountsServiceCoreAPI.GetWageScaleTypeHeaderDetails(budgetMaintainerHeaderRequest, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally 
            {
                RemoveIsBusy();
            }

            // The Min and Max of the nullable EffectiveFrom values skip nulls. An empty or missing
            // list leaves StartDate and EndDate at their previous values.
            if (_headerDetailsList != null && _headerDetailsList.Any())
            {
                StartDate = _headerDetailsList.Select(x => x.EffectiveFrom).Min();
                EndDate = _headerDetailsList.Select(x => x.EffectiveFrom).Max();
            }

            //Default to current date year
            DateTime? oldDate = SelectedYear;
            // Setting null first and then the target sends both values through the setter, so the
            // header fields are rebuilt from the new list even when the year itself is unchanged.
            SelectedYear = null;
            // A previously selected year is kept. Otherwise EndDate is used, or today if EndDate
            // is earlier than today; when EndDate is null the comparison is false, so the year
            // stays null. Example: if the latest header takes effect in a future year that year is
            // chosen, and if it took effect in a past year today is chosen.
            SelectedYear = oldDate == null ? (EndDate < DateTime.Today ? DateTime.Today : EndDate) : oldDate;

            RemoveIsBusy();
        }

        /// <summary>
        /// Ignores messages from other tabs. Nulling the cache makes the Refresh call below fetch
        /// the groups again instead of reusing the cached copy.
        /// </summary>
        private void RefreshNationalityTypeList(EntityChangedMessage<AddNationalityOrVesselTypeViewModel> obj)
        {
            if (NavigationContext != null && obj != null && String.Equals(obj.ContextId, NavigationContext.ID))
            {
                if (_backupWageGroupList != null && _backupWageGroupList.Any())
                {
                    _backupWageGroupList.Clear();
                }
                _backupWageGroupList = null;

                Refresh();
            }
        }

        /// <summary>
        /// Rebuilds the wage scale type toggles from the service. A cancelled call yields an empty
        /// list and no buttons. Each toggle unchecks every button with a different ControlId, so at
        /// most one stays checked. It then sets SelectedWageScaleType and the Title.
        /// </summary>
        private async Task GetBasicFilters()
        {
            if (AdditionalFilters != null)
            {
                AdditionalFilters.Cleanup();
                AdditionalFilters = null;
            }

            AdditionalFilters = new MenuItemGroup("Basic Filters");
            List<Lookup> wagescaleLookup = null;

            try
            {
                wagescaleLookup = await VMService.DataService.AccountsServiceCoreAPI.GetAllWagesScaleTypes(GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }

            if (wagescaleLookup == null)
            {
                wagescaleLookup = new List<Lookup>();
            }

            // Each toggle callback captures its own lookup, because a C# foreach variable is fresh
            // on each pass.
            foreach (var lookup in wagescaleLookup)
            {
                _additionalFilters.Items.Add
                (
                            new MenuItemToggleButton
                            (
                                lookup.Description,
                                EvraTo.Framework.Budget.ViewModel.Data.CommonActions.GetWageScaleTypeIcons(lookup.Identifier),
                            (menuItem, isChecked) =>
                            {
                                if (NavigationContext != null && NavigationContext.IsDirty)
                                {
                                    Lookup newValue = lookup;
                                    Lookup oldValue = _selectedWageScaleType;

                                    if (oldValue != newValue)
                                    {
                                        DialogParameters dialogParameters = new DialogParameters
                                        {
                                            Content = "Are you sure you want to navigate away from the tab?\nYou will lose any unsaved data",

                                            Closed = (discard) =>
                                            {
                                                // Discard selects the clicked type. Keep unchecks
                                                // all but the old type and assigns it again; because
                                                // the value does not change, Set returns false and
                                                // nothing is reloaded.
                                                if (discard == true)
                                                {
                                                    ClearIsDirty();
                                                    NavigationContext.ClearIsDirty();
                                                    _additionalFilters.Items
                                                    .Where(x => x.ControlId != newValue.Identifier)
                                                    .ToList()
                                                    .ForEach(x => x.IsChecked = false);

                                                    SelectedWageScaleType = newValue;
                                                    Title = newValue != null ? newValue.Description : "";
                                                }
                                                else
                                                {
                                                    _additionalFilters.Items
                                                    .Where(x => x.ControlId != oldValue.Identifier)
                                                    .ToList()
                                                    .ForEach(x => x.IsChecked = false);

                                                    SelectedWageScaleType = oldValue;
                                                    Title = oldValue != null ? oldValue.Description : "";
                                                }

                                                RaisePropertyChanged(() => SelectedWageScaleType);
                                            }
                                        };

                                        VMService.DialogService.Confirm(dialogParameters);
                                    }
                                }
                                else
                                {
                                    _additionalFilters.Items
                                    .Where(x => x.ControlId != lookup.Identifier)
                                    .ToList()
                                    .ForEach(x => x.IsChecked = false);

                                    SelectedWageScaleType = lookup;
                                    Title = lookup != null ? lookup.Description : "";
                                }
                            }
                            )
                            { ControlId = lookup.Identifier, ToolTip = lookup.Description }
                );
            }

            if (_additionalFilters != null &&
               _additionalFilters.Items != null &&
               _additionalFilters.Items.Any())
            {
                // Checks the first button and runs its command, so the group does not start with
                // nothing checked.
                _additionalFilters.Items.FirstOrDefault().IsChecked = true;
                _additionalFilters.Items.FirstOrDefault().Command.Execute(null);
            }
        }

        /// <summary>
        /// Same pattern as GetBasicFilters for rank categories, read from the rank master table.
        /// These toggles set SelectedRankCategory and leave Title alone.
        /// </summary>
        private async Task GetRankCategoryFilters()
        {
            if (RankFilters != null)
            {
                RankFilters.Cleanup();
                RankFilters = null;
            }

            RankFilters = new MenuItemGroup("Rank Filters");
            List<MasterTableMappingResponse> rankCategoryLookup = null;

            try
            {
                rankCategoryLookup = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetMasterDetailsByType(new MasterTableMappingRequest()
                {
                    ModuleName = MasterTableMappingModule.Budget,
                    TableName = MasterMappingTablesEnum.Rank
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }

            if (rankCategoryLookup == null)
            {
                rankCategoryLookup = new List<MasterTableMappingResponse>();
            }

            foreach (var lookup in rankCategoryLookup)
            {
                _rankFilters.Items.Add
                (
                            new MenuItemToggleButton
                            (
                                lookup.Description,
                                EvraTo.Framework.Budget.ViewModel.Data.CommonActions.GetRankIcons(lookup.Identifier),
                            (menuItem, isChecked) =>
                            {
                                if (NavigationContext != null && NavigationContext.IsDirty)
                                {
                                    MasterTableMappingResponse newValue = lookup;
                                    MasterTableMappingResponse oldValue = _selectedRankCategory;

                                    if (oldValue != newValue)
                                    {
                                        DialogParameters dialogParameters = new DialogParameters
                                        {
                                            Content = "Are you sure you want to navigate away from the tab?\nYou will lose any unsaved data",

                                            Closed = (discard) =>
                                            {
                                                // Discard applies the clicked rank. Keep unchecks
                                                // all but the old rank and assigns it again.
                                                if (discard == true)
                                                {
                                                    ClearIsDirty();
                                                    NavigationContext.ClearIsDirty();
                                                    _rankFilters.Items
                                                    .Where(x => x.ControlId != newValue.Identifier)
                                                    .ToList()
                                                    .ForEach(x => x.IsChecked = false);

                                                    SelectedRankCategory = newValue;
                                                }
                                                else
                                                {
                                                    _rankFilters.Items
                                                    .Where(x => x.ControlId != oldValue.Identifier)
                                                    .ToList()
                                                    .ForEach(x => x.IsChecked = false);

                                                    SelectedRankCategory = oldValue;
                                                }

                                                RaisePropertyChanged(() => SelectedRankCategory);
                                            }
                                        };

                                        VMService.DialogService.Confirm(dialogParameters);
                                    }
                                }
                                else
                                {
                                    _rankFilters.Items
                                    .Where(x => x.ControlId != lookup.Identifier)
                                    .ToList()
                                    .ForEach(x => x.IsChecked = false);

                                    SelectedRankCategory = lookup;
                                }
                            }
                            )
                            { ControlId = lookup.Identifier, ToolTip = lookup.Description }
                );
            }

            if (_rankFilters != null &&
               _rankFilters.Items != null &&
               _rankFilters.Items.Any())
            {
                // Checks the first rank button and runs its command, as the basic filters do.
                _rankFilters.Items.FirstOrDefault().IsChecked = true;
                _rankFilters.Items.FirstOrDefault().Command.Execute(null);
            }
        }

        /// <summary>
        /// Builds each filter group only the first time, while it is still null. The service is
        /// called only when the cache is empty; otherwise the cached copy is reused.
        /// </summary>
        protected override async Task<ScrollResult<List<MasterTableMappingResponseViewModel>>> GetItems(PagedRequest request, object parameter, System.Threading.CancellationToken token)
        {
            if (AdditionalFilters == null)
            {
                await GetBasicFilters();
            }

            if (RankFilters == null)
            {
                await GetRankCategoryFilters();
            }

            List<MasterTableMappingResponse> data = new List<MasterTableMappingResponse>();
            AddIsBusy();

            try
            {
                // With a cache present, data stays an empty list, so the block below leaves the
                // cache untouched.
                if (_backupWageGroupList == null)
                {
                    MasterTableMappingRequest masterTableMappingRequest = new MasterTableMappingRequest();
                    masterTableMappingRequest.TableName = MasterMappingTablesEnum.WageScaleGroups;
                    masterTableMappingRequest.ModuleName = MasterTableMappingModule.Budget;

                    data = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetMasterDetailsByType(masterTableMappingRequest, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (data != null && data.Any())
            {
                // An empty or failed fetch never overwrites an existing cache. The new items are
                // wrapped and ordered by Description.
                _backupWageGroupList = data.Select(x => new MasterTableMappingResponseViewModel(x, NavigationContext)).OrderBy(X => X.Entity.Description).ToList();
            }

            if (_backupWageGroupList != null && _backupWageGroupList.Any())
            {
                // Restores the last remembered item after a reload, or else falls back to the
                // first group in sorted order.
                SelectedItem = PreviousSelectedItem != null ? PreviousSelectedItem : _backupWageGroupList.FirstOrDefault(); ;

                if (SideListFilter != null && !String.IsNullOrWhiteSpace(SideListFilter.SearchText))
                {
                    // Applies the current search text with the same upper-case substring rule as
                    // FilterSideList, so a reload keeps the user's filter.
                    List<MasterTableMappingResponseViewModel> filteredList = _backupWageGroupList.Where(x => x.Entity != null && x.Entity.Description != null && x.Entity.Description.ToUpper().Contains(SideListFilter.SearchText.ToUpper())).ToList();
                    return new ScrollResult<List<MasterTableMappingResponseViewModel>>(filteredList, 1, filteredList.Count, 1, 1);
                }

                // The whole list is returned in one result together with its count.
                return new ScrollResult<List<MasterTableMappingResponseViewModel>>(_backupWageGroupList, 1, _backupWageGroupList.Count, 1, 1);
            }

            return ScrollResult<List<MasterTableMappingResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Copies the selected group's identifier and description into the shared request, or
        /// clears both when nothing is selected. It then tries a refresh before the base handler
        /// runs.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (_gridRefreshRequest == null)
            {
                _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
            }
            if (this.SelectedItem != null && base.SelectedItem.Entity != null)
            {
                if (_gridRefreshRequest != null)
                {
                    _gridRefreshRequest.NationalityId = SelectedItem.Entity.Identifier;
                    _gridRefreshRequest.Nationality = SelectedItem.Entity.Description;
                }
            }
            else
            {
                if (_gridRefreshRequest != null)
                {
                    _gridRefreshRequest.NationalityId = null;
                    _gridRefreshRequest.Nationality = null;
                }
            }

            SendGridRefreshMessenger();
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Remembers the outgoing selection only when it is not null, so clearing the list does not
        /// erase the item that FilterSideList and GetItems restore.
        /// </summary>
        protected override void OnSelectedItemChanging(ref MasterTableMappingResponseViewModel value)
        {
            if (this.SelectedItem != null)
            {
                PreviousSelectedItem = SelectedItem;
            }
            base.OnSelectedItemChanging(ref value);
        }
        /// <summary>
        /// Releases the cached lists, the request wrapper, the menus and the commands. It then
        /// unregisters both message handlers so they no longer run for this instance, and finally
        /// calls the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_backupWageGroupList != null)
            {
                _backupWageGroupList.Clear();
                _backupWageGroupList = null;
            }
            if (_gridRefreshRequest != null)
            {
                _gridRefreshRequest.Cleanup();
                _gridRefreshRequest = null;
            }
            if (_headerDetailsList != null)
            {
                _headerDetailsList.Clear();
                _headerDetailsList = null;
            }
            if (_addActions != null)
            {
                _addActions.Cleanup();
                _addActions.Clear();
                _addActions = null;
            }
            if (_sideListFilter != null)
            {
                _sideListFilter.Cleanup();
                _sideListFilter = null;
            }
            if (_additionalFilters != null)
            {
                _additionalFilters.Cleanup();
                _additionalFilters = null;
            }
            if (_yearActions != null)
            {
                _yearActions.Cleanup();
                _yearActions = null;
            }
            _addNationalityCommand = null;
            _addYearCommand = null;
            _editYearCommand = null;
            _cloneYearCommand = null;

            Messenger.Default.Unregister<EntityChangedMessage<AddNationalityOrVesselTypeViewModel>>(this, RefreshNationalityTypeList);
            Messenger.Default.Unregister<EntityChangedMessage<BudgetAssumptionAddEditCloneYearViewModel>>(this, RefreshHeaderDetails);

            base.Cleanup();
        }
    }
}
