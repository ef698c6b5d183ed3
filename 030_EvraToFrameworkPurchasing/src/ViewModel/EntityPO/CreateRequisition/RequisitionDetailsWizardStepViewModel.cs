/*
 * Drives the "Requisition Details" step of a requisition wizard, filling the shared requisition
 * object (SharedData) as the user picks an accounting company, account code, project, order type
 * and auxiliary codes. The constructor stamps a delivery date and calls InitialiseDetails, which
 * builds the company and account-code lookups, hands the requisition an order-type callback and
 * starts loading the priority, type, spare-part and department lists in parallel. Choosing a
 * company resets dependent choices, retargets the account filter, fetches the company's stock
 * account and sets up the project lookup. Choosing an account asks the server which auxiliary
 * dimensions apply and rebuilds all eleven auxiliary lookups, whose callbacks copy or clear ids on
 * SharedData. GoNext starts the catalogue load and flags a switch between services and
 * non-services order types; background calls share the step's busy state and current cancellation
 * token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.EntitySalesOrders;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Common;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.CreateRequisition
{
  public class RequisitionDetailsWizardStepViewModel : 
    WizardStepViewModel<CreateEntityRequisitionDetailViewModel>
  {
    #region Private Members

    /// <summary>
    /// Order type id as it stood at the last GoNext; compared with the current one to detect a move
    /// into or out of the Services type. Empty until the first GoNext seeds it.
    /// </summary>
    private string _currentOrderType;
    /// <summary>
    /// Becomes true once a non-blank accounting company is chosen and false when the company is
    /// cleared.
    /// </summary>
    private bool _isProjectLookup;
    /// <summary>
    /// Created on the first company selection and then reused, with only its company id updated on
    /// later selections.
    /// </summary>
    private EntityProjectLookupControlViewModel _projectLookupControl;
    private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
    /// <summary>
    /// Filtered to entity posting, non-paying, active accounts; its chart header id follows the
    /// selected company.
    /// </summary>
    private ChartDetailAccountLookupControlViewModel _accountCodeLookup;
    private List<PurchasingAttributeLookupCodeDetail> _orderPriorityList;
    private List<PurchasingAttributeLookupCodeDetail> _orderTypeList;
    /// <summary>
    /// Filled from the department service with only departments valid for entity use.
    /// </summary>
    private List<Lookup> _departmentList;
    private List<Lookup> _sparePartTypeList;
    /// <summary>
    /// The eleven auxiliary lookups below are rebuilt by InitializeAllAuxCodeLookUp after each
    /// account-code query and each order type change, so their instances are replaced rather than
    /// reused.
    /// </summary>
    private AuxiliaryListLookupControlViewModel _entityVesselLookup;
    private AuxiliaryListLookupControlViewModel _expenseAuxLookup;
    private AuxiliaryListLookupControlViewModel _aux7Lookup;
    private AuxiliaryListLookupControlViewModel _aux8Lookup;
    private AuxiliaryListLookupControlViewModel _groupLookup;
    private AuxiliaryListLookupControlViewModel _departmentLookup;
    private AuxiliaryListLookupControlViewModel _projectLookup;
    private AuxiliaryListLookupControlViewModel _employeeLookup;
    private AuxiliaryListLookupControlViewModel _aux9Lookup;
    private AuxiliaryListLookupControlViewModel _hfmC1Lookup;
    private AuxiliaryListLookupControlViewModel _hfmC3Lookup;
    /// <summary>
    /// True when at least one applicable auxiliary flag for the selected account and company is
    /// true; reset to false whenever the order type changes.
    /// </summary>
    private bool _isAuxillaryApplicable;
    /// <summary>
    /// Stock account of the selected company, fetched on company selection and cleared when the
    /// company is cleared; used to preselect the account code when the order type becomes Stock.
    /// </summary>
    private AccountDetails _stockAccountDetails;
    #endregion

    #region Public Properties

    public bool IsProjectLookup
    {
      get => _isProjectLookup;
      // MvvmLight's Set stores the value and raises PropertyChanged only when it differs, so the
      // same pattern applies to every property here.
      set => this.Set<bool>((() => IsProjectLookup), ref _isProjectLookup, value);
    }

    public EntityProjectLookupControlViewModel ProjectLookupControl
    {
      get => _projectLookupControl;
      set => this.Set((() => ProjectLookupControl), ref _projectLookupControl, value);
    }

    public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
    {
      get => _accountingCompanyLookup;
      set => this.Set((() => AccountingCompanyLookup), ref _accountingCompanyLookup, value);
    }

    public ChartDetailAccountLookupControlViewModel AccountCodeLookup
    {
      get => _accountCodeLookup;
      set => this.Set((() => AccountCodeLookup), ref _accountCodeLookup, value);
    }

    public List<PurchasingAttributeLookupCodeDetail> OrderPriorityList
    {
      get => _orderPriorityList;
      set => this.Set((() => OrderPriorityList), ref _orderPriorityList, value);
    }

    public List<PurchasingAttributeLookupCodeDetail> OrderTypeList
    {
      get => _orderTypeList;
      set => this.Set((() => OrderTypeList), ref _orderTypeList, value);
    }

    public List<Lookup> DepartmentList
    {
      get => _departmentList;
      set => this.Set((() => DepartmentList), ref _departmentList, value);
    }

    public List<Lookup> SparePartTypeList
    {
      get => _sparePartTypeList;
      set => this.Set((() => SparePartTypeList), ref _sparePartTypeList, value);
    }

    public AuxiliaryListLookupControlViewModel EntityVesselLookup
    {
      get => _entityVesselLookup;
      set => this.Set((() => EntityVesselLookup), ref _entityVesselLookup, value);
    }

    /// <summary>
    /// Bound to Auxiliary.Seasonal; its callback checks the Expense flag and fills ExpenseId.
    /// </summary>
    public AuxiliaryListLookupControlViewModel ExpenseAuxLookup
    {
      get => _expenseAuxLookup;
      set => this.Set((() => ExpenseAuxLookup), ref _expenseAuxLookup, value);
    }

    /// <summary>
    /// Bound to Auxiliary.Nationality; its callback checks the Aux7 flag.
    /// </summary>
    public AuxiliaryListLookupControlViewModel Aux7Lookup
    {
      get => _aux7Lookup;
      set => this.Set((() => Aux7Lookup), ref _aux7Lookup, value);
    }

    /// <summary>
    /// Bound to Auxiliary.Rank; its callback checks the Aux8 flag.
    /// </summary>
    public AuxiliaryListLookupControlViewModel Aux8Lookup
    {
      get => _aux8Lookup;
      set => this.Set((() => Aux8Lookup), ref _aux8Lookup, value);
    }

    /// <summary>
    /// Bound to Auxiliary.Vessel, while EntityVesselLookup uses Auxiliary.EntityVessel; this one
    /// checks the Group flag and fills GroupId.
    /// </summary>
    public AuxiliaryListLookupControlViewModel GroupLookup
    {
      get => _groupLookup;
      set => this.Set((() => GroupLookup), ref _groupLookup, value);
    }

    /// <summary>
    /// Bound to Auxiliary.General1; its callback checks the Department flag. Separate from
    /// DepartmentList, which feeds a plain list.
    /// </summary>
    public AuxiliaryListLookupControlViewModel DepartmentLookup
    {
      get => _departmentLookup;
      set => this.Set((() => DepartmentLookup), ref _departmentLookup, value);
    }

    /// <summary>
    /// Auxiliary project code bound to Auxiliary.General3, filling ProjectAuxId; separate from
    /// ProjectLookupControl, which fills SopId.
    /// </summary>
    public AuxiliaryListLookupControlViewModel ProjectLookup
    {
      get => _projectLookup;
      set => this.Set((() => ProjectLookup), ref _projectLookup, value);
    }

    public AuxiliaryListLookupControlViewModel EmployeeLookup
    {
      get => _employeeLookup;
      set => this.Set((() => EmployeeLookup), ref _employeeLookup, value);
    }

    public AuxiliaryListLookupControlViewModel Aux9Lookup
    {
      get => _aux9Lookup;
      set => this.Set((() => Aux9Lookup), ref _aux9Lookup, value);
    }

    public AuxiliaryListLookupControlViewModel HfmC1Lookup
    {
      get => _hfmC1Lookup;
      set => this.Set((() => HfmC1Lookup), ref _hfmC1Lookup, value);
    }

    public AuxiliaryListLookupControlViewModel HfmC3Lookup
    {
      get => _hfmC3Lookup;
      set => this.Set((() => HfmC3Lookup), ref _hfmC3Lookup, value);
    }

    /// <summary>
    /// Set only by GetAuxCodeDetails and OrderTypeChanged; when the account selection is cleared it
    /// keeps its previous value.
    /// </summary>
    public bool IsAuxillaryApplicable
    {
      get => _isAuxillaryApplicable;
      set => this.Set<bool>((() => IsAuxillaryApplicable), ref _isAuxillaryApplicable, value);
    }

    #endregion

    #region Constructors

    /// <summary>
    /// standard constructor for the class - please always use this one...
    /// </summary>
    public RequisitionDetailsWizardStepViewModel(
      INavigationContext navigationContext,
      CreateEntityRequisitionDetailViewModel requisition)
      : base(navigationContext, "Requisition Details", sharedData: requisition)
    {
      // The delivery date defaults to the current local date and time each time this step is
      // constructed.
      if (requisition != null)
        requisition.ExpectedDeliveryDate = new DateTime?(DateTime.Now);
      // Runs after the base constructor has stored the requisition as SharedData, which
      // InitialiseDetails writes to.
      InitialiseDetails();
    }

    /// <summary>
    /// Design-time constructor: uses a design navigation context and a fresh requisition and skips
    /// InitialiseDetails, so lookups and lists stay null.
    /// </summary>
    public RequisitionDetailsWizardStepViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Requisition Details", sharedData: new CreateEntityRequisitionDetailViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()))
    {
    }

    #endregion

    #region Methods

    /// <summary>
    /// Builds the two lookups that exist from the start; the project and auxiliary lookups are
    /// created later, once a company or account is known.
    /// </summary>
    private void InitialiseDetails()
    {
      AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
      // Plain assignment, so any callback set earlier on this requisition is replaced by this
      // step's handler.
      SharedData.OrderTypeChanged = OrderTypeChanged;
      AccountCodeLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, AccountCode_SelectionChanged, "EntityAccountCode");
      // Chart header id is left unset here and supplied by AccountingCompany_SelectionChanged when
      // a company is chosen.
      AccountCodeLookup.Filter = new ChartAccountDetailRequest()
      {
        ChdPosting = EnumsHelper.GetKeyValue(AccountType.EntityPosting),
        IsPayingAccount = new bool?(false),
        FetchOnlyActiveAccounts = true
      };
      // Started without awaiting, so the constructor returns at once and the lists appear through
      // property change when the calls complete.
      Task task = FillDropdown();
    }

    /// <summary>
    /// Resets everything derived from the old order type: account filter and selection, auxiliary
    /// lookups and ids, auxiliary flag and order title.
    /// </summary>
    private void OrderTypeChanged(string orderType)
    {
      // The shared helper adjusts the account filter for the type; the old selection is then
      // dropped because it may not match the new filter.
      SharedFunctions.SetChartDetailAccountLookupFilter(orderType, AccountCodeLookup);
      if(AccountCodeLookup != null)
        AccountCodeLookup.SelectedItem = null;
      InitializeAllAuxCodeLookUp();
      IsAuxillaryApplicable = false;
      if (SharedData != null)
        SharedData.OrderTitle = null;
      // Only the Stock type gets a preselected account. If the stock account fetch has not yet
      // returned, _stockAccountDetails is still null and nothing is preselected.
      if (orderType == EnumsHelper.GetKeyValue(EntityPurchaseOrderType.Stock))
      {
        // The item is built from just the description and account id, the two fields
        // AccountCode_SelectionChanged reads.
        if (_stockAccountDetails != null)
          AccountCodeLookup.SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse()
          {
            ChartDescription = _stockAccountDetails.AccountDesc,
            AccountId = _stockAccountDetails.AccountId
          }, NavigationContext);
      }
    }

    /// <summary>
    /// Company selection callback; a null or blank-id selection takes the else branch and clears
    /// every company-derived value on SharedData.
    /// </summary>
    private void AccountingCompany_SelectionChanged(
      AccountingCompanyPreviewViewModel selectedItem)
    {
      if (SharedData != null)
      {
        // The catalogue is loaded per company and order type, so it is dropped on every company
        // change; GetCatalogueListAsync reloads it on the next GoNext because it only loads into
        // an empty list.
        SharedData.ClearCatalogueList();
        if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.AccountingCompanyId))
        {
          // Category and component survive only when the same company is picked again. Example:
          // held "A", pick "A" keeps them; pick "B", or pick anything while none was held, clears
          // them.
          if (string.IsNullOrWhiteSpace(SharedData.AccountingCompanyId) || !string.IsNullOrWhiteSpace(SharedData.AccountingCompanyId) && SharedData.AccountingCompanyId != selectedItem.AccountingCompanyId)
          {
            if (SharedData.SelectedCategory != null)
              SharedData.SelectedCategory = null;
            if (SharedData.SelectedEntityComponent != null)
              SharedData.SelectedEntityComponent = null;
          }
          SharedData.AccountingCompanyId = selectedItem.AccountingCompanyId;
          SharedData.AccountingCompanyName = selectedItem.AccountingCompanyName;
          if (AccountCodeLookup != null)
          {
            // Accounts belong to a chart header, so the account selection is dropped before the
            // filter is pointed at the new company's chart.
            AccountCodeLookup.SelectedItem = null;
            if (AccountCodeLookup.Filter != null)
              AccountCodeLookup.Filter.ChartHeaderId = selectedItem.ChartHeaderId;
          }
          SharedData.ChhID = selectedItem.ChartHeaderId;
          // Not awaited; it reads SharedData.AccountingCompanyId, which is why it is started only
          // after that id is assigned above.
          Task task = GetStockAccountByCoyId();
          // First selection creates the project lookup bound to the company; later selections only
          // retarget it.
          if (ProjectLookupControl == null)
            ProjectLookupControl = new EntityProjectLookupControlViewModel(NavigationContext, ProjectLookupControl_SelectedItemChanged, selectedItem.AccountingCompanyId);
          else
            ProjectLookupControl.CoyId = selectedItem.AccountingCompanyId;
          // Cleared in the else branch so the project lookup is hidden again when no company is
          // chosen.
          IsProjectLookup = true;
        }
        else
        {
          // Project selection and SOP values belong to the old company, so both the lookup and
          // SharedData copies are cleared.
          if (ProjectLookupControl != null)
          {
            ProjectLookupControl.CoyId = null;
            ProjectLookupControl.SelectedItem = null;
          }
          SharedData.SopId = null;
          SharedData.SopDesc = null;
          IsProjectLookup = false;
          SharedData.AccountingCompanyId = null;
          SharedData.AccountingCompanyName = null;
          if (AccountCodeLookup != null)
          {
            AccountCodeLookup.SelectedItem = null;
            if (AccountCodeLookup.Filter != null)
              AccountCodeLookup.Filter.ChartHeaderId = null;
          }
          SharedData.ChhID = null;
          // Dropped so a later switch to Stock cannot preselect the previous company's stock
          // account.
          _stockAccountDetails = null;
        }
      }
    }

    /// <summary>
    /// Copies SOP id and description only for a selection with a non-blank SopId; any other
    /// selection clears them, and a null SharedData does nothing.
    /// </summary>
    private void ProjectLookupControl_SelectedItemChanged(
      EntityProjectLookupViewModel selectedItem)
    {
      if (SharedData != null && selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.SopId))
      {
        SharedData.SopId = selectedItem.SopId;
        SharedData.SopDesc = selectedItem.SopDesc;
      }
      else
      {
        if (SharedData == null)
          return;
        SharedData.SopId = null;
        SharedData.SopDesc = null;
      }
    }

    /// <summary>
    /// Uses the step's current token rather than making a new one; on cancellation the await throws
    /// before assignment, so the previous stock account stays.
    /// </summary>
    private async Task GetStockAccountByCoyId()
    {
      AddIsBusy();
      try
      {
        _stockAccountDetails = await VMService.DataService.AccountsServiceCoreAPI.GetStockAccountByCoyId(SharedData.AccountingCompanyId, GetCurrentCancellationToken());
      }
      catch (OperationCanceledException ex)
      {
      }
      finally
      {
        // In finally so the busy marker added above is removed whether the call succeeds, is
        // cancelled or throws.
        RemoveIsBusy();
      }
    }

    /// <summary>
    /// Account selection callback; after copying or clearing the account it always starts
    /// GetAuxCodeDetails.
    /// </summary>
    private void AccountCode_SelectionChanged(
      ChartAccountDetailResponseViewModel selectedItem)
    {
      if (SharedData != null)
      {
        if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.AccountId))
        {
          SharedData.AccId = selectedItem.AccountId;
          SharedData.AccountCodeDescription = selectedItem.ChartDescription;
          // The order title comes from the trimmed account description; a blank description leaves
          // any earlier title in place.
          if (!string.IsNullOrWhiteSpace(selectedItem.ChartDescription))
            SharedData.OrderTitle = selectedItem.ChartDescription.Trim();
        }
        else
        {
          SharedData.AccId = null;
          SharedData.AccountCodeDescription = null;
        }
      }
      // Runs even for a cleared selection, in which case GetAuxCodeDetails only drops the old
      // auxiliary detail and refreshes commands.
      Task task = GetAuxCodeDetails();
    }

    /// <summary>
    /// Fetches which auxiliary dimensions apply to the chosen account in the chosen company,
    /// rebuilds the auxiliary lookups and sets IsAuxillaryApplicable; nothing is fetched unless
    /// both ids are non-blank.
    /// </summary>
    private async Task GetAuxCodeDetails()
    {
      // The previous auxiliary detail on the entity belongs to the old account, so it is removed
      // before anything else.
      if (SharedData != null && SharedData.Entity != null && SharedData.Entity.AuxiliaryDetail != null)
        SharedData.Entity.AuxiliaryDetail = null;
      if (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.AccId) && !string.IsNullOrWhiteSpace(SharedData.AccountingCompanyId))
      {
        AddIsBusy();
        // Replaces the step's current cancellation token with a fresh one; later calls to
        // GetCurrentCancellationToken, such as the stock account and catalogue loads, then get
        // this new token.
        ReleaseCurrentCancelationToken();
        CancellationToken cancellationToken = CreateCurrentCancelationToken();
        AuxiliarySearchRequest auxiliarySearchRequest = new AuxiliarySearchRequest()
        {
          AccountId = SharedData.AccId,
          AccountingCompanyId = SharedData.AccountingCompanyId
        };
        try
        {
          // On cancellation the assignment is skipped, so ApplicableAuxFlags keeps whatever the
          // last completed query returned.
          SharedData.ApplicableAuxFlags = await VMService.DataService.AccountsServiceCoreAPI.GetAuxiliaryByAccountCode(auxiliarySearchRequest, cancellationToken);
        }
        catch (OperationCanceledException ex)
        {
        }
        finally
        {
          RemoveIsBusy();
        }
        // Rebuilt after the query so the new lookups start empty and their callbacks test the
        // fresh flags.
        InitializeAllAuxCodeLookUp();
        bool flag = false;
        if (SharedData != null && SharedData.ApplicableAuxFlags != null)
        {
          var applicableAuxFlags = SharedData.ApplicableAuxFlags;
          // Null flags count as false. Example: Vessel null, Department true, rest false gives
          // true; all null or false gives false.
          flag = applicableAuxFlags.Vessel.GetValueOrDefault()
            || applicableAuxFlags.Department.GetValueOrDefault()
            || applicableAuxFlags.Expense.GetValueOrDefault()
            || applicableAuxFlags.Group.GetValueOrDefault()
            || applicableAuxFlags.Project.GetValueOrDefault()
            || applicableAuxFlags.Aux7.GetValueOrDefault()
            || applicableAuxFlags.Aux8.GetValueOrDefault()
            || applicableAuxFlags.Employee.GetValueOrDefault()
            || applicableAuxFlags.Aux9.GetValueOrDefault()
            || applicableAuxFlags.Hfmc1.GetValueOrDefault()
            || applicableAuxFlags.Hfmc3.GetValueOrDefault();
        }
        IsAuxillaryApplicable = flag;
      }
      // Outside the if so command availability is refreshed even when no query was made.
      RaiseCommandChanges();
    }

    /// <summary>
    /// Replaces each auxiliary lookup with a new one scoped to the current company, then clears the
    /// selections and every matching id and short-code pair on SharedData so no value from the
    /// previous account or order type survives.
    /// </summary>
    private void InitializeAllAuxCodeLookUp()
    {
      EntityVesselLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.EntityVessel, SharedData.AccountingCompanyId, new Action<Auxiliary, AuxiliaryListLookupWrapper>(RaiseEntityVesselAuxilaryValueChanged), false);
      ExpenseAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Seasonal, SharedData.AccountingCompanyId, new Action<Auxiliary, AuxiliaryListLookupWrapper>(RaiseSeasonalAuxilaryValueChanged), false);
      Aux7Lookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Nationality, SharedData.AccountingCompanyId, new Action<Auxiliary, AuxiliaryListLookupWrapper>(RaiseNationalityAuxilaryValueChanged), false);
      Aux8Lookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Rank, SharedData.AccountingCompanyId, new Action<Auxiliary, AuxiliaryListLookupWrapper>(RaiseRankAuxilaryValueChanged), false);
      GroupLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Vessel, SharedData.AccountingCompanyId, new Action<Auxiliary, AuxiliaryListLookupWrapper>(RaiseVesselAuxilaryValueChanged), false);
      DepartmentLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.General1, SharedData.AccountingCompanyId, new Action<Auxiliary, AuxiliaryListLookupWrapper>(RaiseGeneral1AuxilaryValueChanged), false);
      ProjectLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.General3, SharedData.AccountingCompanyId, new Action<Auxiliary, AuxiliaryListLookupWrapper>(RaiseGeneral3AuxilaryValueChanged), false);
      EmployeeLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Employee, SharedData.AccountingCompanyId, new Action<Auxiliary, AuxiliaryListLookupWrapper>(RaiseEmployeeAuxilaryValueChanged), false);
      Aux9Lookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Aux9, SharedData.AccountingCompanyId, new Action<Auxiliary, AuxiliaryListLookupWrapper>(RaiseAux9AuxilaryValueChanged), false);
      HfmC1Lookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.HfmC1, SharedData.AccountingCompanyId, new Action<Auxiliary, AuxiliaryListLookupWrapper>(RaiseHfmC1AuxilaryValueChanged), false);
      HfmC3Lookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.HfmC3, SharedData.AccountingCompanyId, new Action<Auxiliary, AuxiliaryListLookupWrapper>(RaiseHfmC3AuxilaryValueChanged), false);
      EntityVesselLookup.SelectedItem = null;
      ExpenseAuxLookup.SelectedItem = null;
      Aux7Lookup.SelectedItem = null;
      Aux8Lookup.SelectedItem = null;
      GroupLookup.SelectedItem = null;
      DepartmentLookup.SelectedItem = null;
      ProjectLookup.SelectedItem = null;
      EmployeeLookup.SelectedItem = null;
      Aux9Lookup.SelectedItem = null;
      HfmC1Lookup.SelectedItem = null;
      HfmC3Lookup.SelectedItem = null;
      // Every id and short code is cleared here, since the lookups were just replaced and no
      // callback has yet run to set them.
      if (SharedData != null)
      {
        SharedData.HfmC1 = null;
        SharedData.HfmC1ShortCode = null;
        SharedData.HfmC3 = null;
        SharedData.HfmC3ShortCode = null;
        SharedData.Aux9Id = null;
        SharedData.Aux9ShortCode = null;
        SharedData.EmployeeId = null;
        SharedData.EmployeeShortCode = null;
        SharedData.EntityVesselId = null;
        SharedData.EntityVesselShortCode = null;
        SharedData.DepartmentId = null;
        SharedData.DepartmentShortCode = null;
        SharedData.ProjectAuxId = null;
        SharedData.ProjectAuxShortCode = null;
        SharedData.Aux7Id = null;
        SharedData.Aux7ShortCode = null;
        SharedData.ExpenseId = null;
        SharedData.ExpenseShortCode = null;
        SharedData.Aux8Id = null;
        SharedData.Aux8ShortCode = null;
        SharedData.GroupId = null;
        SharedData.GroupShortCode = null;
      }
    }

    /// <summary>
    /// Copies the HfmC1 identifier and short code only when the Hfmc1 flag is true and the lookup
    /// holds an item with an entity; in every other case both are cleared. It takes the selection
    /// from HfmC1Lookup itself, so a value chosen while the flag is null or false is never stored.
    /// </summary>
    private void RaiseHfmC1AuxilaryValueChanged(
      Auxiliary auxType,
      AuxiliaryListLookupWrapper param)
    {
      if (SharedData != null && SharedData.ApplicableAuxFlags != null && SharedData.ApplicableAuxFlags.Hfmc1.HasValue && SharedData.ApplicableAuxFlags.Hfmc1.Value)
      {
        if (HfmC1Lookup != null && HfmC1Lookup.SelectedItem != null && HfmC1Lookup.SelectedItem.Entity != null)
        {
          SharedData.HfmC1 = HfmC1Lookup.SelectedItem.Entity.Identifier;
          SharedData.HfmC1ShortCode = HfmC1Lookup.SelectedItem.Entity.ShortCode;
        }
        else
        {
          SharedData.HfmC1 = null;
          SharedData.HfmC1ShortCode = null;
        }
      }
      else if (SharedData != null)
      {
        SharedData.HfmC1 = null;
        SharedData.HfmC1ShortCode = null;
      }
      // Each auxiliary callback ends by refreshing commands, since the stored ids can change what
      // the wizard allows next.
      RaiseCommandChanges();
    }

    /// <summary>
    /// Same rule as the HfmC1 callback, keyed on the Hfmc3 flag and HfmC3Lookup.
    /// </summary>
    private void RaiseHfmC3AuxilaryValueChanged(
      Auxiliary auxType,
      AuxiliaryListLookupWrapper param)
    {
      if (SharedData != null && SharedData.ApplicableAuxFlags != null && SharedData.ApplicableAuxFlags.Hfmc3.HasValue && SharedData.ApplicableAuxFlags.Hfmc3.Value)
      {
        if (HfmC3Lookup != null && HfmC3Lookup.SelectedItem != null && HfmC3Lookup.SelectedItem.Entity != null)
        {
          SharedData.HfmC3 = HfmC3Lookup.SelectedItem.Entity.Identifier;
          SharedData.HfmC3ShortCode = HfmC3Lookup.SelectedItem.Entity.ShortCode;
        }
        else
        {
          SharedData.HfmC3 = null;
          SharedData.HfmC3ShortCode = null;
        }
      }
      else if (SharedData != null)
      {
        SharedData.HfmC3 = null;
        SharedData.HfmC3ShortCode = null;
      }
      RaiseCommandChanges();
    }

    /// <summary>
    /// GetValueOrDefault() is true only when the value is present and true, so this test matches
    /// the HfmC1 one; keyed on the Aux9 flag.
    /// </summary>
    private void RaiseAux9AuxilaryValueChanged(
      Auxiliary auxType,
      AuxiliaryListLookupWrapper param)
    {
      if (SharedData != null && SharedData.ApplicableAuxFlags != null && SharedData.ApplicableAuxFlags.Aux9.GetValueOrDefault() && SharedData.ApplicableAuxFlags.Aux9.HasValue)
      {
        if (Aux9Lookup != null && Aux9Lookup.SelectedItem != null && Aux9Lookup.SelectedItem.Entity != null)
        {
          SharedData.Aux9Id = Aux9Lookup.SelectedItem.Entity.Identifier;
          SharedData.Aux9ShortCode = Aux9Lookup.SelectedItem.Entity.ShortCode;
        }
        else
        {
          SharedData.Aux9Id = null;
          SharedData.Aux9ShortCode = null;
        }
      }
      else if (SharedData != null)
      {
        SharedData.Aux9Id = null;
        SharedData.Aux9ShortCode = null;
      }
      RaiseCommandChanges();
    }

    /// <summary>
    /// Same rule, keyed on the Employee flag and filling EmployeeId.
    /// </summary>
    private void RaiseEmployeeAuxilaryValueChanged(
      Auxiliary auxType,
      AuxiliaryListLookupWrapper param)
    {
      if (SharedData != null && SharedData.ApplicableAuxFlags != null && SharedData.ApplicableAuxFlags.Employee.GetValueOrDefault() && SharedData.ApplicableAuxFlags.Employee.HasValue)
      {
        if (EmployeeLookup != null && EmployeeLookup.SelectedItem != null && EmployeeLookup.SelectedItem.Entity != null)
        {
          SharedData.EmployeeId = EmployeeLookup.SelectedItem.Entity.Identifier;
          SharedData.EmployeeShortCode = EmployeeLookup.SelectedItem.Entity.ShortCode;
        }
        else
        {
          SharedData.EmployeeId = null;
          SharedData.EmployeeShortCode = null;
        }
      }
      else if (SharedData != null)
      {
        SharedData.EmployeeId = null;
        SharedData.EmployeeShortCode = null;
      }
      RaiseCommandChanges();
    }

    /// <summary>
    /// Keyed on the Vessel flag but reading EntityVesselLookup, which is bound to
    /// Auxiliary.EntityVessel.
    /// </summary>
    private void RaiseEntityVesselAuxilaryValueChanged(
      Auxiliary auxType,
      AuxiliaryListLookupWrapper param)
    {
      if (SharedData != null && SharedData.ApplicableAuxFlags != null && SharedData.ApplicableAuxFlags.Vessel.GetValueOrDefault() && SharedData.ApplicableAuxFlags.Vessel.HasValue)
      {
        if (EntityVesselLookup != null && EntityVesselLookup.SelectedItem != null && EntityVesselLookup.SelectedItem.Entity != null)
        {
          SharedData.EntityVesselId = EntityVesselLookup.SelectedItem.Entity.Identifier;
          SharedData.EntityVesselShortCode = EntityVesselLookup.SelectedItem.Entity.ShortCode;
        }
        else
        {
          SharedData.EntityVesselId = null;
          SharedData.EntityVesselShortCode = null;
        }
      }
      else if (SharedData != null)
      {
        SharedData.EntityVesselId = null;
        SharedData.EntityVesselShortCode = null;
      }
      RaiseCommandChanges();
    }

    /// <summary>
    /// Registered for Auxiliary.Rank; keyed on the Aux8 flag and filling Aux8Id.
    /// </summary>
    private void RaiseRankAuxilaryValueChanged(
      Auxiliary auxType,
      AuxiliaryListLookupWrapper param)
    {
      if (SharedData != null && SharedData.ApplicableAuxFlags != null && SharedData.ApplicableAuxFlags.Aux8.GetValueOrDefault() && SharedData.ApplicableAuxFlags.Aux8.HasValue)
      {
        if (Aux8Lookup != null && Aux8Lookup.SelectedItem != null && Aux8Lookup.SelectedItem.Entity != null)
        {
          SharedData.Aux8Id = Aux8Lookup.SelectedItem.Entity.Identifier;
          SharedData.Aux8ShortCode = Aux8Lookup.SelectedItem.Entity.ShortCode;
        }
        else
        {
          SharedData.Aux8Id = null;
          SharedData.Aux8ShortCode = null;
        }
      }
      else if (SharedData != null)
      {
        SharedData.Aux8Id = null;
        SharedData.Aux8ShortCode = null;
      }
      RaiseCommandChanges();
    }

    /// <summary>
    /// Registered for Auxiliary.Vessel through GroupLookup; keyed on the Group flag and filling
    /// GroupId.
    /// </summary>
    private void RaiseVesselAuxilaryValueChanged(
      Auxiliary auxType,
      AuxiliaryListLookupWrapper param)
    {
      if (SharedData != null && SharedData.ApplicableAuxFlags != null && SharedData.ApplicableAuxFlags.Group.GetValueOrDefault() && SharedData.ApplicableAuxFlags.Group.HasValue)
      {
        if (GroupLookup != null && GroupLookup.SelectedItem != null && GroupLookup.SelectedItem.Entity != null)
        {
          SharedData.GroupId = GroupLookup.SelectedItem.Entity.Identifier;
          SharedData.GroupShortCode = GroupLookup.SelectedItem.Entity.ShortCode;
        }
        else
        {
          SharedData.GroupId = null;
          SharedData.GroupShortCode = null;
        }
      }
      else if (SharedData != null)
      {
        SharedData.GroupId = null;
        SharedData.GroupShortCode = null;
      }
      RaiseCommandChanges();
    }

    /// <summary>
    /// Registered for Auxiliary.General1; keyed on the Department flag and filling DepartmentId.
    /// </summary>
    private void RaiseGeneral1AuxilaryValueChanged(
      Auxiliary auxType,
      AuxiliaryListLookupWrapper param)
    {
      if (SharedData != null && SharedData.ApplicableAuxFlags != null && SharedData.ApplicableAuxFlags.Department.GetValueOrDefault() && SharedData.ApplicableAuxFlags.Department.HasValue)
      {
        if (DepartmentLookup != null && DepartmentLookup.SelectedItem != null && DepartmentLookup.SelectedItem.Entity != null)
        {
          SharedData.DepartmentId = DepartmentLookup.SelectedItem.Entity.Identifier;
          SharedData.DepartmentShortCode = DepartmentLookup.SelectedItem.Entity.ShortCode;
        }
        else
        {
          SharedData.DepartmentId = null;
          SharedData.DepartmentShortCode = null;
        }
      }
      else if (SharedData != null)
      {
        SharedData.DepartmentId = null;
        SharedData.DepartmentShortCode = null;
      }
      RaiseCommandChanges();
    }

    /// <summary>
    /// Registered for Auxiliary.General3; keyed on the Project flag and filling ProjectAuxId, not
    /// ProjectId or SopId.
    /// </summary>
    private void RaiseGeneral3AuxilaryValueChanged(
      Auxiliary auxType,
      AuxiliaryListLookupWrapper param)
    {
      if (SharedData != null && SharedData.ApplicableAuxFlags != null && SharedData.ApplicableAuxFlags.Project.GetValueOrDefault() && SharedData.ApplicableAuxFlags.Project.HasValue)
      {
        if (ProjectLookup != null && ProjectLookup.SelectedItem != null && ProjectLookup.SelectedItem.Entity != null)
        {
          SharedData.ProjectAuxId = ProjectLookup.SelectedItem.Entity.Identifier;
          SharedData.ProjectAuxShortCode = ProjectLookup.SelectedItem.Entity.ShortCode;
        }
        else
        {
          SharedData.ProjectAuxId = null;
          SharedData.ProjectAuxShortCode = null;
        }
      }
      else if (SharedData != null)
      {
        SharedData.ProjectAuxId = null;
        SharedData.ProjectAuxShortCode = null;
      }
      RaiseCommandChanges();
    }

    /// <summary>
    /// Registered for Auxiliary.Nationality; keyed on the Aux7 flag and filling Aux7Id.
    /// </summary>
    private void RaiseNationalityAuxilaryValueChanged(
      Auxiliary auxType,
      AuxiliaryListLookupWrapper param)
    {
      if (SharedData != null && SharedData.ApplicableAuxFlags != null && SharedData.ApplicableAuxFlags.Aux7.GetValueOrDefault() && SharedData.ApplicableAuxFlags.Aux7.HasValue)
      {
        if (Aux7Lookup != null && Aux7Lookup.SelectedItem != null && Aux7Lookup.SelectedItem.Entity != null)
        {
          SharedData.Aux7Id = Aux7Lookup.SelectedItem.Entity.Identifier;
          SharedData.Aux7ShortCode = Aux7Lookup.SelectedItem.Entity.ShortCode;
        }
        else
        {
          SharedData.Aux7Id = null;
          SharedData.Aux7ShortCode = null;
        }
      }
      else if (SharedData != null)
      {
        SharedData.Aux7Id = null;
        SharedData.Aux7ShortCode = null;
      }
      RaiseCommandChanges();
    }

    /// <summary>
    /// Registered for Auxiliary.Seasonal; keyed on the Expense flag and filling ExpenseId.
    /// </summary>
    private void RaiseSeasonalAuxilaryValueChanged(
      Auxiliary auxType,
      AuxiliaryListLookupWrapper param)
    {
      if (SharedData != null && SharedData.ApplicableAuxFlags != null && SharedData.ApplicableAuxFlags.Expense.GetValueOrDefault() && SharedData.ApplicableAuxFlags.Expense.HasValue)
      {
        if (ExpenseAuxLookup != null && ExpenseAuxLookup.SelectedItem != null && ExpenseAuxLookup.SelectedItem.Entity != null)
        {
          SharedData.ExpenseId = ExpenseAuxLookup.SelectedItem.Entity.Identifier;
          SharedData.ExpenseShortCode = ExpenseAuxLookup.SelectedItem.Entity.ShortCode;
        }
        else
        {
          SharedData.ExpenseId = null;
          SharedData.ExpenseShortCode = null;
        }
      }
      else if (SharedData != null)
      {
        SharedData.ExpenseId = null;
        SharedData.ExpenseShortCode = null;
      }
      RaiseCommandChanges();
    }

    /// <summary>
    /// Copies identifier and description into ProjectId and ProjectDescription for a selection with
    /// a non-blank identifier, otherwise clears both.
    /// </summary>
    private void ProjectCode_SelectionChanged(LookupViewModel selectedItem)
    {
      if (SharedData != null)
      {
        if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.Identifier))
        {
          SharedData.ProjectId = selectedItem.Identifier;
          SharedData.ProjectDescription = selectedItem.Description;
        }
        else
        {
          SharedData.ProjectId = null;
          SharedData.ProjectDescription = null;
        }
      }
    }

    /// <summary>
    /// All three loads share one new token and each brackets its own call with AddIsBusy and
    /// RemoveIsBusy; WhenAll completes once all three have finished.
    /// </summary>
    private async Task FillDropdown()
    {
      ReleaseCurrentCancelationToken();
      CancellationToken token = CreateCurrentCancelationToken();
      await Task.WhenAll(GetPriorityAndTypes(token), GetSparePartTypes(token), GetDepartments(token));
    }

    /// <summary>
    /// A single request returns both priorities and order types, which are then split by
    /// LookupCode.
    /// </summary>
    private async Task GetPriorityAndTypes(CancellationToken token)
    {
      List<PurchasingAttributeLookupCodeDetail> response = null;
      AddIsBusy();
      try
      {
        response = await VMService.DataService.PurchasingDataserviceAPI.GetPurchAttributeByLookupCode(new GetPurchAttributeByLookupCodeRequest()
        {
          LookupCodeList = new List<PurchAttributeLookupCode>()
          {
            PurchAttributeLookupCode.EntityPurchaseOrderPriority,
            PurchAttributeLookupCode.EntityPurchaseOrderType
          }
        }, token);
      }
      catch (OperationCanceledException ex)
      {
      }
      finally
      {
        RemoveIsBusy();
      }
      if (response != null && response.Any())
      {
        // The priority list is assigned only when the response contains priorities; otherwise it
        // is left for the empty-list fallback below.
        if (response.Any(x => x.LookupCode == EnumsHelper.GetKeyValue(PurchAttributeLookupCode.EntityPurchaseOrderPriority)))
          OrderPriorityList = response.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(PurchAttributeLookupCode.EntityPurchaseOrderPriority)).ToList();
        if (response.Any(x => x.LookupCode == EnumsHelper.GetKeyValue(PurchAttributeLookupCode.EntityPurchaseOrderType)))
        {
          // From sales quotes or orders, the order type list depends on the products: if any
          // product's lower-cased measurement unit equals Constant.ServiceTypeId only Services is
          // offered and preselected, otherwise Services is left out.
          if (SharedData.IsFromSalesQuoteAndOrders)
          {
            if (SharedData.SelectedProducts.Any(x => !string.IsNullOrWhiteSpace(x.MeasurementUnit) && x.MeasurementUnit.ToLower() == Constant.ServiceTypeId))
            {
              OrderTypeList = response.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(PurchAttributeLookupCode.EntityPurchaseOrderType) && x.PatId == EnumsHelper.GetKeyValue(EntityPurchaseOrderType.Services)).ToList();
              // Preselecting also sets PatIdOrderType and IsServiceOrderType, so the step starts
              // with a services order without user input.
              SharedData.SelectedOrderType = OrderTypeList.FirstOrDefault();
              SharedData.PatIdOrderType = SharedData.SelectedOrderType.PatId;
              SharedData.IsServiceOrderType = true;
            }
            else
              OrderTypeList = response.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(PurchAttributeLookupCode.EntityPurchaseOrderType) && x.PatId != EnumsHelper.GetKeyValue(EntityPurchaseOrderType.Services)).ToList();
          }
          else
            OrderTypeList = response.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(PurchAttributeLookupCode.EntityPurchaseOrderType)).ToList();
        }
      }
      // A cancelled or empty response leaves the lists null, so they are replaced with empty lists
      // for binding.
      if (OrderPriorityList == null)
        OrderPriorityList = new List<PurchasingAttributeLookupCodeDetail>();
      if (OrderTypeList == null)
        OrderTypeList = new List<PurchasingAttributeLookupCodeDetail>();
      if (SharedData != null && SharedData.Entity != null && OrderPriorityList != null)
      {
        // Defaults the entity's priority to ServicesSuppliesImmediate when that entry exists;
        // otherwise the priority is left unchanged.
        PurchasingAttributeLookupCodeDetail selectedPriority = OrderPriorityList.FirstOrDefault(x => x.PatId == EnumsHelper.GetKeyValue(EntityPurchaseOrderPriority.ServicesSuppliesImmediate));
        if (selectedPriority != null && !string.IsNullOrWhiteSpace(selectedPriority.PatId))
          SharedData.Entity.PatIdPriority = selectedPriority.PatId;
        // Raised even when no priority was set so bindings on the requisition pick up the loaded
        // state.
        SharedData.RaisePropertiesChanged();
      }
    }

    /// <summary>
    /// Maps each spare part type to a Lookup whose description is "code - name", e.g. code "X1" and
    /// name "Filter" give "X1 - Filter"; a null, empty or cancelled result gives an empty list.
    /// </summary>
    private async Task GetSparePartTypes(CancellationToken token)
    {
      AddIsBusy();
      List<SparePartType> sparePartTypes = null;
      try
      {
        sparePartTypes = await VMService.DataService.PurchasingDataserviceAPI.GetSparePartTypes(token);
      }
      catch (OperationCanceledException ex)
      {
      }
      finally
      {
        RemoveIsBusy();
      }
      if (sparePartTypes != null && sparePartTypes.Any())
        SparePartTypeList = sparePartTypes.Select(x => new Lookup()
        {
          Identifier = x.SptId,
          Description = x.SptCode + " - " + x.SptName,
          LongDescription = x.SptDescription
        }).ToList();
      else
        SparePartTypeList = new List<Lookup>();
    }

    /// <summary>
    /// Requests only departments valid for entity use; on cancellation DepartmentList keeps its
    /// previous value.
    /// </summary>
    private async Task GetDepartments(CancellationToken token)
    {
      AddIsBusy();
      try
      {
        DepartmentList = await VMService.DataService.SSSharedAPI.GetDepartmentList(new DepartmentFilter()
        {
          IsValidForEntity = new bool?(true)
        }, false, token);
      }
      catch (OperationCanceledException ex)
      {
      }
      finally
      {
        RemoveIsBusy();
      }
    }

    /// <summary>
    /// Public entry that restores the company lookup from an id already on SharedData; it does
    /// nothing when the id is blank or no company comes back.
    /// </summary>
    public async Task GetAccountingCompanyDetails()
    {
      if (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.AccountingCompanyId))
      {
        // Uses the current token as it stands; no new token is created here.
        CancellationToken token = GetCurrentCancellationToken();
        AccountingCompanyPreview company = null;
        AddIsBusy();
        try
        {
          company = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest()
          {
            AccountingCompanyId = SharedData.AccountingCompanyId,
            IsCalledFromAP = false
          }, token);
        }
        catch (OperationCanceledException ex)
        {
        }
        finally
        {
          RemoveIsBusy();
        }
        // A new preview view model is set as the lookup's selection; the lookup was created with
        // AccountingCompany_SelectionChanged as its selection callback.
        if (company != null && AccountingCompanyLookup != null)
          AccountingCompanyLookup.SelectedItem = new AccountingCompanyPreviewViewModel(company, NavigationContext);
      }
    }

    /// <summary>
    /// Loads the catalogue for the current company and order type only when the list is null or
    /// empty, so an existing list is reused until a company change clears it.
    /// </summary>
    private async Task GetCatalogueListAsync(CancellationToken token)
    {
      if (SharedData.CatalogueList == null || SharedData.CatalogueList != null && !SharedData.CatalogueList.Any())
      {
        List<AvailableEntCatalogResponse> catalogueList = null;
        AddIsBusy();
        try
        {
          catalogueList = await VMService.DataService.PurchasingDataserviceAPI.GetEntityCatalogByCoyIdAndType(new GetEntityCatalogByCoyIdAndTypeRequest()
          {
            CoyId = SharedData.AccountingCompanyId,
            CatalogType = SharedData.PatIdOrderType
          }, token);
        }
        catch (OperationCanceledException ex)
        {
        }
        finally
        {
          RemoveIsBusy();
        }
        // HasCatalogue mirrors whether anything came back; an empty or cancelled result sets it
        // false and clears the list.
        if (catalogueList != null && catalogueList.Any())
        {
          SharedData.HasCatalogue = true;
          SharedData.CatalogueList = catalogueList.Select(x => new AvailableEntCatalogResponseViewModel(x, NavigationContext)).ToList();
        }
        else
        {
          SharedData.HasCatalogue = false;
          SharedData.ClearCatalogueList();
        }
      }
    }

    /// <summary>
    /// Combines the requisition's own validation with the base step validation and then blocks
    /// Services orders that came from the purchase basket.
    /// </summary>
    public override bool Validate()
    {
      bool flag = true;
      // The non-short-circuit & makes base.Validate() run even when SharedData is null or fails
      // its own validation.
      flag = (SharedData != null && SharedData.Validate()) & base.Validate();
      // Example: a requisition from the purchase basket with PatIdOrderType equal to the Services
      // key shows the error alert and returns false even if all other checks pass.
      if (SharedData != null && SharedData.IsFromPurchaseBasket && (SharedData.PatIdOrderType != null && SharedData.PatIdOrderType == EnumsHelper.GetKeyValue(EntityPurchaseOrderType.Services)))
      {
        VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot proceed with services order type.");
        flag = false;
      }
      return flag;
    }

    /// <summary>
    /// Starts the catalogue load without awaiting and then advances, so the next step may open
    /// before the catalogue arrives.
    /// </summary>
    public override void GoNext()
    {
      if (SharedData != null)
      {
        Task task = GetCatalogueListAsync(GetCurrentCancellationToken());
        bool isSoPrev1 = false;
        bool isSoPrev2 = false;
        // On the first GoNext the stored type is seeded from the current one, so the comparison
        // below finds no change.
        if (string.IsNullOrWhiteSpace(_currentOrderType))
          _currentOrderType = SharedData.PatIdOrderType;
        isSoPrev1 = _currentOrderType != null && _currentOrderType == EnumsHelper.GetKeyValue(EntityPurchaseOrderType.Services);
        isSoPrev2 = SharedData.PatIdOrderType != null && SharedData.PatIdOrderType == EnumsHelper.GetKeyValue(EntityPurchaseOrderType.Services);
        // Only a move across the services boundary raises the flag: Stock to another non-service
        // type compares false with false and leaves it, while Stock to Services compares false
        // with true and sets it. This step sets the flag but never clears it.
        if (isSoPrev1 != isSoPrev2)
          SharedData.IsOrderTypeChanged = true;
        // Stored after the comparison so the next GoNext compares against the type used this time.
        _currentOrderType = SharedData.PatIdOrderType;
      }
      base.GoNext();
    }

    #endregion

    #region Garbage Collection

    /// <summary>
    /// Cleans up every child lookup and empties the loaded lists before the base cleanup; the
    /// auxiliary lookups are handled in CleanupAux.
    /// </summary>
    public override void Cleanup()
    {
      if (_accountingCompanyLookup != null)
      {
        _accountingCompanyLookup.Cleanup();
        _accountingCompanyLookup = null;
      }
      if (_accountCodeLookup != null)
      {
        _accountCodeLookup.Cleanup();
        _accountCodeLookup = null;
      }
      if (_orderPriorityList != null)
      {
        _orderPriorityList.Clear();
        _orderPriorityList = null;
      }
      if (_orderTypeList != null)
      {
        _orderTypeList.Clear();
        _orderTypeList = null;
      }
      if (_departmentList != null)
      {
        _departmentList.Clear();
        _departmentList = null;
      }
      if (_sparePartTypeList != null)
      {
        _sparePartTypeList.Clear();
        _sparePartTypeList = null;
      }
      if (_stockAccountDetails != null)
        _stockAccountDetails = null;
      if (_projectLookupControl != null)
      {
        _projectLookupControl.Cleanup();
        _projectLookupControl = null;
      }
      CleanupAux();
      base.Cleanup();
    }

    /// <summary>
    /// Calls Cleanup on each auxiliary lookup that exists and drops it; the last two go through
    /// their properties, so their setters also raise PropertyChanged.
    /// </summary>
    private void CleanupAux()
    {
      if (_entityVesselLookup != null)
      {
        _entityVesselLookup.Cleanup();
        _entityVesselLookup = null;
      }
      if (_expenseAuxLookup != null)
      {
        _expenseAuxLookup.Cleanup();
        _expenseAuxLookup = null;
      }
      if (_aux7Lookup != null)
      {
        _aux7Lookup.Cleanup();
        _aux7Lookup = null;
      }
      if (_aux8Lookup != null)
      {
        _aux8Lookup.Cleanup();
        _aux8Lookup = null;
      }
      if (_groupLookup != null)
      {
        _groupLookup.Cleanup();
        _groupLookup = null;
      }
      if (_departmentLookup != null)
      {
        _departmentLookup.Cleanup();
        _departmentLookup = null;
      }
      if (_projectLookup != null)
      {
        _projectLookup.Cleanup();
        _projectLookup = null;
      }
      if (_employeeLookup != null)
      {
        _employeeLookup.Cleanup();
        _employeeLookup = null;
      }
      if (_aux9Lookup != null)
      {
        _aux9Lookup.Cleanup();
        _aux9Lookup = null;
      }
      if (HfmC1Lookup != null)
      {
        HfmC1Lookup.Cleanup();
        HfmC1Lookup = null;
      }
      // Early return when the last lookup is already null, ending the same null-guarded pattern as
      // the blocks above.
      if (HfmC3Lookup == null)
        return;
      HfmC3Lookup.Cleanup();
      HfmC3Lookup = null;
    }

    #endregion
  }
}
