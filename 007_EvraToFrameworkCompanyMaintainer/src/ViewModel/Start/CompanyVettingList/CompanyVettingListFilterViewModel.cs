/*
 * Builds and holds the filter state for a company vetting list: three multi-select menus (company
 * type, category, vetting status) loaded at the same time from the maintainer data service, plus
 * an optional start/end date range. InitializeFiltersAsync has to run first, because it fills the
 * lookup lists and menu fields that UpdateCheckVettingStatus and the "All" checkbox callbacks read
 * later. Each menu has an "All" checkbox and one checkbox per lookup. Selection changes and
 * date-bound changes reach the owner through the RaiseFilterChanged action. Cleanup releases the
 * menus and lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using static EvraTo.Framework.CompanyMaintainer.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.CompanyVettingList
{
    public class CompanyVettingListFilterViewModel : BaseFilterViewModel
	{
		#region Private Fields
		private List<Lookup> _companyTypeList;
		private List<Lookup> _companyCategoryList;
		private List<Lookup> _vettingStatusList;
		/// <summary>
		/// Status identifiers to pre-check in the vetting status menu; when null or empty, only the
		/// ReadyForVetting status starts checked.
		/// </summary>
		private List<string> _selectedDefaultStatus;

		/// <summary>
		/// Invoked by RaiseFilterChange when a menu's selection changes or a date bound changes; a
		/// null action is simply skipped.
		/// </summary>
		public Action RaiseFilterChanged;
		private MenuItem _companyFilterMenuActions;
		private MenuItemMultiSelection _companyTypes;   
		private MenuItemMultiSelection _companyCategory;
		private MenuItemMultiSelection _vettingStatus;
		private DateTime? _startDate;
		private DateTime? _endDate;
		private bool _isShowRenewalDueDates;
		public int? DaysCount;
		#endregion

		#region Base Properties
		public MenuItem CompanyFilterMenuActions
		{
			get => _companyFilterMenuActions;
			set => Set(() => CompanyFilterMenuActions, ref _companyFilterMenuActions, value);
		}

		public MenuItemMultiSelection CompanyType
		{
			get => _companyTypes;
			set => Set(() => CompanyType, ref _companyTypes, value);
		}

		public MenuItemMultiSelection CompanyCategory
		{
			get => _companyCategory;
			set => Set(() => CompanyCategory, ref _companyCategory, value);
		}

		public MenuItemMultiSelection VettingStatus
		{
			get => _vettingStatus;
			set => Set(() => VettingStatus, ref _vettingStatus, value);
		}
		
		public DateTime? StartDate
		{
            get => _startDate;
            set
            {
				// Only a change reported by Set goes on to the range check and the filter
				// notification.
				if (Set(() => StartDate, ref _startDate, value))
                {
					// Keeps StartDate no later than EndDate, and the lifted comparison is false
					// when EndDate is null, so an empty end is left alone. Example: EndDate is the
					// 10th and StartDate is set to the 15th, so EndDate also becomes the 15th.
					// Writing the field instead of the property skips EndDate's setter, so only
					// one filter change is raised.
					if (value.HasValue && value > EndDate)
					{
						_endDate = value;
						RaisePropertyChanged(() => EndDate);
					}
					RaiseFilterChange();
				}
			}
		}

		public DateTime? EndDate
		{
			get => _endDate;
			set
			{
				if (Set(() => EndDate, ref _endDate, value))
				{
					// Mirror of the StartDate rule: an end before the current start pulls the
					// start back to it. For example, with StartDate on the 15th, setting EndDate
					// to the 10th moves StartDate to the 10th.
					if (value.HasValue && value < StartDate)
					{
						_startDate = value;
						RaisePropertyChanged(() => StartDate);
					}
					RaiseFilterChange();
				}
			}
		}
		
		public bool IsShowRenewalDueDates
		{
			get => _isShowRenewalDueDates;
			set => Set(() => IsShowRenewalDueDates, ref _isShowRenewalDueDates, value);
		}

		#endregion

		public CompanyVettingListFilterViewModel(INavigationContext context) : base(context)
		{
			// The default of DateTime? is null, so both bounds start empty.
			StartDate = default;
			EndDate = default;
		}
		public CompanyVettingListFilterViewModel(INavigationContext context, List<string> selectedDefaultStatus) : base(context)
		{
			StartDate = default;
			EndDate = default;
			// Read later by GetVettingStatusChecks when the vetting status menu is first built.
			_selectedDefaultStatus = selectedDefaultStatus;
		}

		/// <summary>
		/// Must finish before UpdateCheckVettingStatus can do anything, since that method needs
		/// _vettingStatusList to be loaded.
		/// </summary>
		public async Task InitializeFiltersAsync()
		{
			await CreateCompanyFilterMenu();
		}

		private async Task<MenuItem> CreateCompanyFilterMenu()
		{
			// The three loads run at the same time and write separate fields. The container menu
			// is assembled only after all of them finish, in type, category, status order.
			await Task.WhenAll(SetCompanyTypes(),SetCompanyCategory(), SetVettingStatus());
			CompanyFilterMenuActions = new MenuItem();
			CompanyFilterMenuActions.Items.Add(_companyTypes);
			CompanyFilterMenuActions.Items.Add(_companyCategory);
			CompanyFilterMenuActions.Items.Add(_vettingStatus);
			return CompanyFilterMenuActions;
		}

		//Set the CompanyType
		private async Task SetCompanyTypes()
		{
			// Starting with an empty list means a cancelled load still builds an empty Company
			// Type menu; a null result from the service skips the menu.
			_companyTypeList = new List<Lookup>();
			try
			{
				_companyTypeList = await VMService.DataService.ShipsureMaintainerService.GetAllCompanyTypeForVetting();
			}
			catch (OperationCanceledException) { }
			if (_companyTypeList != null)
			{
				_companyTypes = new MenuItemMultiSelection("Company Type", item => { RaiseFilterChange(); }, CreateAllCompanyType())
				{
					DisplaySize = DisplaySize.Wide,
					Icon = "FilterGeometry"
				};
				foreach (var type in _companyTypeList)
				{
					// Unchecking any item calls UnSelectMulti. Checking the last unchecked item
					// checks the first multi-select item ("All"). Every type starts checked, which
					// matches the pre-checked "All".
					_companyTypes.Items.Add(new MenuItemCheckbox<Lookup>(type.Description, null, (item, b) =>
					{
						if (_companyTypes != null)
						{
							if (b)
							{
								if (!_companyTypes.Items.Any(x => !x.IsChecked))
								{
									var multiItem = _companyTypes.MultiSelectItems.FirstOrDefault();
									multiItem?.Check();
								}
							}
							else
							{
								_companyTypes.UnSelectMulti();
							}
						}
					})
					{ Entity = type, IsChecked = true });
				}
			// Derived from the items so the menu can tell when nothing is selected.
			_companyTypes.IsZeroItemsSelected = !_companyTypes.Items.Any(x => x.IsChecked);
			}
		}

		//Set the CompanyCategory
		private async Task SetCompanyCategory()
		{
			try
			{
				// Unlike company types, the list is not reset first, so a cancelled first load
				// leaves it null and no Category menu is built.
				_companyCategoryList = await VMService.DataService.ShipsureMaintainerService.GetAllVettingCategory(false);
			}
			catch (OperationCanceledException) { }
			if (_companyCategoryList != null)
			{
				_companyCategory = new MenuItemMultiSelection("Category", item => { RaiseFilterChange(); }, CreateAllCompanyCategory())
				{
					DisplaySize = DisplaySize.Wide,
					Icon = "FilterGeometry"
				};
				foreach (var type in _companyCategoryList)
				{
					_companyCategory.Items.Add(new MenuItemCheckbox<Lookup>(type.Description, null, (item, b) =>
					{
						if (_companyCategory != null)
						{
							if (b)
							{
								if (!_companyCategory.Items.Any(x => !x.IsChecked))
								{
									var multiItem = _companyCategory.MultiSelectItems.FirstOrDefault();
									multiItem?.Check();
								}
							}
							else
							{
								_companyCategory.UnSelectMulti();
							}
						}
					})
					{ Entity = type, IsChecked = true });
				}
				_companyCategory.IsZeroItemsSelected = !_companyCategory.Items.Any(x => x.IsChecked);
			}
		}

		//Set Vetting Status
		private async Task SetVettingStatus()
        {
			List<VettingAttributeDetails> result = new List<VettingAttributeDetails>();
			try
			{
			 result = await VMService.DataService.ShipsureMaintainerService.GetVettingStatusForVettingList();
			}
			catch (OperationCanceledException) { }
			// This list is never null, so the Vetting Status menu is built even when the service
			// returns nothing or the call is cancelled. Each result maps AttributeId to Identifier
			// and AttributeName to Description.
			_vettingStatusList = new List<Lookup>();
			if (result != null && result.Any())
            {
				result.ForEach(x =>
				{
					_vettingStatusList.Add(new Lookup()
					{
						Identifier = x.AttributeId,
						Description = x.AttributeName
					});
				});
			}
			if (_vettingStatusList != null)
			{
				// The "All" checkbox here is not pre-checked, unlike the other two menus, because
				// GetVettingStatusChecks picks a subset of statuses by default.
				_vettingStatus = new MenuItemMultiSelection("Vetting Status", item => { RaiseFilterChange(); }, CreateAllVettingStatus())
				{
					DisplaySize = DisplaySize.Wide,
					Icon = "FilterGeometry"
				};
				foreach (var status in _vettingStatusList)
				{
					_vettingStatus.Items.Add(new MenuItemCheckbox<Lookup>(status.Description, null, (item, b) =>
					{
						if (_vettingStatus != null)
						{
							if (b)
							{
								if (!_vettingStatus.Items.Any(x => !x.IsChecked))
								{
									var multiItem = _vettingStatus.MultiSelectItems.FirstOrDefault();
									multiItem?.Check();
								}
							}
							else
							{
								_vettingStatus.UnSelectMulti();
							}
						}
					})
					{ Entity = status, IsChecked = GetVettingStatusChecks(status) });
				}
				_vettingStatus.IsZeroItemsSelected = !_vettingStatus.Items.Any(x => x.IsChecked);
			}
		}

		/// <summary>
		/// Rebuilds the vetting status menu with exactly the given identifiers checked and
		/// recreates CompanyFilterMenuActions so it holds the new menu. Does nothing when statusId
		/// is null or empty or the status list has not been loaded, and it does not invoke
		/// RaiseFilterChanged itself.
		/// </summary>
		public void UpdateCheckVettingStatus(List<string> statusId)
        {
			if(statusId != null && statusId.Any())
            {
				if (_vettingStatusList != null && _vettingStatusList.Any())
				{
					_vettingStatus = new MenuItemMultiSelection("Vetting Status", item => { RaiseFilterChange(); }, CreateAllVettingStatus())
					{
						DisplaySize = DisplaySize.Wide,
						Icon = "FilterGeometry"
					};
					foreach (var status in _vettingStatusList)
					{
						_vettingStatus.Items.Add(new MenuItemCheckbox<Lookup>(status.Description, null, (item, b) =>
						{
							if (_vettingStatus != null)
							{
								if (b)
								{
									if (!_vettingStatus.Items.Any(x => !x.IsChecked))
									{
										var multiItem = _vettingStatus.MultiSelectItems.FirstOrDefault();
										multiItem?.Check();
									}
								}
								else
								{
									_vettingStatus.UnSelectMulti();
								}
							}
						})
						{ Entity = status, IsChecked = GetVettingStatusMultipleChecks(status, statusId) });
						// Recomputed after each add, so the value left after the last item covers
						// the whole list.
						_vettingStatus.IsZeroItemsSelected = !_vettingStatus.Items.Any(x => x.IsChecked);
					}
					CompanyFilterMenuActions = new MenuItem();
					CompanyFilterMenuActions.Items.Add(_companyTypes);
					CompanyFilterMenuActions.Items.Add(_companyCategory);
					CompanyFilterMenuActions.Items.Add(_vettingStatus);
				}
			}
		}

		/// <summary>
		/// Example: with _selectedDefaultStatus {"A","B"}, only A and B start checked. With no
		/// defaults given, only the status whose identifier equals the ReadyForVetting key starts
		/// checked. A null status counts as checked.
		/// </summary>
		private bool GetVettingStatusChecks(Lookup status)
		{
			if (status != null)
			{
				if (_selectedDefaultStatus != null && _selectedDefaultStatus.Any())
				{
					return _selectedDefaultStatus.Contains(status.Identifier);
				}
				else
					return string.Equals(status.Identifier, EnumsHelper.GetKeyValue(CompanyVettingStatusEnum.ReadyForVetting));
			}
			else
				return true;
		}

		/// <summary>
		/// Plain membership test on the identifier; a null status or an empty id list gives false,
		/// so nothing is checked.
		/// </summary>
		private bool GetVettingStatusMultipleChecks(Lookup status ,List<string> statusId)
        {
			if(statusId != null && statusId.Any() && status !=null)
            {
				return statusId.Contains(status.Identifier);
			}
			else
				return false;

		}

		//"All" checkbox setting for Company Type
		private MenuItemCheckbox CreateAllCompanyType()
		{
			// Gets a copy of _companyTypeList as its entity, so every type counts as covered by
			// "All".
			var allCheckbox = CreateMultiCheckBoxItemForCompanyType("All", _companyTypeList);
			allCheckbox.Check();
			return allCheckbox;
		}

		/// <summary>
		/// Builds the "All" checkbox. Checking it unchecks the other multi-select items, checks
		/// each item whose Entity is in its own list and unchecks the rest. Unchecking it clears
		/// every item. Its Entity is a new list holding the same Lookup objects the item checkboxes
		/// carry, so Contains matches them.
		/// </summary>
		private MenuItemCheckbox CreateMultiCheckBoxItemForCompanyType(string name, List<Lookup> TypeList)
		{
			return new MenuItemCheckbox<List<Lookup>>(name, null, (menuItem, isChecked) =>
			{
				var list = _companyTypes.Items.OfType<MenuItemCheckbox<Lookup>>().ToList();
				var otherCheckboxes = _companyTypes.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();
				var propertyTypes = ((MenuItemCheckbox<List<Lookup>>)menuItem).Entity;
				if (isChecked)
				{
					foreach (var mi in otherCheckboxes)
					{
						mi.UnCheck();
					}
					foreach (var mc in list)
					{
						if (propertyTypes.Contains(mc.Entity))
						{
							mc.Check();
						}
						else
						{
							mc.UnCheck();
						}
					}
				}
				else
				{
					foreach (var mc in list)
					{
						mc.UnCheck();
					}
				}
			})
			{
				Entity = TypeList.ToList()
			};
		}

		//"All" checkbox setting for CompanyCategory
		private MenuItemCheckbox CreateAllCompanyCategory()
		{
			var allCheckbox = CreateMultiCheckBoxItemForCompanyCategory("All", _companyCategoryList);
			allCheckbox.Check();
			return allCheckbox;
		}

		/// <summary>
		/// Same "All" behaviour as for company types, applied to the Category menu's items.
		/// </summary>
		private MenuItemCheckbox CreateMultiCheckBoxItemForCompanyCategory(string name, List<Lookup> CategoryList)
		{
			return new MenuItemCheckbox<List<Lookup>>(name, null, (menuItem, isChecked) =>
			{
				var list = _companyCategory.Items.OfType<MenuItemCheckbox<Lookup>>().ToList();
				var otherCheckboxes = _companyCategory.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();
				var propertyTypes = ((MenuItemCheckbox<List<Lookup>>)menuItem).Entity;
				if (isChecked)
				{
					foreach (var mi in otherCheckboxes)
					{
						mi.UnCheck();
					}
					foreach (var mc in list)
					{
						if (propertyTypes.Contains(mc.Entity))
						{
							mc.Check();
						}
						else
						{
							mc.UnCheck();
						}
					}
				}
				else
				{
					foreach (var mc in list)
					{
						mc.UnCheck();
					}
				}
			})
			{
				Entity = CategoryList.ToList()
			};
		}

		//"All" checkbox setting for VettingStatus
		private MenuItemCheckbox CreateAllVettingStatus()
		{
			var allCheckbox = CreateMultiCheckBoxItemForVettingStatus("All", _vettingStatusList);
			return allCheckbox;
		}

		/// <summary>
		/// Same "All" behaviour for vetting status. The callback reads the _vettingStatus field at
		/// click time, so after UpdateCheckVettingStatus it acts on the rebuilt menu.
		/// </summary>
		private MenuItemCheckbox CreateMultiCheckBoxItemForVettingStatus(string name, List<Lookup> VettingStatusList)
		{
			return new MenuItemCheckbox<List<Lookup>>(name, null, (menuItem, isChecked) =>
			{
				var list = _vettingStatus.Items.OfType<MenuItemCheckbox<Lookup>>().ToList();
				var otherCheckboxes = _vettingStatus.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();
				var propertyTypes = ((MenuItemCheckbox<List<Lookup>>)menuItem).Entity;
				if (isChecked)
				{
					foreach (var mi in otherCheckboxes)
					{
						mi.UnCheck();
					}
					foreach (var mc in list)
					{
						if (propertyTypes.Contains(mc.Entity))
						{
							mc.Check();
						}
						else
						{
							mc.UnCheck();
						}
					}
				}
				else
				{
					foreach (var mc in list)
					{
						mc.UnCheck();
					}
				}
			})
			{
				Entity = VettingStatusList.ToList()
			};
		}

		/// <summary>
		/// Forwards every filter change to the owner's callback; nothing is raised when no callback
		/// is attached.
		/// </summary>
		protected override void RaiseFilterChange()
		{
			RaiseFilterChanged?.Invoke();
		}

		/// <summary>
		/// Cleans the container menu first, then each filter menu, then drops the lookup lists and
		/// default statuses, and calls base.Cleanup last. Afterwards the menu fields are null until
		/// InitializeFiltersAsync runs again.
		/// </summary>
		public override void Cleanup()
		{
			if (_companyFilterMenuActions != null)
			{
				_companyFilterMenuActions.Cleanup();
				_companyFilterMenuActions = null;
			}
			if (_companyTypes != null)
			{
				_companyTypes.Cleanup();
				_companyTypes = null;
			}
			if(_companyCategory != null)
            {
				_companyCategory.Cleanup();
				_companyCategory = null;
			}
			if(_vettingStatus != null)
            {
				_vettingStatus.Cleanup();
				_vettingStatus = null;

			}
			_vettingStatusList = null;
			_companyCategoryList = null;
			_companyTypeList = null;
			_selectedDefaultStatus = null;
			base.Cleanup();
		}
	}
}
