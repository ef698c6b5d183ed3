/*
 * Drives a side list of nationality master-table entries and a year selector for contract-length
 * budget assumptions. GetItems first reloads the year header details, then fetches the
 * nationalities once into _backupList, sorted by description, and returns them filtered by the
 * side filter's search text. Choosing a nationality or a year writes into one shared request
 * object, _gridRefreshRequest, which is broadcast through the MVVM Light messenger tagged with
 * this navigation context's ID. The year and nationality commands navigate to other views, and
 * messages from those views, matched by context ID, trigger reloads here. Cleanup releases the
 * cached lists and unregisters both messenger handlers.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Budget.ViewModel.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.ContractLength.CommonActions;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.FixedInvoices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.ContractLength
{
	public class ContractLengthStartItemsViewModel : SideListViewModel<MasterTableMappingResponseViewModel>
	{
		#region Private Variables
		/// <summary>
		/// Full unfiltered list of nationality items; FilterSideList rebuilds the visible Items
		/// from it, and setting it to null makes the next GetItems fetch from the service again.
		/// </summary>
		private List<MasterTableMappingResponseViewModel> _backupList;

		#region Private Variables Commands

		private RelayCommand _addNationalityCommand;
		private RelayCommand _addYearCommand;
		private RelayCommand _editYearCommand;
		private RelayCommand _cloneYearCommand;
		#endregion

		#region Private Variables Binding and calculated properties
		/// <summary>
		/// Year headers from the service; each is matched to SelectedYear by the year of
		/// EffectiveFrom alone, so month and day are ignored.
		/// </summary>
		private List<BudgetMaintainerHeaderDetail> _headerDetailsList;

		private SpecialisedObservableCollection<MenuItem> _addActions;
		private DateTime? _endDate;
		private DateTime? _startDate;
		private DateTime? _selectedYear;

		private SideFilterViewModel _sideListFilter;
		private bool _isSlidePanelOpen = true;
		private MenuItem _yearActions;
		#endregion
		#endregion

		#region Public Variables
		/// <summary>
		/// Shared request that carries both the current year header and the current nationality;
		/// the year setter fills the header fields and OnSelectedItemChanged fills the nationality
		/// fields, so each message sent holds the latest of both.
		/// </summary>
		public MasterAssumptionRequestWrapperViewModel _gridRefreshRequest = null;
		#endregion

		#region Public Variables Binding and calculated properties

		public bool IsSlidePanelOpen
		{
			get => _isSlidePanelOpen;
			set => Set(() => IsSlidePanelOpen, ref _isSlidePanelOpen, value);
		}

		/// <summary>
		/// Built on first read, so the permission check in GetAddActions runs only once for this
		/// instance.
		/// </summary>
		public SpecialisedObservableCollection<MenuItem> AddActions => _addActions ?? (_addActions = new SpecialisedObservableCollection<MenuItem>(GetAddActions()));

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
			// When the navigation context is dirty and the year really changes, the change waits
			// for the user's answer in a confirm dialog; otherwise it is applied at once. Until
			// the dialog closes, the getter still returns the previous year.
			set
			{
				// Applies the year: stores it, finds the matching header and copies its ID, active
				// flag, name and description into the shared request. If no header matches, an
				// empty detail is used so values from the previously chosen year are overwritten.
				void YearChange()
				{
					_selectedYear = value;
					if (_gridRefreshRequest == null)
					{
						_gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
					}

					if (_gridRefreshRequest != null)
					{
						// Example: SelectedYear 2024-06-01 with headers effective 2023-01-01 and
						// 2024-04-01 picks the 2024 header. A null EffectiveFrom counts as year 1
						// through GetValueOrDefault.
						var masterSelection = _headerDetailsList != null && _headerDetailsList.Any(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year)
							? _headerDetailsList.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year) : new BudgetMaintainerHeaderDetail();
						_gridRefreshRequest.HeaderId = masterSelection.HeaderId;
						// Header is the year as text, for example "2024", or null when the year is
						// cleared.
						_gridRefreshRequest.Header = value == null ? null : Convert.ToString(value.Value.Year);
						_gridRefreshRequest.HeaderIsActive = masterSelection.IsActive;
						_gridRefreshRequest.Name = masterSelection.Name;
						_gridRefreshRequest.Description = masterSelection.Description;
					}

					SendGridRefreshMessenger();
				}

				// Captured before the dialog opens so the discard branch can restore it.
				var previousItem = _selectedYear;
				if ((NavigationContext != null) && NavigationContext.IsDirty)
				{
					if (previousItem != value)
					{
						var dialogParameters = new DialogParameters
						{
							Content = "Are you sure you want to navigate away from the tab?\nYou will lose any unsaved data",
							Closed = discard =>
							{
								// Only a boxed true discards unsaved data; any other result,
								// including null, keeps the old year.
								if (object.Equals(discard, true))
								{
									ClearIsDirty();
									NavigationContext.ClearIsDirty();
									YearChange();
								}
								else
								{
									_selectedYear = previousItem;
								}

								// Raised in both branches so a bound selector shows the year that
								// actually stands after the dialog.
								RaisePropertyChanged(() => SelectedYear);
							}
						};
						VMService.DialogService.Confirm(dialogParameters);
					}
				}
				else
				{
					YearChange();
				}

				RaisePropertyChanged(() => SelectedYear);
				// Edit availability depends on the selected year matching a header, so it is
				// re-evaluated on every set.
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

		public MenuItem YearActions => _yearActions ?? (_yearActions = CreateYearActions());
		#endregion

		#region Ctor
		/// <summary>
		/// Both messenger registrations are undone in Cleanup; without that the messenger keeps
		/// calling this instance.
		/// </summary>
		public ContractLengthStartItemsViewModel(INavigationContext navigationContext) : base(navigationContext, "Budget Assumption")
		{
			SideListFilter = new SideFilterViewModel(NavigationContext);
			SideListFilter.ApplyFilterAction += FilterSideList;
			Messenger.Default.Register<EntityChangedMessage<AddNationalityOrVesselTypeViewModel>>(this, RefreshNationalityTypeList);
			Messenger.Default.Register<EntityChangedMessage<ContractLengthAddEditCloneYearViewModel>>(this, RefreshHeaderDetails);
		}

		/// <summary>
		/// Design-time constructor: no filter and no messenger registrations are set up.
		/// </summary>
		public ContractLengthStartItemsViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Title")
		{
		}
		#endregion

		#region Commands
		public RelayCommand AddNationalityCommand => _addNationalityCommand ??
			(_addNationalityCommand = new RelayCommand(AddNationality, CanAddNationality));

		public RelayCommand AddYearCommand => _addYearCommand ??
			(_addYearCommand = new RelayCommand(AddYear, CanAddYear));

		public RelayCommand EditYearCommand => _editYearCommand ??
			(_editYearCommand = new RelayCommand(EditYear, CanEditYear));

		public RelayCommand CloneYearCommand => _cloneYearCommand ??
			(_cloneYearCommand = new RelayCommand(CloneYear, CanCloneYear));
		#endregion

		#region Public Methods

		#endregion

		#region Private Methods
		#region Commands Functions
		private bool CanAddNationality()
		{
			return true;
		}

		private void AddNationality()
		{
			// Each action first asks CanPerformAction for this navigation context and does nothing
			// when it refuses.
			if (global::EvraTo.Framework.Budget.ViewModel.Data.CommonActions.CanPerformAction(NavigationContext))
				VMService.ModuleNavigationService.Budget.NavigateAddNationalityOrVesselTypeView(NavigationContext, MasterMappingTablesEnum.Nationality);
		}

		private bool CanAddYear()
		{
			return true;
		}

		private void AddYear()
		{
			if (global::EvraTo.Framework.Budget.ViewModel.Data.CommonActions.CanPerformAction(NavigationContext))
			{
				// The "Action" entry tells the shared add/edit/clone view which mode to open in.
				var dictionary = new Dictionary<string, object>
				{
					{ "Action", MaintainerHeaderActions.Add }
				};

				VMService.ModuleNavigationService.Budget.NavigateContractLengthAddEditCloneYearView(NavigationContext, dictionary);
			}
		}

		private bool CanEditYear()
		{
			// Example: SelectedYear in 2025 with headers for 2023 and 2024 gives false, so Edit
			// stays disabled.
			return SelectedYear.HasValue && _headerDetailsList != null && _headerDetailsList.Any(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year);
		}

		private void EditYear()
		{
			if (global::EvraTo.Framework.Budget.ViewModel.Data.CommonActions.CanPerformAction(NavigationContext))
			{
				string headerId = null;
				if (SelectedYear.HasValue && _headerDetailsList != null)
				{
					BudgetMaintainerHeaderDetail currentHeader = _headerDetailsList.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year);
					headerId = currentHeader?.HeaderId;
				}
				// Navigation happens only when a header ID was found; a null or blank ID leaves
				// the view where it is.
				if (!string.IsNullOrWhiteSpace(headerId))
				{
					var dictionary = new Dictionary<string, object>
					{
						{ "Action", MaintainerHeaderActions.Edit },
						{ "HeaderId", headerId }
					};

					VMService.ModuleNavigationService.Budget.NavigateContractLengthAddEditCloneYearView(NavigationContext, dictionary);
				}
			}
		}

		private bool CanCloneYear()
		{
			return true;
		}

		private void CloneYear()
		{
			if (global::EvraTo.Framework.Budget.ViewModel.Data.CommonActions.CanPerformAction(NavigationContext))
			{
				var dictionary = new Dictionary<string, object>
				{
					{ "Action", MaintainerHeaderActions.Clone }
				};

				VMService.ModuleNavigationService.Budget.NavigateContractLengthAddEditCloneYearView(NavigationContext, dictionary);
			}
		}

		/// <summary>
		/// Handles messages from the add/edit/clone year view for this context only. The saved
		/// header's date is set first, so GetHeaderDetailsList keeps it as the previously selected
		/// year and reselects it after reloading.
		/// </summary>
		private async void RefreshHeaderDetails(EntityChangedMessage<ContractLengthAddEditCloneYearViewModel> obj)
		{
			if ((obj != null) && (NavigationContext != null) && string.Equals(obj.ContextId, NavigationContext.ID) && (obj.Entity != null) && (obj.Entity.HeaderDetail != null))
			{
				SelectedYear = obj.Entity.HeaderDetail.EffectiveFrom;
				await GetHeaderDetailsList();

				SendGridRefreshMessenger();
			}
		}

		private void SendGridRefreshMessenger()
		{
			// Nothing is sent until a header's active flag has been copied into the request.
			if (_gridRefreshRequest != null && _gridRefreshRequest.HeaderIsActive.HasValue)
			{
				_gridRefreshRequest.SetStatusDetails();
				Messenger.Default.Send(new EntityChangedMessage<MasterAssumptionRequestWrapperViewModel>(_gridRefreshRequest, ChangeTypes.Update, NavigationContext.ID));
			}
		}

		private void RaiseCommandChanges()
		{
			if (AddYearCommand != null)
			{
				AddYearCommand.RaiseCanExecuteChanged();
			}

			if (EditYearCommand != null)
			{
				EditYearCommand.RaiseCanExecuteChanged();
			}

			if (CloneYearCommand != null)
			{
				CloneYearCommand.RaiseCanExecuteChanged();
			}
		}
		#endregion

		private void FilterSideList()
		{
			AddIsBusy();
			// Backup the items in case we need to repopulate from a full retract
			_backupList = _backupList?.Any() == true ? _backupList : Items.ToList();
			CleanupItems();
			Clear();

			if (SideListFilter != null && !string.IsNullOrWhiteSpace(SideListFilter.SearchText))
			{
				// Case-insensitive substring match on Description; items with no entity or
				// description are dropped while a search is active.
				AddRange(_backupList.Where(x => x.Entity != null && x.Entity.Description != null && x.Entity.Description.ToLower().Contains(SideListFilter.SearchText.ToLower())).ToList());
			}
			else
			{
				// With no search text, the selection lost when the list was cleared is restored
				// from the last non-null item.
				if (SelectedItem == null)
				{
					SelectedItem = PreviousSelectedItem;
				}
				AddRange(_backupList);
			}

			RemoveIsBusy();
		}

		#region Private Methods Loading
		private SpecialisedObservableCollection<MenuItem> GetAddActions()
		{
			// One entry, which is null when the user lacks the permission.
			var menuItems = new MenuItem[]
			{
				VMService.ModuleService.GetSecurityKey("Budget", "84590EFE-5D22-4944-A78F-BCDAF37E5854").Permission
				? new MenuItem {
					Command = AddNationalityCommand,
					Label = "Nationality",
					DisplaySize = DisplaySize.LeftMenuIconText
				}
				: null
			};

			var items = new SpecialisedObservableCollection<MenuItem>(NavigationContext)
			{
				new MenuItemDropDownButton("Add", "PlusGeometry", menuItems)
				{
					DisplaySize = DisplaySize.LeftMenu
				}
			};

			return items;
		}

		/// <summary>
		/// IsEnabled on Edit and Clone is taken from SelectedItem only at creation; later changes
		/// reach the menu only through the commands' CanExecute.
		/// </summary>
		protected MenuItem CreateYearActions()
		{
			var actionsMenuItem = new MenuItem();
			var menuItems = new List<MenuItem>();

			actionsMenuItem = new MenuItem();
			if (VMService.ModuleService.GetSecurityKey("Budget", "3E2D5506-9D5A-4846-87A4-0BC3221A6876").Permission)
			{
				menuItems.Add(new MenuItem("Add", "Add", "PlusGeometry", AddYearCommand) { DisplaySize = DisplaySize.LeftMenu });
			}
			if (VMService.ModuleService.GetSecurityKey("Budget", "AA365B50-E8A8-4A52-8754-DCF0B49A63FA").Permission)
			{
				menuItems.Add(new MenuItem("Edit", "Edit", "EditGeometry", EditYearCommand)
				{
					DisplaySize = DisplaySize.LeftMenu,
					IsEnabled = SelectedItem != null
				});
			}
			if (VMService.ModuleService.GetSecurityKey("Budget", "B028AC93-C04E-4AB9-8595-3D83E6508DEC").Permission)
			{
				menuItems.Add(new MenuItem("Clone", "Clone", "CloneGeometry", CloneYearCommand)
				{
					DisplaySize = DisplaySize.LeftMenu,
					IsEnabled = SelectedItem != null
				});
			}

			actionsMenuItem.Items.AddRange(menuItems);

			return actionsMenuItem;
		}

		private async Task GetHeaderDetailsList()
		{
			// The old list is dropped before the fetch, so CanEditYear and the year setter see no
			// headers while it runs.
			if (_headerDetailsList != null)
			{
				_headerDetailsList.Clear();
				_headerDetailsList = null;
			}
			var request = new BudgetMaintainerHeaderRequest();
			try
			{
				AddIsBusy();
				// On cancellation the list stays null, and StartDate and EndDate keep their
				// previous values.
				_headerDetailsList = await VMService.DataService.AccountsServiceCoreAPI.GetContractLengthHeaderDetails(request, GetCurrentCancellationToken());
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}

			if (_headerDetailsList != null && _headerDetailsList.Any())
			{
				// StartDate and EndDate are the earliest and latest EffectiveFrom among the
				// headers.
				StartDate = _headerDetailsList.Select(x => x.EffectiveFrom).Min();
				EndDate = _headerDetailsList.Select(x => x.EffectiveFrom).Max();
			}
			var oldYear = SelectedYear;
			// Setting null first makes the setter run its full logic even when the same year is
			// set back, so the request is rebuilt from the fresh headers.
			SelectedYear = null;
			// With no earlier year, the latest header date is used, or today if that date is
			// already past. Example: EndDate 2023-01-01 gives today. A null EndDate compares as
			// false, so the result is null.
			SelectedYear = oldYear == null ? ((EndDate < DateTime.Today) ? DateTime.Today : EndDate) : oldYear;
			RemoveIsBusy();
		}

		private void RefreshNationalityTypeList(EntityChangedMessage<AddNationalityOrVesselTypeViewModel> obj)
		{
			// Only messages for this context count; dropping the backup makes the Refresh call
			// fetch the nationalities again.
			if ((NavigationContext != null) && (obj != null) && string.Equals(obj.ContextId, NavigationContext.ID))
			{
				_backupList?.Clear();
				_backupList = null;
				Refresh();
			}
		}
		#endregion

		/// <summary>
		/// Returns the whole list as one scroll result, so the service is not paged. Nationalities
		/// are fetched only when no backup exists; otherwise the cached list is reused and only the
		/// year headers are reloaded.
		/// </summary>
		protected override async Task<ScrollResult<List<MasterTableMappingResponseViewModel>>> GetItems(PagedRequest request, object parameter, System.Threading.CancellationToken token)
		{
			var data = new List<MasterTableMappingResponse>();
			AddIsBusy();

			await GetHeaderDetailsList();
			ReleaseCurrentCancelationToken();
			try
			{
				if (_backupList == null)
				{
					var masterTableMappingRequest = new MasterTableMappingRequest { TableName = MasterMappingTablesEnum.Nationality, ModuleName = EvraTo.DataServices.Shared.Enumerations.Common.MasterTableMappingModule.Vessel };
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
				// Each entity is wrapped in a view model and sorted by Description. An empty or
				// null reply leaves any previous backup in place.
				_backupList = data.Select(x => new MasterTableMappingResponseViewModel(x, NavigationContext)).OrderBy(X => X.Entity.Description).ToList();
			}

			if (_backupList != null && _backupList.Any())
			{
				// Keeps the previously selected item when there is one; otherwise selects the
				// first item in the list.
				SelectedItem = PreviousSelectedItem != null ? PreviousSelectedItem : _backupList.FirstOrDefault();

				if (SideListFilter != null && !string.IsNullOrWhiteSpace(SideListFilter.SearchText))
				{
					var filteredList = _backupList.Where(x => x.Entity != null && x.Entity.Description != null && x.Entity.Description.ToLower().Contains(SideListFilter.SearchText.ToLower())).ToList();
					return new ScrollResult<List<MasterTableMappingResponseViewModel>>(filteredList, 1, filteredList.Count, 1, 1);
				}
				else
				{
					return new ScrollResult<List<MasterTableMappingResponseViewModel>>(_backupList, 1, _backupList.Count, 1, 1);
				}
			}
			else
			{
				return ScrollResult<List<MasterTableMappingResponseViewModel>>.EmptyResult();
			}
		}
		#endregion

		#region Overrides
		#region Selected Ship Events and Handlers
		protected override void OnSelectedItemChanged()
		{
			if (_gridRefreshRequest == null)
			{
				_gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
			}

			if (SelectedItem != null && SelectedItem.Entity != null)
			{
				if (_gridRefreshRequest != null)
				{
					// Nationality fields are cleared to null when nothing is selected, so the
					// message then carries the year only.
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

			// Sent before the base handler and before the command states are refreshed.
			SendGridRefreshMessenger();

			base.OnSelectedItemChanged();
			RaiseCommandChanges();
		}

		/// <summary>
		/// Remembers the last non-null selection so FilterSideList and GetItems can restore it
		/// after the list is cleared.
		/// </summary>
		protected override void OnSelectedItemChanging(ref MasterTableMappingResponseViewModel value)
		{
			if (SelectedItem != null)
			{
				_previousSelectedItem = SelectedItem;
			}
			base.OnSelectedItemChanging(ref value);
		}
		#endregion

		/// <summary>
		/// Clears the cached lists, cleans up the owned child objects, drops the commands so they
		/// are rebuilt if read again, and unregisters the messenger handlers before the base
		/// cleanup runs.
		/// </summary>
		public override void Cleanup()
		{
			// Clean up any backup data
			if (_backupList != null)
			{
				_backupList.Clear();
				_backupList = null;
			}

			#region Variables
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

			if (_yearActions != null)
			{
				_yearActions.Cleanup();
				_yearActions = null;
			}
			#endregion

			#region Commands
			_addNationalityCommand = null;
			_addYearCommand = null;
			_editYearCommand = null;
			_cloneYearCommand = null;
			#endregion

			Messenger.Default.Unregister<EntityChangedMessage<AddNationalityOrVesselTypeViewModel>>(this, RefreshNationalityTypeList);
			Messenger.Default.Unregister<EntityChangedMessage<ContractLengthAddEditCloneYearViewModel>>(this, RefreshHeaderDetails);

			base.Cleanup();
		}
		#endregion
	}
}
