/*
 * Drives a search screen for inspection types. A refresh loads the filter lookup lists and the
 * vessel mapping flag in parallel, creates the result collection if none exists yet, and then runs
 * a search. Each search turns the name, status, category, type and applicable-for filters into an
 * InspectionTypeSearchRequest, hands it to the collection and refreshes the collection. A true
 * bool sent through the messenger with the token "RefreshInspectionType" reruns the same search,
 * and the Add menu item navigates to the add/edit view. Cleanup unregisters the messenger handler
 * and releases the collection, the menu group and the commands.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using VesselSpecificAttributeType = EvraTo.DataServices.Shared.Enumerations.Vessel.VesselSpecificAttributeType;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionTypeMaintainer
{
	public class InspectionTypeMaintainerStartViewModel : BaseNavigationViewModel
	{
		#region Fields

		/// <summary>
		/// Built lazily by AddActionGroup on first access and released in Cleanup.
		/// </summary>
		private MenuItemGroup _addActionGroup;
		/// <summary>
		/// Stays null until the first refresh, except in design mode. Once created it keeps the
		/// vessel mapping flag it was built with.
		/// </summary>
		private InspectionTypeCollection _inspectionTypeList;
		/// <summary>
		/// Filled together with the category and applicable-for lists from one service call, split
		/// by LookupCode.
		/// </summary>
		private List<InspectionMaintainerAttributeDetail> _typeList;
		private List<InspectionMaintainerAttributeDetail> _applicableForList;
		private List<InspectionMaintainerAttributeDetail> _categoryList;
		/// <summary>
		/// Rebuilt with the same three fixed entries on every attribute load.
		/// </summary>
		private List<Lookup> _statusList;
		/// <summary>
		/// Its Identifier is parsed as an int for StatusId in SetParameters.
		/// </summary>
		private Lookup _selectedStatus;
		/// <summary>
		/// Category and type send their AttributeName as an int id, so it must hold integer text.
		/// Applicable-for sends its AttributeName as a string.
		/// </summary>
		private InspectionMaintainerAttributeDetail _selectedCategory;
		private InspectionMaintainerAttributeDetail _selectedApplicableFor;
		private InspectionMaintainerAttributeDetail _selectedType;
		private string _inspectionName;
		/// <summary>
		/// Loaded from the vessel attribute lookup. It is used by the collection constructor, every
		/// search request and the add navigation.
		/// </summary>
		private bool _vesselMappingEnabled;
		private RelayCommand _searchCommand;
		private RelayCommand _clearCommand;
		private RelayCommand _addInspectionTemplateCommand;

		#endregion

		#region Properties

		/// <summary>
		/// Add actions group.
		/// </summary>
		public MenuItemGroup AddActionGroup => _addActionGroup ?? (_addActionGroup = CreateAddActionGroup());

		/// <summary>
		/// List of Inspections.
		/// </summary>
		public InspectionTypeCollection InspectionTypeList
		{
			get => _inspectionTypeList;
			set => Set(() => InspectionTypeList, ref _inspectionTypeList, value);
		}

		/// <summary>
		/// TypeList 
		/// </summary>
		public List<InspectionMaintainerAttributeDetail> TypeList
		{
			get => _typeList;
			set
			{
				Set(() => TypeList, ref _typeList, value);
			}
		}

		/// <summary>
		/// ApplicableFor 
		/// </summary>
		public List<InspectionMaintainerAttributeDetail> ApplicableForList
		{
			get => _applicableForList;
			set
			{
				Set(() => ApplicableForList, ref _applicableForList, value);
			}
		}

		/// <summary>
		/// CategoryList 
		/// </summary>
		public List<InspectionMaintainerAttributeDetail> CategoryList
		{
			get => _categoryList;
			set
			{
				Set(() => CategoryList, ref _categoryList, value);
			}
		}

		/// <summary>
		/// StatusList 
		/// </summary>
		public List<Lookup> StatusList
		{
			get => _statusList;
			set
			{
				Set(() => StatusList, ref _statusList, value);
			}
		}

		/// <summary>
		/// SelectedStatus
		/// </summary>
		public Lookup SelectedStatus
		{
			get => _selectedStatus;
			set
			{
				// Set returns true only when the value actually changed, so the change hook is
				// skipped when the same item is reassigned.
				if (Set(() => SelectedStatus, ref _selectedStatus, value))
				{
					OnSelectedStatusChanged();
				}
			}
		}

		/// <summary>
		/// Selected category
		/// </summary>
		public InspectionMaintainerAttributeDetail SelectedCategory
		{
			get => _selectedCategory;
			set
			{
				if (Set(() => SelectedCategory, ref _selectedCategory, value))
				{
					OnSelectedCategoryChanged();
				}
			}
		}

		/// <summary>
		/// SelectedApplicableFor
		/// </summary>
		public InspectionMaintainerAttributeDetail SelectedApplicableFor
		{
			get => _selectedApplicableFor;
			set
			{
				if (Set(() => SelectedApplicableFor, ref _selectedApplicableFor, value))
				{
					OnSelectedApplicableForChanged();
				}
			}
		}

		/// <summary>
		/// SelectedType 
		/// </summary>
		public InspectionMaintainerAttributeDetail SelectedType
		{
			get => _selectedType;
			set
			{
				if (Set(() => SelectedType, ref _selectedType, value))
				{
					OnSelectedTypeChanged();
				}
			}
		}

		/// <summary>
		/// Inspection Name.
		/// </summary>
		public string InspectionName
		{
			get => _inspectionName;
			set => Set(() => InspectionName, ref _inspectionName, value);
		}

		/// <summary>
		/// Whether vessel mapping is enabled for inspections.
		/// </summary>
		public bool VesselMappingEnabled
		{
			get => _vesselMappingEnabled;
			set => Set(() => VesselMappingEnabled, ref _vesselMappingEnabled, value);
		}

		/// <summary>
		/// Search command.
		/// </summary>
		public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));

		/// <summary>
		/// Clear filters command.
		/// </summary>
		public RelayCommand ClearCommand => _clearCommand ?? (_clearCommand = new RelayCommand(Clear, CanClear));

		/// <summary>
		/// Add Action command.
		/// </summary>
		public RelayCommand AddInspectionTemplateCommand => _addInspectionTemplateCommand ?? (_addInspectionTemplateCommand = new RelayCommand(NavigateToAddTemplateView, CanNavigateToAddTemplateView));

		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="InspectionTypeMaintainerStartViewModel"/> class.
		/// </summary>
		public InspectionTypeMaintainerStartViewModel() : base("Inspection Type Maintainer", "Inspection Type Maintainer", new ResourceIcon("InspectionGeometry"))
		{
			// Paired with the Unregister call in Cleanup, so refresh messages stop reaching this
			// instance once it is cleaned up.
			Messenger.Default.Register<bool>(this, "RefreshInspectionType", RefreshInspections);

			// The designer gets an empty collection to bind to, and no service calls are made.
			if (IsInDesignMode)
			{
				InspectionTypeList = new InspectionTypeCollection();
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Refreshes the view model.
		/// </summary>
		public override async Task RefreshAsync(object parameter)
		{
			// The previous token is released before a new one is created, so each refresh passes
			// its own token to both loads.
			ReleaseCurrentCancelationToken();
			var token = CreateCurrentCancelationToken();

			// Both loads must finish before the collection is created, because its constructor
			// takes _vesselMappingEnabled.
			await Task.WhenAll(GetInspectionMaintainerAttribute(token), GetVesselMappingEnabledFlag(token));
			// The collection must exist before Search, because SetParameters and
			// RefreshInspectionTypeList do nothing while it is null.
			InitialiseInspectionTypeList();
			Search();
		}

		/// <summary>
		/// Initialises the Inspection Type List.
		/// </summary>
		private void InitialiseInspectionTypeList()
		{
			if (_inspectionTypeList == null)
			{
				InspectionTypeList = new InspectionTypeCollection(NavigationContext, _vesselMappingEnabled);
			}
		}

		/// <summary>
		/// Refreshes the inspection type list.
		/// </summary>
		private void RefreshInspectionTypeList()
		{
			if (_inspectionTypeList != null)
				_inspectionTypeList.Refresh();
		}

		/// <summary>
		/// Sets the parameters.
		/// </summary>
		private void SetParameters()
		{
			// An unset or blank filter becomes -1 (ApplicationForId becomes null). For example,
			// status "Active" gives StatusId 1, while "All" ("-1") and a cleared status both give
			// -1.
			var parameter = new InspectionTypeSearchRequest
			{
				InspectionName = _inspectionName,
				StatusId = _selectedStatus != null && !string.IsNullOrWhiteSpace(_selectedStatus.Identifier) ? Convert.ToInt32(_selectedStatus.Identifier) : -1,
				CategoryId = _selectedCategory != null && !string.IsNullOrWhiteSpace(_selectedCategory.AttributeName) ? Convert.ToInt32(_selectedCategory.AttributeName) : -1,
				TypeId = _selectedType != null && !string.IsNullOrWhiteSpace(_selectedType.AttributeName) ? Convert.ToInt32(_selectedType.AttributeName) : -1,
				ApplicationForId = _selectedApplicableFor != null && !string.IsNullOrWhiteSpace(_selectedApplicableFor.AttributeName) ? _selectedApplicableFor.AttributeName : null,
				IsVesselMappingEnabled = _vesselMappingEnabled
			};

			// A request built before the first refresh is dropped, because there is no collection
			// to receive it yet.
			if (_inspectionTypeList != null)
			{
				_inspectionTypeList.SetParameters(parameter);
			}
		}

		/// <summary>
		/// Gets the Maintainer Attribute.
		/// </summary>
		/// <param name="token">The token.</param>
		/// <returns>Task.</returns>
		private async Task GetInspectionMaintainerAttribute(CancellationToken token)
		{
			// The finally block balances this with RemoveIsBusy whether the call completes, is
			// cancelled or throws.
			AddIsBusy();

			List<InspectionMaintainerAttributeDetail> result = null;
			try
			{
				// One request fetches all three attribute kinds. Each entry's LookupCode tells
				// which list it belongs to.
				result = await VMService.DataService.MaintainerService.GetInspectionMaintainerAttribute(new List<InspectionMaintainerAttribute>
				{
					InspectionMaintainerAttribute.INSPECTIONATTRIBUTEAPPLICABLEFOR,
					InspectionMaintainerAttribute.INSPECTIONATTRIBUTECATEGORY,
					InspectionMaintainerAttribute.INSPECTIONATTRIBUTETYPE}, token);
			}
			catch (OperationCanceledException)
			{
				// Ignore call has been cancelled.
			}
			finally
			{
				RemoveIsBusy();
			}
			// After a cancellation, result is still null and the three lists keep their previous
			// contents.
			if (result != null && result.Any())
			{
				// A list is replaced only when the response has at least one entry of its kind.
				// Otherwise the old list stays.
				if (result.Any(r => r.LookupCode == EnumsHelper.GetKeyValue(InspectionMaintainerAttribute.INSPECTIONATTRIBUTEAPPLICABLEFOR)))
				{
					ApplicableForList = result.Where(r => r.LookupCode == EnumsHelper.GetKeyValue(InspectionMaintainerAttribute.INSPECTIONATTRIBUTEAPPLICABLEFOR)).ToList();
				}
				if (result.Any(r => r.LookupCode == EnumsHelper.GetKeyValue(InspectionMaintainerAttribute.INSPECTIONATTRIBUTECATEGORY)))
				{
					CategoryList = result.Where(r => r.LookupCode == EnumsHelper.GetKeyValue(InspectionMaintainerAttribute.INSPECTIONATTRIBUTECATEGORY)).ToList();
				}
				if (result.Any(r => r.LookupCode == EnumsHelper.GetKeyValue(InspectionMaintainerAttribute.INSPECTIONATTRIBUTETYPE)))
				{
					TypeList = result.Where(r => r.LookupCode == EnumsHelper.GetKeyValue(InspectionMaintainerAttribute.INSPECTIONATTRIBUTETYPE)).ToList();
				}
			}
			StatusList = new List<Lookup>()
			{
				new Lookup(){Identifier="-1", Description="All"},
				new Lookup(){Identifier="1", Description="Active"},
				new Lookup(){Identifier="0", Description="Inactive"},
			};
			// Defaults the filter to Active, so the search that RefreshAsync runs next sends
			// StatusId 1.
			SelectedStatus = StatusList.FirstOrDefault(x => x.Identifier == "1");
		}

		/// <summary>
		/// Gets the vessel mapping enabled flag.
		/// </summary>
		/// <param name="token">The token.</param>
		/// <returns>Task.</returns>
		private async Task GetVesselMappingEnabledFlag(CancellationToken token)
		{
			AddIsBusy();

			var enumList = new List<string>()
			{
				EnumsHelper.GetKeyValue(VesselAttributeLookupCodes.VESSELINSPECTIONMAPPINGENABLED)
			};

			// Starting with an empty list means a cancelled call skips the block below and leaves
			// VesselMappingEnabled unchanged.
			List<VesselAttributeLookupResponse> response = new List<VesselAttributeLookupResponse>();

			try
			{
				response = await VMService.DataService.SSMarineAPI.GetVesselAttributeLookup(enumList, token);
			}
			catch (OperationCanceledException)
			{
				// Ignore call has been cancelled.
			}
			finally
			{
				RemoveIsBusy();
			}

			if (response != null && response.Any())
			{
				// Convert.ToBoolean accepts "True" or "False" in any case, returns false for null
				// and throws FormatException for other text.
				var inspectionResponse = response.FirstOrDefault(x => x.VlkId == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.INSPECTIONVESSELMAPPING));
				if (inspectionResponse != null)
				{
					VesselMappingEnabled = Convert.ToBoolean(inspectionResponse.Name);
				}
			}
		}

		/// <summary>
		/// Executes when SelectedType is changed.
		/// </summary>
		private void OnSelectedTypeChanged()
		{
		}

		/// <summary>
		/// Executes when SelectedApplicableFor is changed.
		/// </summary>
		private void OnSelectedApplicableForChanged()
		{
		}

		/// <summary>
		/// Executes when SelectedCategory is changed.
		/// </summary>
		private void OnSelectedCategoryChanged()
		{
		}

		/// <summary>
		/// Executes when Status is changed.
		/// </summary>
		private void OnSelectedStatusChanged()
		{
		}

		/// <summary>
		/// Determines whether this instance can clear.
		/// </summary>
		/// <returns>if true button is enabled, otherwise false.</returns>
		private bool CanClear()
		{
			return true;
		}

		/// <summary>
		/// Clears the search filters.
		/// </summary>
		private void Clear()
		{
			// Resets every filter without searching. On the next search, the null status becomes
			// StatusId -1, the same as choosing "All".
			InspectionName = null;
			SelectedApplicableFor = null;
			SelectedType = null;
			SelectedCategory = null;
			SelectedStatus = null;
		}

		/// <summary>
		/// Determines whether this instance can search the specified parameter.
		/// </summary>
		/// <returns>if true button is enabled, otherwise false.</returns>
		private bool CanSearch()
		{
			return true;
		}

		/// <summary>
		/// Search button click.
		/// </summary>
		private void Search()
		{
			// Parameters must be pushed before the refresh so the collection reloads with the
			// current filters.
			SetParameters();
			RefreshInspectionTypeList();
		}

		/// <summary>
		/// Create action group.
		/// </summary>
		/// <returns>Menu item.</returns>
		private MenuItemGroup CreateAddActionGroup()
		{
			// The group is created with an empty title and holds a single Add item.
			_addActionGroup = new MenuItemGroup("");

			// Reading AddInspectionTemplateCommand here creates that command lazily if it does not
			// exist yet.
			var plus = new MenuItem("Add", "Add", "PlusGeometry", AddInspectionTemplateCommand)
			{
				DisplaySize = DisplaySize.Medium
			};

			_addActionGroup.Items.Add(plus);

			return _addActionGroup;
		}

		/// <summary>
		/// Determines whether this instance [can navigate to add template view] the specified parameter.
		/// </summary>
		/// <returns>if true button is enabled, otherwise false.</returns>
		private bool CanNavigateToAddTemplateView()
		{
			return true;
		}

		/// <summary>
		/// Navigates to add template view.
		/// </summary>
		private void NavigateToAddTemplateView()
		{
			// Carries this view model's ID and the current mapping flag to the add/edit view.
			var msnavParameter = new MarineMaintenanceParameter()
			{
				ParentId = ID,
				VesselMappingEnabled = _vesselMappingEnabled
			};
			VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditInspectionType(NavigationContext, msnavParameter);

		}

		/// <summary>
		/// Refreshes the values
		/// </summary>
		/// <param name="shouldRefresh"></param>
		private void RefreshInspections(bool shouldRefresh)
		{
			// A false message is ignored. A true message runs the same two steps as Search.
			if (shouldRefresh)
			{
				SetParameters();
				RefreshInspectionTypeList();
			}
		}

		/// <summary>
		/// Cleanups this instance.
		/// </summary>
		public override void Cleanup()
		{
			// Must use the same token and handler as the registration in the constructor.
			Messenger.Default.Unregister<bool>(this, "RefreshInspectionType", RefreshInspections);

			// A later RefreshAsync would create a fresh collection, because
			// InitialiseInspectionTypeList checks for null.
			if (_inspectionTypeList != null)
			{
				_inspectionTypeList.Cleanup();
				_inspectionTypeList = null;
			}

			if (_addActionGroup != null)
			{
				_addActionGroup.Cleanup();
				_addActionGroup = null;
			}

			// The command properties rebuild these lazily if they are read again after cleanup.
			_addInspectionTemplateCommand = null;
			_searchCommand = null;
			_clearCommand = null;

			// Base cleanup runs last, after this class has released its own objects.
			base.Cleanup();
		}
		#endregion
	}
}
