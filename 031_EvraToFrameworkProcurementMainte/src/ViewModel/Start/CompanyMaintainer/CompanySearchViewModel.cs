/*
 * Drives a company search screen: each filter property, when its value actually changes, asks the
 * search command to re-check whether it can run. The constructor starts parallel loads of the
 * dropdown lookup lists from the data services, and Initialise builds the manage-action menu and
 * the port lookup, whose selection callback records the chosen port id. Running the search builds
 * a SearchCompanyMasterRequest from the filters and hands it to a new
 * CompanySearchPreviewViewModel that holds the results. Cleanup disposes the results, empties and
 * drops the lookup lists and commands, then calls the base cleanup.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Data;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    /// <summary>
    /// The search command is enabled only while at least one filter holds a non-blank value, and a
    /// search runs only if validation passes, so an invalid email blocks it.
    /// </summary>
    public class CompanySearchViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Free-text filters and lookup identifiers; each is sent unchanged into the search
        /// request, except the company name and id, which are trimmed.
        /// </summary>
        private string _commodityType;
        private string _companyName;
        private string _companyId;
        private string _contractType;
        private string _companyType;
        private string _companyVettingStatus;

        /// <summary>
        /// Backing fields for the CountryId and EmailId filters.
        /// </summary>
        public string _countryId;
        public string _emailId;

        /// <summary>
        /// Null means no supplier contract type filter; otherwise the enum name is sent as the
        /// request's ContractTypeId.
        /// </summary>
        private SupplierContractType? _supplierType;
        private List<Lookup> _countries;
        private List<Lookup> _contractTypes;
        private List<Lookup> _commodityTypes;
        private List<SupplierContractType> _supplierContractTypes;
        /// <summary>
        /// Replaced on every search; CleanSupplierList disposes the previous instance before it is
        /// dropped.
        /// </summary>
        private CompanySearchPreviewViewModel _supplierList;
        private List<Lookup> _companyTypes;

        private SpecialisedObservableCollection<MenuItem> _manageAction;
        private List<Lookup> _vettingStatus;

        private string _alternateCode;
        private string _auxilaryCode;
        PortLookupControlViewModel _portLocationLookupControl;
        List<PortAlertDetail> _alerts;
        /// <summary>
        /// Set only by the port lookup callback rather than through a property, so that callback
        /// must raise the search command refresh itself.
        /// </summary>
        string _selectedPortId;

        /// <summary>
        /// Created lazily by the command properties and set to null in Cleanup.
        /// </summary>
        private RelayCommand _resetSearchFiltersCommand;
        private RelayCommand _searchCompanyCommand;
        private RelayCommand _addCompanyCommand;

        /// <summary>
        /// Used only by the EmailId validation registered in the constructor, with case-insensitive
        /// matching; a blank email never reaches it.
        /// </summary>
        private readonly Regex _emailRegex = new Regex("^(?(\")(\".+?(?<!\\\\)\"@)|(([0-9a-z]((\\.(?!\\.))|[-!#\\$%&'\\*\\+/=\\?\\^`\\{\\}\\|~\\w])*)(?<=[0-9a-z])@))(?(\\[)(\\[(\\d{1,3}\\.){3}\\d{1,3}\\])|(([0-9a-z][-0-9a-z]*[0-9a-z]*\\.)+[a-z0-9][\\-a-z0-9]{0,22}[a-z0-9]))$", RegexOptions.IgnoreCase);

        #endregion

        #region Properties
        /// <summary>
        /// Set returns true only when the stored value changes, so the search command is
        /// re-evaluated only on real changes; every filter property below follows this pattern.
        /// </summary>
        public string CommodityType
        {
            get { return _commodityType; }
            set
            {
                if (Set(() => this.CommodityType, ref _commodityType, value))
                {
                    RaiseSearchCommandChanges();
                }
            }
        }

        public string CompanyName
        {
            get { return _companyName; }
            set
            {
                if (Set(() => this.CompanyName, ref _companyName, value))
                {
                    RaiseSearchCommandChanges();
                }
            }
        }
        public string CompanyId
        {
            get { return _companyId; }
            set
            {
                if (Set(() => this.CompanyId, ref _companyId, value))
                {
                    RaiseSearchCommandChanges();
                }
            }
        }

        public string ContractType
        {
            get { return _contractType; }
            set
            {
                if (Set(() => this.ContractType, ref _contractType, value))
                {
                    RaiseSearchCommandChanges();
                }
            }
        }

        public string CompanyType
        {
            get { return _companyType; }
            set
            {
                if (Set(() => this.CompanyType, ref _companyType, value))
                {
                    RaiseSearchCommandChanges();
                }
            }
        }

        public string CompanyVettingStatus
        {
            get { return _companyVettingStatus; }
            set
            {
                if (Set(() => this.CompanyVettingStatus, ref _companyVettingStatus, value))
                {
                    RaiseSearchCommandChanges();
                }
            }
        }

        /// <summary>
        /// Holds the Identifier of the chosen entry from Countries, not its description.
        /// </summary>
        public string CountryId
        {
            get { return _countryId; }
            set
            {
                if (Set(() => this.CountryId, ref _countryId, value))
                {
                    RaiseSearchCommandChanges();
                }
            }
        }

        public string EmailId
        {
            get { return _emailId; }
            set
            {
                if (Set(() => this.EmailId, ref _emailId, value))
                {
                    RaiseSearchCommandChanges();
                }
            }
        }

        /// <summary>
        /// Nullable so that reset and cleanup can clear it; CanSearchCompany counts any non-null
        /// value as an active filter.
        /// </summary>
        public SupplierContractType? SupplierType
        {
            get { return _supplierType; }
            set
            {
                if (Set(() => this.SupplierType, ref _supplierType, value))
                {
                    this.RaiseSearchCommandChanges();
                }
            }
        }

        /// <summary>
        /// Collection of valid countries that a supplier could be located
        /// </summary>
        public List<Lookup> Countries
        {
            // The lookup list setters do not refresh the search command, because these lists are
            // dropdown sources rather than filters.
            get { return _countries; }
            set { Set(() => this.Countries, ref _countries, value); }
        }

        /// <summary>
        /// Collection of valid contract types to search for
        /// </summary>
        public List<Lookup> ContractTypes
        {
            get { return _contractTypes; }
            set { Set(() => this.ContractTypes, ref _contractTypes, value); }
        }

        /// <summary>
        /// Collection of valid commodity types
        /// </summary>
        public List<Lookup> CommodityTypes
        {
            get { return _commodityTypes; }
            set { Set(() => this.CommodityTypes, ref _commodityTypes, value); }
        }

        /// <summary>
        /// list of valid supplier contract types
        /// </summary>
        public List<SupplierContractType> SupplierContractTypes
        {
            get
            {
                return _supplierContractTypes;
            }
            set
            {
                Set(() => this.SupplierContractTypes, ref _supplierContractTypes, value);
            }
        }

        /// <summary> 
        /// Search results 
        /// </summary> 
        public CompanySearchPreviewViewModel SupplierList
        {
            // Bound to the results area; null before the first search and after cleanup.
            get { return _supplierList; }
            set { Set(() => this.SupplierList, ref _supplierList, value); }
        }

        /// <summary>
        /// list of valid supplier company types 
        /// </summary>
        public List<Lookup> CompanyTypes
        {
            get
            {
                return _companyTypes;
            }
            set
            {
                Set(() => this.CompanyTypes, ref _companyTypes, value);
            }
        }

        /// <summary>
        /// Returns actions that can manage the master record collection 
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> ManageAction
        {
            get { return _manageAction; }
            set { Set(() => this.ManageAction, ref _manageAction, value); }
        }
        /// <summary>
        /// list of valid supplier vetting status 
        /// </summary>
        public List<Lookup> VettingStatus
        {
            get
            {
                return _vettingStatus;
            }
            set
            {
                Set(() => this.VettingStatus, ref _vettingStatus, value);
            }
        }

        /// <summary>
        /// alterate code
        /// </summary>
        public string AlternateCode
        {
            get { return _alternateCode; }
            set
            {
                if (Set(() => this.AlternateCode, ref _alternateCode, value))
                {
                    RaiseSearchCommandChanges();
                }
            }
        }

        /// <summary>
        /// auxiliary code
        /// </summary>
        public string AuxilaryCode
        {
            get { return _auxilaryCode; }
            set
            {
                if (Set(() => this.AuxilaryCode, ref _auxilaryCode, value))
                {
                    RaiseSearchCommandChanges();
                }
            }
        }


        /// <summary>
        /// location 
        /// </summary>
        public PortLookupControlViewModel PortLocationLookupControl
        {
            get { return _portLocationLookupControl; }
            set { Set(() => this.PortLocationLookupControl, ref _portLocationLookupControl, value); }
        }

        /// <summary>
        /// Computed with no backing field, so PortLocationLookupSelectedItemChanged raises its
        /// change notification. It is false unless the lookup, selected item, entity and
        /// PortAlertAdded all exist; for example, a selected port whose PortAlertAdded is null
        /// gives false.
        /// </summary>
        public bool HasPortAlert
        {
            get
            {
                return (PortLocationLookupControl != null && PortLocationLookupControl.SelectedItem != null && PortLocationLookupControl.SelectedItem.Entity != null
             && PortLocationLookupControl.SelectedItem.Entity.PortAlertAdded != null && PortLocationLookupControl.SelectedItem.Entity.PortAlertAdded.HasValue)
                     ? PortLocationLookupControl.SelectedItem.Entity.PortAlertAdded.Value : false;
            }
        }

        /// <summary>
        /// Resets search filters back to their default state
        /// </summary>
        public RelayCommand ResetSearchFiltersCommand
        {
            get
            {
                // The ?? assignment keeps one instance until Cleanup nulls the field, after which
                // the next access creates a new one.
                return _resetSearchFiltersCommand
                    ?? (_resetSearchFiltersCommand = new RelayCommand(ResetSearchFilters));
            }
        }

        /// <summary>
        /// Command for searching companies
        /// </summary>
        public RelayCommand SearchCompanyCommand
        {
            get
            {
                // CanSearchCompany is the predicate, and RaiseSearchCommandChanges can notify only
                // after this getter has created the instance.
                return _searchCompanyCommand
                    ?? (_searchCompanyCommand = new RelayCommand(SearchCompany, CanSearchCompany));
            }
        }

        /// <summary>
        /// Command to navigate to the Add company page
        /// </summary>
        public RelayCommand AddCompanyCommand
        {
            get
            {
                return _addCompanyCommand
                    ?? (_addCompanyCommand = new RelayCommand(AddCompany));
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initialisaes a new instance of the <see cref="CompanySearchViewModel"/> class.
        /// </summary>
        public CompanySearchViewModel()
            : base("Company Search", "Company Search", new ResourceIcon("CompanyMaintainer"))
        {
            // In design mode, fixed sample data is set and a search runs so the designer shows a
            // filled screen, and no data services are called.
            if (IsInDesignMode)
            {
                CompanyName = "Harbor Provisions Ltd";
                SupplierContractTypes = new List<SupplierContractType> { SupplierContractType.Operational };
                Countries = new List<Lookup> { new Lookup { Description = "India", Identifier = "IND" } };
                CommodityTypes = new List<Lookup> { new Lookup { Description = "Consumer Service", Identifier = "SYST00000014" } };
                ContractTypes = new List<Lookup> { new Lookup { Description = "Agent", Identifier = "GLAS00000001" } };
                // The lists were just built with one entry each, so FirstOrDefault is never null
                // here.
                CountryId = Countries.FirstOrDefault().Identifier;
                ContractType = ContractTypes.FirstOrDefault().Identifier;
                CommodityType = CommodityTypes.FirstOrDefault().Identifier;
                SearchCompany();
            }
            else
            {
                // Starts the lookup loads without awaiting them, so the constructor returns while
                // they run in the background under the busy indicator.
                var temp = InitialiseAsync();
                // Operational is the only supplier contract type offered.
                SupplierContractTypes = new List<SupplierContractType> {SupplierContractType.Operational};

                // The validator returns an empty string for valid input and a message otherwise;
                // an empty or whitespace email passes, and "abc" fails.
                this.AddPropertyValidation(() => this.EmailId, () =>
                {
                    if (!string.IsNullOrWhiteSpace(EmailId))
                    {
                        if (!_emailRegex.IsMatch(EmailId))
                        {
                            return "Entered email address is invalid.";
                        }
                    }
                    return string.Empty;
                });
            }
        }
        #endregion 

        #region Methods

        /// <summary>
        /// prepares a list of company maintainer actions
        /// </summary>
        private void GetManageActions()
        {
            // A new collection is created on every Initialise call, so actions are never appended
            // to an earlier menu.
            ManageAction = new SpecialisedObservableCollection<MenuItem>();

            SpecialisedObservableCollection<MenuItem> childActions = new SpecialisedObservableCollection<MenuItem>();

            // The Add item runs AddCompanyCommand and is shown at every display size.
            MenuItem companyMaintainerAdd = new MenuItem("Add", "Add Company",
                "PlusGeometry", AddCompanyCommand)
            { DisplaySize = DisplaySize.All };

            // The Add item is appended only when the security key grants permission; otherwise
            // ManageAction stays empty.
            if (this.VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "20EBC4D4-547F-427B-8034-E2A185A323B7").Permission)
            {
                ManageAction.Add(companyMaintainerAdd);
            }

            // initialize the location lookup
            PortLocationLookupControl = new PortLookupControlViewModel
              (NavigationContext, null, null,PortLocationLookupSelectedItemChanged);
        }

        /// <summary>
        /// Callback from the port lookup whenever its selected item changes, including when the
        /// selection is cleared.
        /// </summary>
        private void PortLocationLookupSelectedItemChanged(Common.Module.ViewModel.Lookups.Data.PortLookupWrapper selectedPort)
        {
            RaisePropertyChanged(() => this.HasPortAlert);

            // A null port or a port with no entity clears the id, so CanSearchCompany stops
            // counting the port as a filter.
            if (selectedPort != null && selectedPort.Entity != null)
            {
                _selectedPortId = selectedPort.Entity.PortIdentifier;
            }
            else
            {
                _selectedPortId = null;
            }
            // The port id is a plain field with no property setter, so the command refresh has to
            // be raised here.
            RaiseSearchCommandChanges();
        }

        /// <summary>
        /// company maintainer add CommandHandler
        /// </summary>
        private void AddCompany()
        {
            // Navigates with a null parameter.
            VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigationNavItem(null);
        }

        /// <summary>
        /// Before any binding reads SearchCompanyCommand the field is null and there is nothing to
        /// notify.
        /// </summary>
        private void RaiseSearchCommandChanges()
        {
            if (_searchCompanyCommand != null)
            {
                _searchCompanyCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion
        #region Async Call
        /// <summary>
        /// constructs initialize async calls on this view model
        /// </summary>
        /// <returns>a task containing a constructed view model details</returns>
        private async Task InitialiseAsync()
        {
            // The matching RemoveIsBusy is in the finally block, so the busy state is cleared even
            // if a load fails.
            AddIsBusy();
            // Releases the current cancellation token before creating the one shared by all five
            // loads below.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                // The loads run concurrently and each assigns only its own property. WhenAll waits
                // for all of them to finish, and if one is cancelled the
                // OperationCanceledException is swallowed while the properties already assigned
                // keep their values.
                await Task.WhenAll(GetCountries(cancelToken), GetContractSupplierTypes(cancelToken),
                    GetSupplierCommodityTypes(cancelToken), GetSupplierCompanyTypes(cancelToken),GetSupplierCompanyVettingStatus(cancelToken));
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Populates the countries collection with lookups from the data service
        /// </summary>
        private async Task GetCountries(CancellationToken cancelToken)
        {
            // The result replaces Countries through its setter, so bound dropdowns receive a
            // change notification.
            Countries = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, cancelToken);
        }

        /// <summary>
        /// Populates the contract types collection with lookups from the data service
        /// </summary>
        private async Task GetContractSupplierTypes(CancellationToken cancelToken)
        {
            ContractTypes = await VMService.DataService.PurchasingDataserviceAPI.GetContractSupplierTypes(cancelToken);
        }

        /// <summary>
        /// gets the commodity types from the data service
        /// </summary>
        /// <param name="cancelToken"></param>
        /// <returns></returns>
        private async Task GetSupplierCommodityTypes(CancellationToken cancelToken)
        {
            CommodityTypes = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierCommodityTypes(cancelToken);
        }

        private async Task GetSupplierCompanyTypes(CancellationToken cancelToken)
        {
            CompanyTypes = await VMService.DataService.ShipsureMaintainerService.GetCompanyTypeList(cancelToken);
        }

        /// <summary>
        /// The current list is emptied and dropped first, so a reload never shows stale statuses
        /// while the request runs.
        /// </summary>
        private async Task GetSupplierCompanyVettingStatus(CancellationToken cancelToken)
        {
            if (VettingStatus != null)
            {
                if (VettingStatus.Any())
                {
                    VettingStatus.Clear();
                }
                VettingStatus = null;
            }
            try
            {
                // The service returns VettingAttributeDetails objects, which are turned into id
                // and name lookups before binding.
                List<EvraTo.DataServices.Shared.Contracts.Common.VettingAttributeDetails> vettingStatus = await VMService.DataService.ShipsureMaintainerService.GetAllVettingStatus();

                VettingStatus = ConvertListToLookup(vettingStatus);
            }
            catch (OperationCanceledException)
            { }                       
        }
        /// <summary>
        /// Resets the search filters back to their initial values
        /// </summary>
        private void ResetSearchFilters()
        {
            // Each setter refreshes the search command, so once every filter is blank the command
            // becomes disabled. CompanyName becomes "" rather than null, and CanSearchCompany
            // treats both as blank.
            CommodityType = null;
            CompanyName = "";
            ContractType = null;
            CountryId = null;
            SupplierType = null;
            CompanyType = null;
            CompanyVettingStatus = null;
            CompanyId = null;

            // Existing results are cleared in place and flagged as an initial load instead of
            // being replaced.
            if (SupplierList != null)
            {
                SupplierList.Clear();
                SupplierList.IsInitialLoad = true;
            }

            if (PortLocationLookupControl != null && PortLocationLookupControl.SelectedItem != null)
            {
                PortLocationLookupControl.SelectedItem = null;
            }
            AuxilaryCode = "";
            AlternateCode = "";
            if (PortLocationLookupControl != null)
            {
                PortLocationLookupControl.SelectedItem = null;
            }
            // Clearing the email also clears its validation input, since a null email passes the
            // validator.
            EmailId = null;
        }

        /// <summary>
        /// Earlier results are disposed before validation, so a failed validation leaves no results
        /// shown.
        /// </summary>
        private void SearchCompany()
        {
            if (SupplierList != null)
            {
                CleanSupplierList();
            }
            // Validate runs the registered property validations, such as the EmailId check from
            // the constructor.
            if (Validate())
            {
                // The company name and id are trimmed, and whitespace-only values become null; for
                // example, "  abc  " is sent as "abc". Codes and the email are sent as they stand,
                // so after a reset the codes go out as "". SupplierType Operational becomes the
                // string "Operational".
                SearchCompanyMasterRequest searchCompanyMasterRequest = new SearchCompanyMasterRequest
                {
                    CompanyName = !string.IsNullOrWhiteSpace(CompanyName) ? CompanyName.Trim() : null,
                    CountryId = CountryId,
                    CompanyTypeId = CompanyType,
                    CommodityTypeId = CommodityType,
                    ContractId = ContractType,
                    ContractTypeId = SupplierType != null ? SupplierType.ToString() : null,
                    CompanyId = !string.IsNullOrWhiteSpace(CompanyId) ? CompanyId.Trim() : null,
                    VettingStatusId = CompanyVettingStatus,
                    AuxilaryCode = AuxilaryCode,
                    AlternateCOde = AlternateCode,
                    PortId = _selectedPortId,
                    EmailId = EmailId
                };
                // The new preview view model receives the navigation context and the request; the
                // previous one was disposed above.
                SupplierList = new CompanySearchPreviewViewModel(NavigationContext, searchCompanyMasterRequest);
            }
        }

        /// <summary>
        /// Returns true if any filter is non-blank. Only AuxilaryCode = "  " gives false, while
        /// EmailId = "x" gives true; validation then stops that search in SearchCompany.
        /// </summary>
        private bool CanSearchCompany()
        {
            return (!string.IsNullOrWhiteSpace(CommodityType) ||
                !string.IsNullOrWhiteSpace(CompanyName) ||
                !string.IsNullOrWhiteSpace(ContractType) ||
                !string.IsNullOrWhiteSpace(CountryId) ||
            !string.IsNullOrWhiteSpace(CompanyType) ||
                !string.IsNullOrWhiteSpace(CompanyVettingStatus) ||
                SupplierType != null || !string.IsNullOrWhiteSpace(CompanyId) || !string.IsNullOrWhiteSpace(AlternateCode)
                || !string.IsNullOrWhiteSpace(AuxilaryCode) || !string.IsNullOrWhiteSpace(_selectedPortId) || !string.IsNullOrWhiteSpace(EmailId));
        }

        /// <summary>
        /// Converts a list to Lookup
        /// </summary>
        /// <param name="filterList">list to be converted</param>
        /// <returns>Lookup</returns>
        private List<Lookup> ConvertListToLookup(List<EvraTo.DataServices.Shared.Contracts.Common.VettingAttributeDetails> filterList)
        {
            // A null or empty input yields an empty list rather than null, so VettingStatus is
            // non-null after a successful load.
            List<Lookup> lookuplist = new List<Lookup>();

            if (filterList != null && filterList.Any())
            {
                filterList.ForEach(x =>
                {
                    lookuplist.Add(new Lookup()
                    {
                        Identifier = x.AttributeId,
                        Description = x.AttributeName
                    });
                });
            }

            return lookuplist;
        }
        #endregion
        #region Abstracts

        /// <summary>
        /// Builds the manage actions and the port lookup; the constructor does not do this.
        /// </summary>
        protected override void Initialise()
        {
            GetManageActions();
        }

        /// <summary>
        /// Teardown runs while the commands still exist, so setting SupplierType to null still
        /// refreshes the search command before the command fields are cleared.
        /// </summary>
        public override void Cleanup()
        {
            // set supplier contract type to null before clearing the list
            if (SupplierType != null)
            {
                SupplierType = null;
            }
            // manage action
            if (ManageAction != null)
            {
                ManageAction.Cleanup();
                ManageAction = null;
            }

            // Results are disposed through the same helper SearchCompany uses.
            CleanSupplierList();

            // countries list
            if (Countries != null)
            {
                // Each list is emptied before its reference is dropped, so any other holder of the
                // same instance also sees it empty.
                Countries.Clear();
                Countries = null;
            }
            // contract types list
            if (ContractTypes != null)
            {
                ContractTypes.Clear();
                ContractTypes = null;
            }
            // commodity types
            if (CommodityTypes != null)
            {
                CommodityTypes.Clear();
                CommodityTypes = null;
            }
            // company types
            if (CompanyTypes != null)
            {
                CompanyTypes.Clear();
                CompanyTypes = null;
            }
            // vetting status
            if (VettingStatus != null)
            {
                VettingStatus.Clear();
                VettingStatus = null;
            }
            // supplier contract types
            if (SupplierContractTypes != null)
            {
                SupplierContractTypes.Clear();
                SupplierContractTypes = null;
            }

            // Dropping the commands means an access after cleanup would create new instances.
            if (_resetSearchFiltersCommand != null)
            {
                _resetSearchFiltersCommand = null;
            }
            if (_searchCompanyCommand != null)
            {
                _searchCompanyCommand = null;
            }
            if (_addCompanyCommand != null)
            {
                _addCompanyCommand = null;
            }

            // The base cleanup runs last, after all state of this class has been released.
            base.Cleanup();
        }

        /// <summary>
        /// Called by SearchCompany and Cleanup. It clears the result items, then cleans up the
        /// preview view model, then drops the reference, and does nothing when there are no
        /// results.
        /// </summary>
        private void CleanSupplierList()
        {
            if (SupplierList != null)
            {
                SupplierList.CleanupItems();
                SupplierList.Cleanup();
                SupplierList = null;
            }
        }
        #endregion
    }
}
