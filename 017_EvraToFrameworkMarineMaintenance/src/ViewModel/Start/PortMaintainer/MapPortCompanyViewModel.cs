/*
 * Runs a company search dialog whose chosen companies are handed back to the screen that opened
 * it. RefreshAsync reads a ParentId and an optional list of already mapped companies from a
 * dictionary parameter. It then loads four lookup lists in parallel under one cancellation token
 * and creates the CompaniesScrollCollection once. Each filter setter re-evaluates the search and
 * map commands when its value changes. Searching copies the filters into a CompanySearchRequest on
 * the collection and refreshes it. Map sends the selected companies' entities through the default
 * Messenger with ParentId as the token, then closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Resource;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PortMaintainer
{
  public class MapPortCompanyViewModel : BaseNavigationViewModel
  {
    #region Fields

    private string _parentId = null;
    /// <summary>
    /// Passed to the results collection when it is created. The value comes from the optional
    /// MappedCompanies route entry and stays null without it.
    /// </summary>
    private List<string> _mappedCompanies = null;

    private string _commodityType;
    private string _companyName;
    private string _contractType;
    private string _companyType;
    public string _countryId;
    //Default Values are sent as null
    private SupplierContractType? _supplierType = null;

    private List<DataServices.Shared.Contracts.Common.Lookup> _countries;
    private List<DataServices.Shared.Contracts.Common.Lookup> _contractTypes;
    private List<DataServices.Shared.Contracts.Common.Lookup> _commodityTypes;
    private List<SupplierContractType> _supplierContractTypes;
    private CompaniesScrollCollection _supplierList;
    private List<DataServices.Shared.Contracts.Common.Lookup> _companyTypes;

    private RelayCommand _resetSearchFiltersCommand;
    private RelayCommand _searchCompanyCommand;

    private RelayCommand _mapCommand;

    #endregion

    #region Properties

    public string CommodityType
    {
      get { return _commodityType; }
      set
      {
        // Set returns true only when the value actually changed, so commands are re-evaluated only
        // on a real change. The other filter setters follow the same pattern.
        if (Set(() => CommodityType, ref _commodityType, value))
        {
          RaiseCommandChanges();
        }
      }
    }

    public string CompanyName
    {
      get { return _companyName; }
      set
      {
        if (Set(() => CompanyName, ref _companyName, value))
        {
          RaiseCommandChanges();
        }
      }
    }

    public string ContractType
    {
      get { return _contractType; }
      set
      {
        if (Set(() => ContractType, ref _contractType, value))
        {
          RaiseCommandChanges();
        }
      }
    }

    public string CompanyType
    {
      get { return _companyType; }
      set
      {
        if (Set(() => CompanyType, ref _companyType, value))
        {
          RaiseCommandChanges();
        }
      }
    }

    public string CountryId
    {
      get { return _countryId; }
      set
      {
        if (Set(() => CountryId, ref _countryId, value))
        {
          RaiseCommandChanges();
        }
      }
    }

    public SupplierContractType? SupplierType
    {
      get { return _supplierType; }
      set
      {
        if (Set(() => SupplierType, ref _supplierType, value))
        {
          RaiseCommandChanges();
        }
      }
    }

    public List<DataServices.Shared.Contracts.Common.Lookup> Countries
    {
      get { return _countries; }
      set { Set(() => Countries, ref _countries, value); }
    }

    public List<DataServices.Shared.Contracts.Common.Lookup> ContractTypes
    {
      get { return _contractTypes; }
      set { Set(() => ContractTypes, ref _contractTypes, value); }
    }

    public List<DataServices.Shared.Contracts.Common.Lookup> CommodityTypes
    {
      get { return _commodityTypes; }
      set { Set(() => CommodityTypes, ref _commodityTypes, value); }
    }

    public List<SupplierContractType> SupplierContractTypes
    {
      get { return _supplierContractTypes; }
      set { Set(() => SupplierContractTypes, ref _supplierContractTypes, value); }
    }

    public CompaniesScrollCollection SupplierList
    {
      get => _supplierList;
      set => Set(() => SupplierList, ref _supplierList, value);
    }

    public List<DataServices.Shared.Contracts.Common.Lookup> CompanyTypes
    {
      get { return _companyTypes; }
      set { Set(() => CompanyTypes, ref _companyTypes, value); }
    }
    #endregion

    #region Commands

    public RelayCommand ResetSearchFiltersCommand
    {
      get
      {
        return _resetSearchFiltersCommand ?? (_resetSearchFiltersCommand = new RelayCommand(ResetSearchFilters));
      }
    }

    public RelayCommand SearchCompanyCommand
    {
      get
      {
        return _searchCompanyCommand ?? (_searchCompanyCommand = new RelayCommand(SearchCompany, CanSearchCompany));
      }
    }

    public RelayCommand MapCommand
    {
      get => _mapCommand ?? (_mapCommand = new RelayCommand(Map, CanMap));
    }

    #endregion

    public MapPortCompanyViewModel() 
      : base("Map Companies", "Map Companies dialog", null)
    {
      // The supplier type choice offers this single option.
      SupplierContractTypes = new List<SupplierContractType> { SupplierContractType.AllSuppliersAndContractors };
      // Sample data for the designer only; at run time the lookups arrive through RefreshAsync.
      if (this.IsInDesignMode)
      {
        CompanyName = "Harbour Provisions Ltd";
        Countries = new List<DataServices.Shared.Contracts.Common.Lookup> { new DataServices.Shared.Contracts.Common.Lookup { Description = "India", Identifier = "IND" } };
        CommodityTypes = new List<DataServices.Shared.Contracts.Common.Lookup> { new DataServices.Shared.Contracts.Common.Lookup { Description = "Consumer Service", Identifier = "SYST00000014" } };
        ContractTypes = new List<DataServices.Shared.Contracts.Common.Lookup> { new DataServices.Shared.Contracts.Common.Lookup { Description = "Agent", Identifier = "GLAS00000001" } };
        CountryId = Countries.FirstOrDefault().Identifier;
        ContractType = ContractTypes.FirstOrDefault().Identifier;
        CommodityType = CommodityTypes.FirstOrDefault().Identifier;
      }
    }

    /// <summary>
    /// Order matters. Parameters must be read before the collection is created, because
    /// MappedCompanies goes into its constructor. The collection is created only after all lookups
    /// have loaded or been cancelled.
    /// </summary>
    public override async Task RefreshAsync(object parameter)
    {
      ExtractParameters(parameter);
      await GetDropDowns();
      InitialiseSupplierList();
    }

    public override void RaiseCommandChanges()
    {
      if (_searchCompanyCommand != null)
      {
        _searchCompanyCommand.RaiseCanExecuteChanged();
      }
      if (_mapCommand != null)
      {
        _mapCommand.RaiseCanExecuteChanged();
      }
      // Fields are checked instead of the command properties, so raising changes never creates a
      // command. ResetSearchFiltersCommand has no CanExecute and is not raised.
      base.RaiseCommandChanges();
    }

    #region Map

    /// <summary>
    /// Enabled only while at least one company is selected. The collection's ExternalChanges is
    /// wired to RaiseCommandChanges, so the collection can trigger this check.
    /// </summary>
    private bool CanMap() 
      => SupplierList != null && SupplierList.SelectedItems != null && SupplierList.SelectedItems.Any();

    private void Map()
    {
      // Only recipients registered for a List of these entities with the same ParentId token
      // receive the message.
      Messenger.Default.Send(SupplierList.SelectedItems.Select(supplier => supplier.Entity).ToList(), _parentId);
      CloseAfterSave();
    }
    #endregion

    #region Refresh

    private void ExtractParameters(object parameter)
    {
      // Anything other than a Dictionary<string, object> is ignored, which keeps the previous
      // parent id and mapped companies. A dictionary must contain ParentId, because the indexer
      // throws KeyNotFoundException without it. A MappedCompanies value that is not a List<string>
      // becomes null.
      if (parameter is Dictionary<string, object>)
      {
        var routeParameter = parameter as Dictionary<string, object>;
        if (routeParameter != null)
        {
          _parentId = Convert.ToString(routeParameter["ParentId"]);
          if (routeParameter.ContainsKey("MappedCompanies"))
          {
            _mappedCompanies = routeParameter["MappedCompanies"] as List<string>;
          }
        }
      }
    }

    private async Task GetDropDowns()
    {
      ReleaseCurrentCancelationToken();
      var cancelToken = CreateCurrentCancelationToken();

      // All four loads share one token, and each one counts itself busy separately, so the busy
      // state holds until the last one finishes. A cancelled load is swallowed and leaves its list
      // as it was, while any other exception surfaces from Task.WhenAll.
      await Task.WhenAll(new Task[] {
        GetCountries(cancelToken),
        GetContractSupplierTypes(cancelToken),
        GetSupplierCommodityTypes(cancelToken),
        GetSupplierCompanyTypes(cancelToken)
      });
    }

    private async Task GetCountries(System.Threading.CancellationToken cancelToken)
    {
      // Every lookup load follows this pattern: AddIsBusy before the call and RemoveIsBusy in
      // finally, so the busy count stays balanced on success, cancellation or failure.
      AddIsBusy();

      try
      {
        Countries = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, cancelToken);
      }
      catch (OperationCanceledException)
      { }
      finally
      {
        RemoveIsBusy();
      }
    }

    private async Task GetContractSupplierTypes(System.Threading.CancellationToken cancelToken)
    {
      AddIsBusy();

      try
      {
        ContractTypes = await VMService.DataService.PurchasingDataserviceAPI.GetContractSupplierTypes(cancelToken);
      }
      catch (OperationCanceledException)
      { }
      finally
      {
        RemoveIsBusy();
      }
    }

    private async Task GetSupplierCommodityTypes(System.Threading.CancellationToken cancelToken)
    {
      AddIsBusy();

      try
      {
        CommodityTypes = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierCommodityTypes(cancelToken);
      }
      catch (OperationCanceledException)
      { }
      finally
      {
        RemoveIsBusy();
      }
    }

    private async Task GetSupplierCompanyTypes(System.Threading.CancellationToken cancelToken)
    {
      AddIsBusy();

      try
      {
        CompanyTypes = await VMService.DataService.ShipsureMaintainerService.GetCompanyTypeList(cancelToken);
      }
      catch (OperationCanceledException)
      { }
      finally
      {
        RemoveIsBusy();
      }
    }
    #endregion

    #region Search

    /// <summary>
    /// Clears every filter, which disables SearchCompanyCommand because CanSearchCompany needs at
    /// least one value. CompanyName becomes an empty string rather than null, and that check treats
    /// the two the same.
    /// </summary>
    private void ResetSearchFilters()
    {
      CommodityType = null;
      CompanyName = "";
      ContractType = null;
      CountryId = null;
      SupplierType = null;
      CompanyType = null;
      if (SupplierList != null)
      {
        SupplierList.Reset();
      }
    }

    private void InitialiseSupplierList()
    {
      // Created only on the first refresh. Later refreshes keep the existing collection, its
      // results and the mapped companies it was built with.
      if (_supplierList == null)
      {
        SupplierList = new CompaniesScrollCollection(NavigationContext, _mappedCompanies) { ExternalChanges = RaiseCommandChanges };
      }
    }

    private void RefreshSupplierList()
    {
      if (_supplierList != null)
      {
        _supplierList.Refresh();
      }
    }

    /// <summary>
    /// The request must be set before Refresh so the collection loads with the current filters.
    /// </summary>
    private void SearchCompany()
    {
      SetRequest();
      RefreshSupplierList();
    }



    private void SetRequest()
    {
      if (_supplierList != null)
      {
        SupplierList.SetRequest(GetRequest());
      }
    }

    private CompanySearchRequest GetRequest()
    {
      // A non-empty CompanyType becomes a one-element CompanyTypeIds list, and an empty or null
      // one becomes null. The other filters are passed as they are, and deleted-type companies are
      // always excluded.
      return new CompanySearchRequest()
      {
        CompanyTypeIds = !String.IsNullOrEmpty(CompanyType) ? new List<string>() { CompanyType } : null,
        CommodityType = this.CommodityType,
        CompanyName = this.CompanyName,
        ContractType = this.ContractType,
        CountryId = this.CountryId,
        SupplierType = this.SupplierType,
        ExcludeDeleteTypeCompanies = true
      };
    }

    private bool CanSearchCompany()
    {
      // True when any text filter has non-whitespace content or a supplier type is chosen.
      // Example: with only CompanyName set to "  " the result is false, and with only CountryId
      // "IND" it is true.
      return ((String.IsNullOrWhiteSpace(CommodityType)
        && String.IsNullOrWhiteSpace(CompanyName)
        && String.IsNullOrWhiteSpace(ContractType)
        && String.IsNullOrWhiteSpace(CountryId)
        && String.IsNullOrWhiteSpace(CompanyType))
        && SupplierType == null) == false;
    }
    #endregion

    public override void Cleanup()
    {
      SupplierType = null;

      // The results collection is torn down before the lookup lists are cleared and dropped.
      CleanSupplierList();

      if (Countries != null)
      {
        Countries.Clear();
        Countries = null;
      }

      if (ContractTypes != null)
      {
        ContractTypes.Clear();
        ContractTypes = null;
      }

      if (CommodityTypes != null)
      {
        CommodityTypes.Clear();
        CommodityTypes = null;
      }

      if (CompanyTypes != null)
      {
        CompanyTypes.Clear();
        CompanyTypes = null;
      }

      if (SupplierContractTypes != null)
      {
        SupplierContractTypes.Clear();
        SupplierContractTypes = null;
      }

      _resetSearchFiltersCommand = null;
      _searchCompanyCommand = null;

      base.Cleanup();
    }

    /// <summary>
    /// CleanupItems runs before Cleanup. Setting the property to null raises a change, so bindings
    /// see the collection go away.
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
  }
}
