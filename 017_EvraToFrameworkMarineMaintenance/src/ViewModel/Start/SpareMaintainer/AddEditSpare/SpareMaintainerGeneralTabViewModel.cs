/*
 * Backs the general tab for editing one spare, whose data lives in a GenericSpareDetailsViewModel
 * handed in at construction. The constructor stores that object, hooks its rented-flag callback
 * and builds a company lookup preselected with the saved rented company. Refresh wraps the
 * entity's alternative part numbers and mapped components in editable collections and starts five
 * lookup loads that share one cancellation token. Validate checks every non-deleted mapped
 * component, and SetSave copies newly added rows back into the entity's lists. Cleanup releases
 * the shared object and the lookup, then the base tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.SpareMaintainer.AddEditSpare
{
    public class SpareMaintainerGeneralTabViewModel : TabItemViewModel
    {
        public Action ValueChanged;

        /// <summary>
        /// GetSpareAttributeList only queries when this is non-null with a non-blank Identifier;
        /// _vesselId and _vesselName are passed into each new mapped-component collection built in
        /// Refresh.
        /// </summary>
        private UserMenuItem _selectedVessel;
        private string _vesselId;
        private string _vesselName;
        #region Properties

        /// <summary>
        /// Holds the rented-company picker; it is built once in InitialiseCompanyLookup, cleared by
        /// OnIsRentedChanged and released and nulled in Cleanup.
        /// </summary>
        CompanyLookupControlViewModel _companyLookup;
        public CompanyLookupControlViewModel CompanyLookup
        {
            get => _companyLookup;
            set => Set(() => CompanyLookup, ref _companyLookup, value);
        }
        private string _barcodeText;
        public string BarcodeText
        {
            get => _barcodeText;
            set => Set(() => BarcodeText, ref _barcodeText, value);
        }

        private bool _isTechnicalMinimumEnabled;
        public bool IsTechnicalMinimumEnabled
        {
            get => _isTechnicalMinimumEnabled;
            set => Set(() => IsTechnicalMinimumEnabled, ref _isTechnicalMinimumEnabled, value);
        }

        private List<Lookup> _dangerousGoods;
        public List<Lookup> DangerousGoods
        {
            get => _dangerousGoods;
            set => Set(() => DangerousGoods, ref _dangerousGoods, value);
        }

        private Lookup _selectedUnit;
        public Lookup SelectedUnit
        {
            get => _selectedUnit;
            set => Set(() => SelectedUnit, ref _selectedUnit, value);
        }
        private bool _isInEditMode;
        public bool IsInEditMode
        {
            get => _isInEditMode;
            set => Set(() => IsInEditMode, ref _isInEditMode, value);
        }

        private bool _isInViewMode;
        public bool IsInViewMode
        {
            get => _isInViewMode;
            set
            {
                if (Set(() => IsInViewMode, ref _isInViewMode, value))
                {
                }
            }
        }
        private bool _isCatalogueIdAvailable;
        public bool IsCatalogueIdAvailable
        {
            get => _isCatalogueIdAvailable;
            set => Set(() => IsCatalogueIdAvailable, ref _isCatalogueIdAvailable, value);
        }

        private bool _isStockLevelEnabled;
        public bool IsStockLevelEnabled
        {
            get => _isStockLevelEnabled;
            set => Set(() => IsStockLevelEnabled, ref _isStockLevelEnabled, value);
        }
        private bool _isCriticalEnabled;
        public bool IsCriticalEnabled
        {
            get => _isCriticalEnabled;
            set => Set(() => IsCriticalEnabled, ref _isCriticalEnabled, value);
        }
        private bool _isUnitEnabled;
        public bool IsUnitEnabled
        {
            get => _isUnitEnabled;
            set => Set(() => IsUnitEnabled, ref _isUnitEnabled, value);
        }


        private GenericAlternativePartCollection _alternativePartNumberList;
        public GenericAlternativePartCollection AlternativePartNumberList
        {
            get => _alternativePartNumberList;
            set => Set(() => AlternativePartNumberList, ref _alternativePartNumberList, value);
        }
        private GenericSparesMappedComponentCollection _mappedComponentsList;
        public GenericSparesMappedComponentCollection MappedComponentsList
        {
            get => _mappedComponentsList;
            set => Set(() => MappedComponentsList, ref _mappedComponentsList, value);
        }
        private List<Lookup> _unitList;
        public List<Lookup> UnitList
        {
            get => _unitList;
            set => Set(() => UnitList, ref _unitList, value);
        }
        private List<MaintenanceAttributeLookup> _shelfLifeUnitList;
        public List<MaintenanceAttributeLookup> ShelfLifeUnitList
        {
            get => _shelfLifeUnitList;
            set => Set(() => ShelfLifeUnitList, ref _shelfLifeUnitList, value);
        }
        private SpecialisedObservableCollection<InventoryAttributeDetailViewModel> _spareAttributes;
        public SpecialisedObservableCollection<InventoryAttributeDetailViewModel> SpareAttributes
        {
            get => _spareAttributes;
            set => Set(() => SpareAttributes, ref _spareAttributes, value);
        }
        /// <summary>
        /// This tab reads Entity, VivId and the rented fields from this object and writes the
        /// chosen rented company back into it; Cleanup also cleans it up and drops the reference.
        /// </summary>
        private GenericSpareDetailsViewModel _sharedObject;
        public GenericSpareDetailsViewModel SharedObject
        {
            get => _sharedObject;
            set => Set(() => SharedObject, ref _sharedObject, value);
        }

        private List<MaintenanceAttributeLookup> _partTypeList;
        public List<MaintenanceAttributeLookup> PartTypeList
        {
            get => _partTypeList;
            set => Set(() => PartTypeList, ref _partTypeList, value);
        }
        #endregion

        /// <summary>
        /// The rented hook is set before the lookup is built; with a null shared object no hook is
        /// set and the lookup starts with no saved company.
        /// </summary>
        public SpareMaintainerGeneralTabViewModel(INavigationContext context, GenericSpareDetailsViewModel sharedObject) : base(context, "GENERAL", true, true)
        {
            SharedObject = sharedObject;
            if (_sharedObject != null)
            {
                _sharedObject.OnIsRentedChanged = OnIsRentedChanged;
            }
            InitialiseCompanyLookup();
        }

        /// <summary>
        /// Uses a design context and does no setup, so the lookups, collections and company picker
        /// all stay null.
        /// </summary>
        public SpareMaintainerGeneralTabViewModel() : base(NavigationContext.DesignContext(), "GENERAL", true)
        {
            if (IsInDesignMode)
            {
                return;
            }
        }

        public override void Refresh(object parameter)
        {
            // Each Refresh builds new collection objects from the entity's current lists,
            // replacing whatever collections the previous call created.
            AlternativePartNumberList = new GenericAlternativePartCollection(NavigationContext, SharedObject.Entity.AlternativePartNumberDetails, SharedObject.VivId);
            MappedComponentsList = new GenericSparesMappedComponentCollection(NavigationContext, SharedObject.Entity.MappedComponents, _vesselId, _vesselName);
            // Swaps in a fresh token for this round of loads; every loader catches
            // OperationCanceledException, so a cancelled load leaves its property as it was.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // The five loads run side by side and each sets its own property when its call
            // completes; the combined task is only held in a local.
            Task t = Task.WhenAll(new Task[] { GetPartTypeList(token), GetMeasurementUnits(token), GetShelfLifeDurationUnitList(token), GetDangerousGoods(token), GetSpareAttributeList(token) });
        }

        public override bool Validate()
        {
            bool isValid = true;
            // A null or empty component list skips the component checks and the alert, leaving
            // only the base checks.
            if (MappedComponentsList != null && MappedComponentsList.Any())
            {
                // component.Validate() is evaluated before && isValid, so every non-deleted
                // component is validated even after one fails; with three components where the
                // first fails, isValid turns false but the second and third still run their own
                // Validate.
                MappedComponentsList
                    .Where(component => !component.Deleted)
                    .ToList()
                    .ForEach(component => isValid = component.Validate() && isValid);

                if (!isValid)
                {
                    // One alert per call, however many components fail.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Invalid number fitted.");
                }
            }
            // The tab is valid only if both the base checks and the component checks pass;
            // base.Validate runs on every call.
            IsTabValid = base.Validate() && isValid;
            return IsTabValid;
        }


        /// <summary>
        /// Runs through the shared object's OnIsRentedChanged hook; once the item is no longer
        /// rented, the picker's selection is cleared.
        /// </summary>
        private void OnIsRentedChanged()
        {
            if (_sharedObject != null && !_sharedObject.OnRented && _companyLookup != null)
            {
                _companyLookup.SelectedItem = null;
            }
        }



        private async Task GetSpareAttributeList(CancellationToken cancelToken)
        {
            // The old attribute view models are cleaned up and removed before the collection is
            // replaced, and a new empty collection is always assigned, so the list is empty while
            // loading or when the vessel or VivId checks fail.
            if (SpareAttributes != null)
            {
                SpareAttributes.Cleanup();
                SpareAttributes.Clear();
            }
            SpareAttributes = new SpecialisedObservableCollection<InventoryAttributeDetailViewModel>();
            // Needs a selected vessel with an Identifier and a shared object with a non-blank
            // VivId; otherwise no request is made.
            if (_selectedVessel != null && !string.IsNullOrWhiteSpace(_selectedVessel.Identifier) && SharedObject != null && !string.IsNullOrWhiteSpace(SharedObject.VivId))
            {
                List<InventoryAttributeDetail> attributeList = null;
                // Paired with RemoveIsBusy in the finally block so the busy count drops whether
                // the call completes, is cancelled or throws.
                AddIsBusy();
                try
                {
                    attributeList = await VMService.DataService.VesselServiceCoreAPI.GetInventoryAttributes(new GetInventoryAttributesRequest
                    {
                        VesId = _selectedVessel.Identifier,
                        VivId = SharedObject.VivId,
                    }, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // On cancellation attributeList stays null, so nothing is added; an empty result
                // likewise leaves the collection empty.
                if (attributeList != null && attributeList.Any())
                {
                    List<InventoryAttributeDetailViewModel> _attributefinalList = new List<InventoryAttributeDetailViewModel>();
                    // Each returned detail is wrapped in its own view model with this tab's
                    // navigation context and a null third argument.
                    _attributefinalList.AddRange(attributeList.Select(x => new InventoryAttributeDetailViewModel(x, NavigationContext, null)));
                    SpareAttributes.AddRange(_attributefinalList);
                }
            }
        }

        /// <summary>
        /// Only cancellation is caught; any other exception from the call leaves this method after
        /// the busy flag is removed.
        /// </summary>
        private async Task GetDangerousGoods(CancellationToken cancelToken)
        {

            AddIsBusy();
            try
            {
                DangerousGoods = await VMService.DataService.VesselServiceCoreAPI.GetDangerousGoodsType(cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Part types and shelf-life units come from the same maintenance-attribute call, differing
        /// only in the lookup code passed (PMS_PartType here, PMS_AfterUseDurationType below).
        /// </summary>
        private async Task GetPartTypeList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                PartTypeList = await VMService.DataService.VesselServiceCoreAPI.GetMaintenanceAttributes(new List<MaintenanceAttributeLookupCode> { MaintenanceAttributeLookupCode.PMS_PartType }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Units come from a different API than the other lookups, called with a null first
        /// argument.
        /// </summary>
        private async Task GetMeasurementUnits(CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                UnitList = await VMService.DataService.SSMarinePMSOrdersAPI.GetMeasurementUnitList(null, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetShelfLifeDurationUnitList(CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                ShelfLifeUnitList = await VMService.DataService.VesselServiceCoreAPI.GetMaintenanceAttributes(new List<MaintenanceAttributeLookupCode> { MaintenanceAttributeLookupCode.PMS_AfterUseDurationType }, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Appends only rows added in this session: mapped components with a blank VaiId that are
        /// not marked deleted, and alternative part numbers with a blank ApnId. With components A
        /// (VaiId set), B (new) and C (new, deleted), only B's entity is appended. Missing entity
        /// lists are created first so AddRange has a target.
        /// </summary>
        public void SetSave()
        {
            if (SharedObject != null && SharedObject.Entity != null)
            {
                if (SharedObject.Entity.MappedComponents == null)
                {
                    SharedObject.Entity.MappedComponents = new List<GenericSpareMappedComponentDetails>();
                }

                if (SharedObject.Entity.AlternativePartNumberDetails == null)
                {
                    SharedObject.Entity.AlternativePartNumberDetails = new List<GenericSpareAlternativePartNumber>();
                }

                if (SharedObject.Entity.MappedComponents != null && MappedComponentsList != null && MappedComponentsList.Any())
                {
                    SharedObject.Entity.MappedComponents.AddRange(MappedComponentsList
                        .Where(x => string.IsNullOrWhiteSpace(x.VaiId)&&!x.Deleted)
                        .Select(x => x.Entity)
                        .ToList());
                }
                if (SharedObject.Entity.AlternativePartNumberDetails != null && AlternativePartNumberList != null && AlternativePartNumberList.Any())
                {
                    SharedObject.Entity.AlternativePartNumberDetails.AddRange(AlternativePartNumberList
                        .Where(x => string.IsNullOrWhiteSpace(x.ApnId))
                        .Select(x => x.Entity)
                        .ToList());
                }
            }
        }

        private void InitialiseCompanyLookup()
        {
            // The lookup is only created when none exists, so repeated calls keep the current
            // picker and its selection.
            if (_companyLookup == null)
            {
                // Starts with the saved rented company selected, offers supplier, office and
                // manufacturer companies, hides currency, and reports picks to
                // OnSelectedCompanyChanged.
                CompanyLookup = new CompanyLookupControlViewModel(
                    NavigationContext,
                    new CompanyLookupParameters
                    {
                        CompanyType = null,
                        SelectedItem = new BaseScrollItem<CompanySearchResponse>(GetSavedRentedCompany()),
                        CompanyTypes = new List<CompanyTypeEnum>
                        {
                            CompanyTypeEnum.Supplier,
                            CompanyTypeEnum.Office,
                            CompanyTypeEnum.Manufacturer,
                        },
                        ShowCurrency = false
                    },
                    OnSelectedCompanyChanged,
                    false);
            }
        }

        /// <summary>
        /// Returns null when no rented company id is saved, so the picker's initial item then wraps
        /// a null company.
        /// </summary>
        private CompanySearchResponse GetSavedRentedCompany()
        {
            if (_sharedObject != null && !string.IsNullOrWhiteSpace(_sharedObject.RentedCompanyId))
            {
                return new CompanySearchResponse
                {
                    CompanyId = _sharedObject.RentedCompanyId,
                    CompanyName = _sharedObject.RentedCompanyName,
                };
            }

            return null;
        }
        /// <summary>
        /// Both fields are cleared first, so a null selection or one with a null entity leaves no
        /// rented company stored; otherwise name and id are taken together from the same entity.
        /// </summary>
        private void OnSelectedCompanyChanged(BaseScrollItem<CompanySearchResponse> selectedCompany)
        {
            if (SharedObject != null)
            {
                _sharedObject.RentedCompanyId = null;
                _sharedObject.RentedCompanyName = null;
                if (selectedCompany != null && selectedCompany.Entity != null)
                {
                    _sharedObject.RentedCompanyName = selectedCompany.Entity.CompanyName;
                    _sharedObject.RentedCompanyId = selectedCompany.Entity.CompanyId;
                }
            }
        }

        /// <summary>
        /// Cleans up the shared object and the company lookup before the base, assigning the fields
        /// directly rather than through the property setters.
        /// </summary>
        public override void Cleanup()
        {
            if (_sharedObject != null)
            {
                _sharedObject.Cleanup();
                _sharedObject = null;
            }
            if (_companyLookup != null)
            {
                _companyLookup.Cleanup();
                _companyLookup = null;
            }
            base.Cleanup();
        }
    }
}
