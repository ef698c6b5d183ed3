/*
 * Runs the dialog that records one stock movement into or out of a spare part's inventory
 * locations, posts it, and optionally attaches a document to the voucher it produces. RefreshAsync
 * reads the part, accounting company, direction and a parent refresh callback from a parameter
 * dictionary, then loads item details, movement reasons, company data and stock cost layers in
 * parallel. Picking a reason fetches the auxiliary flags for the reason's account and rebuilds the
 * auxiliary code lookups, whose handlers copy short codes into Details. Save validates the
 * locations and Details, copies the reason, auxiliaries and signed location quantities into
 * Details.Entity, sends it, uploads any chosen file under the returned voucher number, and then
 * closes.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.DataServiceContracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.EntityPurchasing;
using DragEventArgs = System.Windows.DragEventArgs;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.StockMovement
{
  public class InvMovInOutDialogViewModel : BaseNavigationViewModel
  {
    /// <summary>
    /// Spare part id from the "SpareId" parameter, sent as EpiId when loading movement details and
    /// stock cost layers.
    /// </summary>
    private string _itemId;
    /// <summary>
    /// Accounting company id from the "AccountingCompanyId" parameter; it scopes the reasons, the
    /// auxiliary lookups, the auxiliary flag query and the document upload.
    /// </summary>
    private string _coyId;
    /// <summary>
    /// Callback from the "OnRefreshComplete" parameter, invoked after a save gets a response so the
    /// calling screen can reload.
    /// </summary>
    private Action _refreshParent;

    #region Screen Properties

    /// <summary>
    /// Built in GetItemDetailsAsync from the loaded movement details; it stays null until that load
    /// returns a result, and most handlers below read it.
    /// </summary>
    private InventoryMovementDetailsViewModel _details;
    /// <summary>
    /// Allowed upload extensions with their size limits, loaded by GetAllowedExtension and used
    /// both to validate a chosen file and to pick the extension detail sent with the upload.
    /// </summary>
    private List<CloudEntityExtensionDetail> _cloudExtensionDetails;
    private string fileFilters;

    public InventoryMovementDetailsViewModel Details
    {
      get { return _details; }
      set { Set(() => Details, ref _details, value); }
    }

    private SpecialisedObservableCollection<InventoryHistoryReason> _reasons;
    /// <summary>
    /// Movement reasons for the current direction; the collection routes a selection change to
    /// SelectedReasonChanged.
    /// </summary>
    public SpecialisedObservableCollection<InventoryHistoryReason> Reasons
    {
      get { return _reasons; }
      set { Set(() => Reasons, ref _reasons, value); }
    }

    private bool _isMovementIn;
    /// <summary>
    /// Direction of the movement: it picks the reason attribute (receipts or issues), whether
    /// quantities are negated on save, which account of the reason supplies the auxiliary flags,
    /// and whether unit cost is recalculated.
    /// </summary>
    public bool IsMovementIn
    {
      get { return _isMovementIn; }
      set { Set(() => IsMovementIn, ref _isMovementIn, value); }
    }

    private InventoryLocationDetailsCollection _locations;
    /// <summary>
    /// The part's stock locations, filled from the loaded details; each one carries the quantity
    /// the user changes.
    /// </summary>
    public InventoryLocationDetailsCollection Locations
    {
      get { return _locations; }
      set { Set(() => Locations, ref _locations, value); }
    }

    private bool _isWareHouseEnabled;
    /// <summary>
    /// Mirrors the PurchEnableWarehouseMgmt global setting, which is false when the global settings
    /// are absent.
    /// </summary>
    public bool IsWarehouseEnabled
    {
      get { return _isWareHouseEnabled; }
      set { Set(() => IsWarehouseEnabled, ref _isWareHouseEnabled, value); }
    }

    private AccountingCompanyPreview _accountingCompany;
    public AccountingCompanyPreview AccountingCompany
    {
      get { return _accountingCompany; }
      set { Set(() => AccountingCompany, ref _accountingCompany, value); }
    }

    private CompanyLookupControlViewModel _companyLookup;
    /// <summary>
    /// Supplier company lookup; its selection becomes Details.WarehouseId.
    /// </summary>
    public CompanyLookupControlViewModel CompanyLookup
    {
      get { return _companyLookup; }
      set { Set(() => CompanyLookup, ref _companyLookup, value); }
    }

    private VesselLookupControlViewModel _vesselLookupControl;
    /// <summary>
    /// Created the first time a selected reason needs a vessel, then reused.
    /// </summary>
    public VesselLookupControlViewModel VesselLookupControl
    {
      get { return _vesselLookupControl; }
      set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
    }

    private CompanyLookupControlViewModel _companyLookupOff;
    /// <summary>
    /// Office or vessel company lookup, created the first time a selected reason needs an office.
    /// </summary>
    public CompanyLookupControlViewModel CompanyLookupOff
    {
      get { return _companyLookupOff; }
      set { Set(() => CompanyLookupOff, ref _companyLookupOff, value); }
    }

    /// <summary>
    /// Cost layers of available stock, each with a quantity and unit cost, used by
    /// CalculateUnitCost to price an outgoing movement.
    /// </summary>
    private List<EntityStockDetails> _stockDetails;

    private string _uploadFileName;
    /// <summary>
    /// Name shown for the file chosen for upload; a blank value means no document is uploaded after
    /// save.
    /// </summary>
    public string UploadFileName
    {
      get { return _uploadFileName; }
      // The dirty mark is added only when Set reports an actual change, so choosing a file can
      // enable SaveCommand.
      set { if (Set(() => UploadFileName, ref _uploadFileName, value)) AddIsDirty(); }
    }

    /// <summary>
    /// Holds the full path of the accepted file in FileName; UploadVocuherDocument reads it after
    /// save, and RejectDocumentAction sets it to null.
    /// </summary>
    private OpenFileDialog _openDialog;

    private string _uploadInvoiceFileName;
    public string UploadInvoiceFileName
    {
      get { return _uploadInvoiceFileName; }
      set { Set(() => UploadInvoiceFileName, ref _uploadInvoiceFileName, value); }
    }

    #region Auxillary Lookup

    private AuxiliaryListLookupControlViewModel _entityVesselLookup;
    /// <summary>
    /// Each auxiliary lookup below is rebuilt by InitializeAllAuxCodeLookUp whenever the reason
    /// changes, so earlier selections are discarded.
    /// </summary>
    public AuxiliaryListLookupControlViewModel EntityVesselLookup
    {
      get { return _entityVesselLookup; }
      set { Set(() => EntityVesselLookup, ref _entityVesselLookup, value); }
    }

    private AuxiliaryListLookupControlViewModel _expenseAuxLookup;
    public AuxiliaryListLookupControlViewModel ExpenseAuxLookup
    {
      get { return _expenseAuxLookup; }
      set { Set(() => ExpenseAuxLookup, ref _expenseAuxLookup, value); }
    }

    private AuxiliaryListLookupControlViewModel _aux7Lookup;
    public AuxiliaryListLookupControlViewModel Aux7Lookup
    {
      get { return _aux7Lookup; }
      set { Set(() => Aux7Lookup, ref _aux7Lookup, value); }
    }

    private AuxiliaryListLookupControlViewModel _aux8Lookup;
    public AuxiliaryListLookupControlViewModel Aux8Lookup
    {
      get { return _aux8Lookup; }
      set { Set(() => Aux8Lookup, ref _aux8Lookup, value); }
    }

    private AuxiliaryListLookupControlViewModel _groupLookup;
    public AuxiliaryListLookupControlViewModel GroupLookup
    {
      get { return _groupLookup; }
      set { Set(() => GroupLookup, ref _groupLookup, value); }
    }

    private AuxiliaryListLookupControlViewModel _departmentLookup;
    public AuxiliaryListLookupControlViewModel DepartmentLookup
    {
      get { return _departmentLookup; }
      set { Set(() => DepartmentLookup, ref _departmentLookup, value); }
    }

    private AuxiliaryListLookupControlViewModel _projectLookup;
    public AuxiliaryListLookupControlViewModel ProjectLookup
    {
      get { return _projectLookup; }
      set { Set(() => ProjectLookup, ref _projectLookup, value); }
    }

    private AuxiliaryListLookupControlViewModel _employeeLookup;
    public AuxiliaryListLookupControlViewModel EmployeeLookup
    {
      get { return _employeeLookup; }
      set { Set(() => EmployeeLookup, ref _employeeLookup, value); }
    }

    private AuxiliaryListLookupControlViewModel _aux9Lookup;
    public AuxiliaryListLookupControlViewModel Aux9Lookup
    {
      get { return _aux9Lookup; }
      set { Set(() => Aux9Lookup, ref _aux9Lookup, value); }
    }

    private AuxiliaryListLookupControlViewModel _hfmC1Lookup;
    public AuxiliaryListLookupControlViewModel HfmC1Lookup
    {
      get { return _hfmC1Lookup; }
      set { Set(() => HfmC1Lookup, ref _hfmC1Lookup, value); }
    }

    private AuxiliaryListLookupControlViewModel _hfmC3Lookup;
    public AuxiliaryListLookupControlViewModel HfmC3Lookup
    {
      get { return _hfmC3Lookup; }
      set { Set(() => HfmC3Lookup, ref _hfmC3Lookup, value); }
    }

    private bool _isAuxillaryApplicable;
    /// <summary>
    /// True when at least one auxiliary flag returned for the reason's account is true.
    /// </summary>
    public bool IsAuxillaryApplicable
    {
      get { return _isAuxillaryApplicable; }
      set { Set(() => IsAuxillaryApplicable, ref _isAuxillaryApplicable, value); }
    }

    private AuxiliaryDetailViewModel _auxiliaryDetail;
    public AuxiliaryDetailViewModel AuxiliaryDetail
    {
      get { return _auxiliaryDetail; }
      set { Set(() => AuxiliaryDetail, ref _auxiliaryDetail, value); }
    }




    #endregion

    #endregion

    #region Constructor

    /// <summary>
    /// Passes a title and header to the base class; the title is replaced in RefreshAsync once the
    /// direction is known.
    /// </summary>
    public InvMovInOutDialogViewModel()
        : base("Inventory Movement", "Inventory Movement", null)
    {

    }

    /// <summary>
    /// Creates the reason and location collections and the supplier lookup before any data is
    /// loaded, so later loads only need to add items to them.
    /// </summary>
    protected override void Initialise()
    {
      Reasons = new SpecialisedObservableCollection<InventoryHistoryReason>(NavigationContext);
      // A reason picked in the list goes through the same handler as a reason change raised by
      // Details.
      Reasons.OnSelectedItemChanged = this.SelectedReasonChanged;
      Locations = new InventoryLocationDetailsCollection(NavigationContext, _isMovementIn);
      CompanyLookupParameters lookupParameter = new CompanyLookupParameters()
      {
        CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Suppliers },
        ShowCurrency = true,
        ShowCredit = false
      };
      // Only supplier companies are offered, with currency shown and credit hidden.
      CompanyLookup = new CompanyLookupControlViewModel(NavigationContext, lookupParameter, this.CompanyLookup_SelectedItemChanged, false);
    }
    #endregion

    #region Event handler

    /// <summary>
    /// A null selection passes through the null-conditional operator and clears the warehouse id.
    /// </summary>
    private void CompanyLookup_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
    {
      if (Details != null)
      {
        Details.WarehouseId = selectedItem?.Entity.CompanyId;
      }
      else
      {
        Details.WarehouseId = null;
      }
    }

    #endregion

    #region Data Methods
    /// <summary>
    /// Parameters are read only when a dictionary is passed; otherwise the ids and direction from
    /// an earlier refresh are kept.
    /// </summary>
    public override async Task RefreshAsync(object parameter)
    {
      if (parameter != null && parameter is Dictionary<string, object>)
      {
        var parameters = parameter as Dictionary<string, object>;
        // The dictionary indexer throws KeyNotFoundException when a key is missing, so callers
        // must supply all four keys.
        _itemId = parameters["SpareId"].ToString();
        _coyId = parameters["AccountingCompanyId"].ToString();
        // Setting IsMovementIn here, before the loads start, matters because GetReasonsAsync reads
        // the field to choose receipts or issues.
        IsMovementIn = Convert.ToBoolean(parameters["IsMovementIn"]);
        _refreshParent = parameters["OnRefreshComplete"] as Action;
      }

      Title = IsMovementIn ? "Inventory Movement In" : "Inventory Movement Out";

      var token = GetCurrentCancellationToken();
      // The four loads run in parallel on one token; each adds and removes its own busy mark, and
      // each ends quietly when cancelled.
      await Task.WhenAll(this.GetItemDetailsAsync(token), this.GetReasonsAsync(token), this.GetCoyDetailsAsync(token), GetData(token));
    }

    /// <summary>
    /// Lets the save button re-check CanSave as well as the base commands.
    /// </summary>
    public override void RaiseCommandChanges()
    {
      _saveCommand?.RaiseCanExecuteChanged();
      base.RaiseCommandChanges();
    }


    /// <summary>
    /// A cancelled request leaves AccountingCompany unchanged.
    /// </summary>
    private async Task GetCoyDetailsAsync(CancellationToken token)
    {
      AddIsBusy();
      try
      {
        AccountingCompany = await (VMService.DataService.AccountsServiceCoreAPI).GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest()
        {
          AccountingCompanyId = _coyId,
          IsCalledFromAP = false
        }, token);
      }
      catch (OperationCanceledException) { }
      finally
      {
        RemoveIsBusy();
      }
    }

    /// <summary>
    /// When the request is cancelled or returns nothing, Details stays null and no locations are
    /// added.
    /// </summary>
    private async Task GetItemDetailsAsync(CancellationToken token)
    {
      InventoryMovementDetails detail = null;
      AddIsBusy();
      try
      {
        detail = await VMService.DataService.PurchasingDataserviceAPI.GetInventoryMovementDetailsByProduct(new GetInventoryMovementDetailsByProductRequest()
        {
          EpiId = _itemId
        }, token);
      }
      catch (OperationCanceledException) { }
      finally
      {
        RemoveIsBusy();
      }

      if (detail != null)
      {
        Details = new InventoryMovementDetailsViewModel(detail, NavigationContext);
        // Both the Details and the dialog copies of the warehouse flag get the same value in one
        // chained assignment.
        Details.IsWareHouseEnabled = IsWarehouseEnabled = VMService.ModuleService.GlobalSettings != null && VMService.ModuleService.GlobalSettings.PurchEnableWarehouseMgmt;
        // Any change in Details re-checks the save command.
        Details.PropertyChanged += this.Details_PropertyChanged;
        Details.SelectedReasonChanged += this.SelectedReasonChanged;
        // Locations get items only when the details have product locations and the collection was
        // created in Initialise.
        if (detail.ProductLocations != null && detail.ProductLocations.Any() && Locations != null)
        {
          Locations.AddRange(detail.ProductLocations.Select(x => new InventoryLocationDetailsViewModel(NavigationContext, x, _isMovementIn)));
          Locations.ForEach(x =>
          {
            x.PropertyChanged += Location_PropertyChanged;
            // Each location starts with its new quantity equal to its current quantity, that is,
            // with no movement.
            x.NewQuantity = x.CurrentQuantity;
            // A quantity change on any location reprices the movement through CalculateUnitCost.
            x.QuantityChanged = this.CalculateUnitCost;
          });
        }
      }
    }

    private void Location_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      RaiseCommandChanges();
    }

    private void Details_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      this.RaiseCommandChanges();
    }

    /// <summary>
    /// Asks for reasons flagged as receipts for a movement in and as issues for a movement out.
    /// </summary>
    private async Task GetReasonsAsync(CancellationToken token)
    {
      List<InventoryHistoryAttribute> attribute = new List<InventoryHistoryAttribute>();
      if (_isMovementIn)
      {
        attribute.Add(InventoryHistoryAttribute.Receipts);
      }
      else
      {
        attribute.Add(InventoryHistoryAttribute.Issues);
      }

      List<InventoryHistoryReason> reasons = null;
      AddIsBusy();
      try
      {
        reasons = await VMService.DataService.PurchasingDataserviceAPI.GetInventoryHistoryReasonsByAttribute(new GetInventoryHistoryReasonsByAttributeRequest()
        {
          CoyId = _coyId,
          InventoryHistoryAttributes = attribute
        }, token);
      }
      catch (OperationCanceledException) { }
      finally
      {
        RemoveIsBusy();
      }
      // A cancelled or empty response leaves the reason list as it was.
      if (reasons != null)
      {
        Reasons.AddRange(reasons);
      }
    }

    /// <summary>
    /// Checks run in order: at least one location, at least one nonzero quantity change, then
    /// per-location, Details and dialog validation. Any failure stops the save.
    /// </summary>
    private async void Save()
    {
      if (Locations == null || !Locations.Any())
      {
        VMService.DialogService.AlertOnUI(MessageType.ValidationMessage, "Atleast one location is mandatory for movement");
        return;
      }

      // For example, if every location has ChangedQuantity 0, the user sees "Quantity must be
      // greater than zero" and nothing is sent.
      if (Locations.All(x => x.ChangedQuantity == 0))
      {
        VMService.DialogService.AlertOnUI(MessageType.ValidationMessage, "Quantity must be greater than zero");
        return;
      }

      bool isValid = true;
      // Once one location fails, the && short-circuits and Validate is not called on the remaining
      // locations.
      Locations.ForEach(x => isValid = isValid && x.Validate());
      // Details must exist and validate; its SelectedReason is then read in PrepareDataForSave.
      if ((Details != null && Details.Validate()) && isValid && this.Validate())
      {
        PrepareDataForSave();
        await SaveAsync(GetCurrentCancellationToken());
        // Runs after SaveAsync completes, whether the save succeeded or failed.
        CloseAfterSave();
      }
    }

    /// <summary>
    /// Sends Details.Entity as PrepareDataForSave left it; a cancelled request leaves result null
    /// and is reported as a failure.
    /// </summary>
    private async Task SaveAsync(CancellationToken token)
    {
      UpdateResponse<string> result = null;

      AddIsBusy();
      try
      {
        result = await VMService.DataService.PurchasingDataserviceAPI.SaveInventoryMovementDetails(Details.Entity, token);
      }
      catch (OperationCanceledException) { }
      finally
      {
        RemoveIsBusy();
      }
      if (result != null)
      {
        // A non-blank result is the generated voucher number; the document is uploaded under it
        // before the user is told the number.
        if (!string.IsNullOrWhiteSpace(result.Result))
        {
          await this.UploadVocuherDocument(result.Result);
          VMService.DialogService.Alert(string.Format("Voucher number {0} generated.", result.Result));
        }
        VMService.DialogService.AlertOnUI(MessageType.InformationMessage, "Inventory details saved successfully.");
        // The parent refresh runs on any non-null result, with or without a voucher number.
        _refreshParent?.Invoke();
      }
      else
      {
        VMService.DialogService.AlertOnUI(MessageType.ErrorMessage, "Inventory details save failed.");
      }
    }

    /// <summary>
    /// Does nothing unless a file name was accepted; the upload sends the full path from
    /// _openDialog and the short name from UploadFileName.
    /// </summary>
    private async Task UploadVocuherDocument(string voucherNumber)
    {
      if (!string.IsNullOrWhiteSpace(UploadFileName))
      {
        CloudEntityExtensionDetail extDetail = null;
        // Extensions are compared case-insensitively; when none matches, extDetail stays null and
        // is passed as null.
        if (_cloudExtensionDetails != null && _cloudExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(UploadFileName).Extension.ToLower()))
        {
          extDetail = _cloudExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(UploadFileName).Extension.ToLower());
        }
        AddIsBusy();
        try
        {
          // The response is not inspected; only cancellation is caught.
          var response = await VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(new CloudFileRequestNew() { CoyId = _coyId }, voucherNumber, _openDialog.FileName, this.UploadFileName, false, extDetail, GetCurrentCancellationToken());
        }
        catch (OperationCanceledException) { }
        finally
        {
          RemoveIsBusy();
        }
      }
    }

    /// <summary>
    /// Requires Details.SelectedReason to be set; its id, attribute, credit and debit accounts and
    /// description are copied into Details.
    /// </summary>
    private void PrepareDataForSave()
    {
      Details.InventoryHistoryReasonId = Details.SelectedReason.IhrId;
      Details.Attribute = Details.SelectedReason.Attribute;
      Details.CrAccountId = Details.SelectedReason.CrAccId;
      Details.DrAccountId = Details.SelectedReason.DrAccId;
      Details.InventoryHistoryDescription = Details.SelectedReason.IhrDescription;
      // The entity's location list is emptied or created so that only this save's changed
      // locations are sent.
      if (Details.Entity.ProductLocations == null)
      {
        Details.Entity.ProductLocations = new List<InventoryLocationDetails>();
      }
      else
      {
        Details.Entity.ProductLocations.Clear();
      }
      // Each auxiliary is sent twice, as short code and as id, both taken from the same Details
      // value.
      this.Details.Entity.AccAuxiliaries = new AuxiliaryDetail()
      {
        Aux7ShortCode = Details.Aux7Id,
        Aux8ShortCode = Details.Aux8Id,
        Aux9ShortCode = Details.Aux9Id,
        DepartmentShortCode = Details.DepartmentId,
        EmployeeShortCode = Details.EmployeeId,
        ProjectShortCode = Details.ProjectId,
        GroupShortCode = Details.GroupId,
        ExpenseShortCode = Details.ExpenseId,
        Hfmc1ShortCode = Details.HfmC1,
        Hfmc3ShortCode = Details.HfmC3,
        EntityVesselShortCode = Details.EntityVesselId,
        Aux7Id = Details.Aux7Id,
        Aux8Id = Details.Aux8Id,
        Aux9Id = Details.Aux9Id,
        DepartmentId = Details.DepartmentId,
        EmployeeId = Details.EmployeeId,
        ProjectId = Details.ProjectId,
        GroupId = Details.GroupId,
        ExpenseId = Details.ExpenseId,
        Hfmc1Id = Details.HfmC1,
        Hfmc3Id = Details.HfmC3,
        EntityVesselId = Details.EntityVesselId
      };


      // Only locations that were edited and have a nonzero change are included.
      foreach (var location in Locations.Where(x => x.IsDirty && x.ChangedQuantity != 0))
      {
        // Outgoing movements are sent as negative quantities: a change of 3 is sent as 3 for a
        // movement in and as -3 for a movement out.
        location.ChangedQuantity = IsMovementIn ? location.ChangedQuantity : location.ChangedQuantity * -1;
        Details.Entity.ProductLocations.Add(location.Entity);
      }
    }

    /// <summary>
    /// Save is enabled only when the navigation context has unsaved changes and no load or save is
    /// running.
    /// </summary>
    private bool CanSave()
    {
      return NavigationContext != null && NavigationContext.IsDirty && !IsBusy;
    }
    #endregion

    #region Screen Flow


    /// <summary>
    /// Runs when the reason changes in the list or in Details; it updates the reason id, resets
    /// auxiliaries and creates office or vessel lookups the reason needs.
    /// </summary>
    private void SelectedReasonChanged(InventoryHistoryReason selectedItem)
    {
      if (Details != null)
      {
        Details.InventoryHistoryReasonId = selectedItem?.IhrId;
      }

      // Clearing the reason also clears a chosen warehouse company when warehouse management is
      // on.
      if (selectedItem == null && Details.IsWareHouseEnabled && CompanyLookup.SelectedItem != null)
      {
        CompanyLookup.SelectedItem = null;
      }

      // Rebuilds every auxiliary lookup and refetches the flags for the new reason's account.
      AccountCode_SelectionChanged();

      // The office lookup is created once; later reasons that need an office reuse it and keep its
      // selection.
      if (Details.IsOffReq && CompanyLookupOff == null)
      {
        InitialiseOfficeCompanyLookup();
      }

      if (Details.IsVesReq && VesselLookupControl == null)
      {
        // The vessel lookup lists vessels in purchasing management and shows purchasing date
        // columns.
        VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, this.VesselLookupControl_SelectedItemChanged, new VesselLookupParameter() { ShowPurchasingDateColumns = true, IsVesselsInPurchasingManagement = true }, false);
      }
    }

    /// <summary>
    /// Stores both the vessel id and that vessel's accounting company; clearing the selection
    /// clears both.
    /// </summary>
    private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
    {
      if (selectedItem != null)
      {
        Details.VesId = selectedItem.Entity.VesselId;
        Details.CoyIdVes = selectedItem.Entity.AccountingCompanyId;
      }
      else
      {
        Details.VesId = null;
        Details.CoyIdVes = null;
      }
    }



    #region Initialized all Aux code General Lookup
    /// <summary>
    /// Creates a fresh lookup for every auxiliary kind, scoped to the given company. The handler
    /// names differ from the lookups they serve: Seasonal handles Expense, Nationality handles
    /// Aux7, Rank handles Aux8, Vessel handles Group, General1 handles Department and General3
    /// handles Project.
    /// </summary>
    private void InitializeAllAuxCodeLookUp(string coyId)
    {
      EntityVesselLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.EntityVessel, coyId, this.RaiseEntityVesselAuxilaryValueChanged, false);
      ExpenseAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.ExpenseAuxiliary, coyId, this.RaiseSeasonalAuxilaryValueChanged, false);
      Aux7Lookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Aux7, coyId, this.RaiseNationalityAuxilaryValueChanged, false);
      Aux8Lookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Aux8, coyId, this.RaiseRankAuxilaryValueChanged, false);
      GroupLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Group, coyId, this.RaiseVesselAuxilaryValueChanged, false);
      DepartmentLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.General1, coyId, this.RaiseGeneral1AuxilaryValueChanged, false);
      ProjectLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.General3, coyId, this.RaiseGeneral3AuxilaryValueChanged, false);
      EmployeeLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Employee, coyId, this.RaiseEmployeeAuxilaryValueChanged, false);
      Aux9Lookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Aux9, coyId, this.RaiseAux9AuxilaryValueChanged, false);
      HfmC1Lookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Hfmc1, coyId, this.RaiseHfmC1AuxilaryValueChanged, false);
      HfmC3Lookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Hfmc3, coyId, this.RaiseHfmC3AuxilaryValueChanged, false);
    }

    /// <summary>
    /// Every auxiliary handler follows the same pattern: when the account's flag for its kind is
    /// true, Details receives the lookup's selected short code, or null when nothing is selected;
    /// otherwise the value is cleared. Each ends by re-checking the commands.
    /// </summary>
    private void RaiseHfmC1AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
    {
      // A null Hfmc1 flag counts as false here through ?? false.
      if (Details != null && Details.ApplicableAuxFlags != null && (Details.ApplicableAuxFlags.Hfmc1 ?? false))
      {
        if (HfmC1Lookup != null && HfmC1Lookup.SelectedItem != null && HfmC1Lookup.SelectedItem.Entity != null)
        {
          Details.HfmC1 = HfmC1Lookup.SelectedItem.Entity.ShortCode;
        }
        else
        {
          Details.HfmC1 = null;
        }
      }
      else
      {
        if (Details != null)
        {
          Details.HfmC1 = null;
        }

      }
      RaiseCommandChanges();
    }

    private void RaiseHfmC3AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
    {
      // A null Hfmc3 flag counts as false, as for Hfmc1.
      if (Details != null && Details.ApplicableAuxFlags != null && (Details.ApplicableAuxFlags.Hfmc3 ?? false))
      {
        if (HfmC3Lookup != null && HfmC3Lookup.SelectedItem != null && HfmC3Lookup.SelectedItem.Entity != null)
        {
          Details.HfmC3 = HfmC3Lookup.SelectedItem.Entity.ShortCode;
        }
        else
        {
          Details.HfmC3 = null;
        }
      }
      else
      {
        if (Details != null)
        {
          Details.HfmC3 = null;
        }

      }
      RaiseCommandChanges();
    }

    private void RaiseAux9AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
    {
      // This check and those in the handlers below read the nullable flag through .Value rather
      // than ?? false.
      if (Details != null && Details.ApplicableAuxFlags != null && Details.ApplicableAuxFlags.Aux9.Value)
      {
        if (Aux9Lookup != null && Aux9Lookup.SelectedItem != null && Aux9Lookup.SelectedItem.Entity != null)
        {
          Details.Aux9Id = Aux9Lookup.SelectedItem.Entity.ShortCode;
        }
        else
        {
          Details.Aux9Id = null;
        }
      }
      else
      {
        if (Details != null)
        {
          Details.Aux9Id = null;
        }
      }
      RaiseCommandChanges();
    }

    /// <summary>
    /// Keeps Details.EmployeeId in step with the employee lookup while the account allows it.
    /// </summary>
    private void RaiseEmployeeAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
    {
      if (Details != null && Details.ApplicableAuxFlags != null && Details.ApplicableAuxFlags.Employee.Value)
      {
        if (EmployeeLookup != null && EmployeeLookup.SelectedItem != null && EmployeeLookup.SelectedItem.Entity != null)
        {
          Details.EmployeeId = EmployeeLookup.SelectedItem.Entity.ShortCode;
        }
        else
        {
          Details.EmployeeId = null;
        }
      }
      else
      {
        if (Details != null)
        {
          Details.EmployeeId = null;
        }
      }
      RaiseCommandChanges();
    }

    /// <summary>
    /// Writes to EntityVesselId, which is separate from the VesId set by the vessel lookup.
    /// </summary>
    private void RaiseEntityVesselAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
    {
      if (Details != null && Details.ApplicableAuxFlags != null && Details.ApplicableAuxFlags.Vessel.Value)
      {
        if (EntityVesselLookup != null && EntityVesselLookup.SelectedItem != null && EntityVesselLookup.SelectedItem.Entity != null)
        {
          Details.EntityVesselId = EntityVesselLookup.SelectedItem.Entity.ShortCode;
        }
        else
        {
          Details.EntityVesselId = null;
        }
      }
      else
      {
        if (Details != null)
        {
          Details.EntityVesselId = null;
        }
      }
      RaiseCommandChanges();
    }

    private void RaiseRankAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
    {
      if (Details != null && Details.ApplicableAuxFlags != null && Details.ApplicableAuxFlags.Aux8.Value)
      {
        if (Aux8Lookup != null && Aux8Lookup.SelectedItem != null && Aux8Lookup.SelectedItem.Entity != null)
        {
          Details.Aux8Id = Aux8Lookup.SelectedItem.Entity.ShortCode;
        }
        else
        {
          Details.Aux8Id = null;
        }
      }
      else
      {
        if (Details != null)
        {
          Details.Aux8Id = null;
        }

      }
      RaiseCommandChanges();
    }

    /// <summary>
    /// Feeds the group auxiliary in spite of its name.
    /// </summary>
    private void RaiseVesselAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
    {
      if (Details != null && Details.ApplicableAuxFlags != null && Details.ApplicableAuxFlags.Group.Value)
      {
        if (GroupLookup != null && GroupLookup.SelectedItem != null && GroupLookup.SelectedItem.Entity != null)
        {
          Details.GroupId = GroupLookup.SelectedItem.Entity.ShortCode;
        }
        else
        {
          Details.GroupId = null;
        }
      }
      else
      {
        if (Details != null)
        {
          Details.GroupId = null;
        }
      }
      RaiseCommandChanges();
    }

    /// <summary>
    /// Feeds the department auxiliary, which is created with the General1 kind.
    /// </summary>
    private void RaiseGeneral1AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
    {
      if (Details != null && Details.ApplicableAuxFlags != null && Details.ApplicableAuxFlags.Department.Value)
      {
        if (DepartmentLookup != null && DepartmentLookup.SelectedItem != null && DepartmentLookup.SelectedItem.Entity != null)
        {
          Details.DepartmentId = DepartmentLookup.SelectedItem.Entity.ShortCode;
        }
        else
        {
          Details.DepartmentId = null;
        }
      }
      else
      {
        if (Details != null)
        {
          Details.DepartmentId = null;
        }

      }
      RaiseCommandChanges();
    }

    /// <summary>
    /// Feeds the project auxiliary, which is created with the General3 kind.
    /// </summary>
    private void RaiseGeneral3AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
    {
      if (Details != null && Details.ApplicableAuxFlags != null && Details.ApplicableAuxFlags.Project.Value)
      {
        if (ProjectLookup != null && ProjectLookup.SelectedItem != null && ProjectLookup.SelectedItem.Entity != null)
        {
          Details.ProjectId = ProjectLookup.SelectedItem.Entity.ShortCode;
        }
        else
        {
          Details.ProjectId = null;
        }
      }
      else
      {
        if (Details != null)
        {
          Details.ProjectId = null;
        }

      }
      RaiseCommandChanges();
    }

    /// <summary>
    /// Feeds the Aux7 auxiliary.
    /// </summary>
    private void RaiseNationalityAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
    {
      if (Details != null && Details.ApplicableAuxFlags != null && Details.ApplicableAuxFlags.Aux7.Value)
      {
        if (Aux7Lookup != null && Aux7Lookup.SelectedItem != null && Aux7Lookup.SelectedItem.Entity != null)
        {
          Details.Aux7Id = Aux7Lookup.SelectedItem.Entity.ShortCode;
        }
        else
        {
          Details.Aux7Id = null;
        }
      }
      else
      {
        if (Details != null)
        {
          Details.Aux7Id = null;
        }
      }
      RaiseCommandChanges();
    }

    /// <summary>
    /// Feeds the expense auxiliary.
    /// </summary>
    private void RaiseSeasonalAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
    {
      if (Details != null && Details.ApplicableAuxFlags != null && Details.ApplicableAuxFlags.Expense.Value)
      {
        if (ExpenseAuxLookup != null && ExpenseAuxLookup.SelectedItem != null && ExpenseAuxLookup.SelectedItem.Entity != null)
        {
          Details.ExpenseId = ExpenseAuxLookup.SelectedItem.Entity.ShortCode;
        }
        else
        {
          Details.ExpenseId = null;
        }
      }
      else
      {
        if (Details != null)
        {
          Details.ExpenseId = null;
        }
      }
      RaiseCommandChanges();
    }



    #endregion
    private void OrderDetailsChanged(object sender, PropertyChangedEventArgs e)
    {
      RaiseCommandChanges();
    }

    /// <summary>
    /// New lookups replace the old ones, so previously chosen auxiliary codes are dropped; the flag
    /// fetch is started without being awaited.
    /// </summary>
    private void AccountCode_SelectionChanged()
    {
      RaiseCommandChanges();
      this.InitializeAllAuxCodeLookUp(_coyId);
      var t = this.GetAuxCodeDetails();
    }

    /// <summary>
    /// Flags are requested only when the selected reason has both a credit and a debit account;
    /// otherwise they are cleared and no auxiliary applies.
    /// </summary>
    private async Task GetAuxCodeDetails()
    {
      // This reads Details.SelectedReason, so it runs only after GetItemDetailsAsync has built
      // Details.
      if (Reasons != null && Details.SelectedReason != null && !string.IsNullOrWhiteSpace(Details.SelectedReason.CrAccId) && !string.IsNullOrWhiteSpace(Details.SelectedReason.DrAccId))
      {
        // A movement in uses the reason's credit account, and a movement out uses its debit
        // account.
        string accId = IsMovementIn ? Details.SelectedReason.CrAccId : Details.SelectedReason.DrAccId;
        AddIsBusy();
        // Replacing the current token means a newer reason change supersedes an earlier flag
        // request that is still running.
        ReleaseCurrentCancelationToken();
        var token = CreateCurrentCancelationToken();
        AuxiliarySearchRequest request = new AuxiliarySearchRequest() { AccountId = accId, AccountingCompanyId = _coyId };
        try
        {
          this.Details.ApplicableAuxFlags = await VMService.DataService.AccountsServiceCoreAPI.GetAuxiliaryByAccountCode(request, token);
        }
        catch (OperationCanceledException) { }
        finally
        {
          RemoveIsBusy();
        }
      }
      else
      {
        Details.ApplicableAuxFlags = null;
      }
      // For example, flags with only Project true give true; all flags null or false give false.
      this.IsAuxillaryApplicable = Details.ApplicableAuxFlags != null && (Details.ApplicableAuxFlags.Vessel == true || Details.ApplicableAuxFlags.Department == true || Details.ApplicableAuxFlags.Expense == true || Details.ApplicableAuxFlags.Group == true || Details.ApplicableAuxFlags.Project == true || Details.ApplicableAuxFlags.Aux7 == true || Details.ApplicableAuxFlags.Aux8 == true || Details.ApplicableAuxFlags.Employee == true || Details.ApplicableAuxFlags.Aux9 == true || Details.ApplicableAuxFlags.Hfmc1 == true || Details.ApplicableAuxFlags.Hfmc3 == true);
      RaiseCommandChanges();
    }

    /// <summary>
    /// Office lookups cover office and vessel companies. The lookup is stored in CompanyLookupOff and
    /// reports changes through the office handler.
    /// </summary>
    private void InitialiseOfficeCompanyLookup()
    {
      List<CompanyTypeEnum> coyList = new List<CompanyTypeEnum>() {
                CompanyTypeEnum.Office,
                CompanyTypeEnum.Vessel
            };

      CompanyLookupParameters lookupParameter = new CompanyLookupParameters()
      {
        CompanyTypes = coyList,
        ShowCurrency = true,
        ShowCredit = false
      };
      CompanyLookupOff = new CompanyLookupControlViewModel(NavigationContext, lookupParameter, this.CompanyLookupOff_SelectedItemChanged, false);
    }

    /// <summary>
    /// A null selection clears the office id through the null-conditional operator.
    /// </summary>
    private void CompanyLookupOff_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
    {
      if (Details != null)
      {
        Details.OfficeId = selectedItem?.Entity.CompanyId;
      }
      else
      {
        Details.OfficeId = null;
      }
    }
    #endregion

    #region Methods

    /// <summary>
    /// Loads the stock cost layers that CalculateUnitCost walks; a cancelled request leaves them
    /// unchanged.
    /// </summary>
    private async Task GetData(CancellationToken token)
    {
      AddIsBusy();
      try
      {
        _stockDetails = await VMService.DataService.PurchasingDataserviceAPI.GetEntityInventoryAvailableQuantityAndCost(new EntityStockDetailsRequest() { EpiId = _itemId }, token);
      }
      catch (OperationCanceledException) { }
      finally
      {
        RemoveIsBusy();
      }
    }

    /// <summary>
    /// Prices an outgoing quantity by consuming the stock cost layers in the order returned,
    /// skipping empty layers, and stores the rounded average in Details.UnitCost.
    /// </summary>
    private void CalculateUnitCost(InventoryLocationDetailsViewModel location)
    {
      // Incoming movements keep their unit cost as entered.
      if (_isMovementIn) return;
      decimal totalAmount = 0;
      decimal totalQty = 0;
      int quantityToConsider = location.ChangedQuantity;
      // Needs _stockDetails to have been loaded by GetData.
      foreach (var item in _stockDetails.Where(x => x.Quantity > 0))
      {
        // Each layer contributes its unit cost times the smaller of its quantity and what is still
        // needed. For example, layers of 5 at 10 and 10 at 12 with a change of 8 give 50 plus 3
        // times 12, which is 86.
        totalAmount = totalAmount + ((item.UnitCost.Value) * (quantityToConsider >= item.Quantity ? item.Quantity : quantityToConsider));
        // The remainder goes to zero or below once the current layer covers it, which ends the
        // loop.
        quantityToConsider = quantityToConsider - item.Quantity;
        if (quantityToConsider <= 0)
        {
          break;
        }
      }
      // Continuing the example, 86 / 8 rounds to 10.75. A zero or negative change leaves the unit
      // cost unchanged.
      if (location.ChangedQuantity > 0) Details.UnitCost = Math.Round(totalAmount / location.ChangedQuantity, 2);
    }
    /// <summary>
    /// Shows a file picker and validates the chosen file. While a dialog object remains, the
    /// allowed extensions are then loaded and the file is validated again against them.
    /// </summary>
    private async void OpenFile()
    {
      _openDialog = new OpenFileDialog();
      _openDialog.Title = "Select File to Upload";
      _openDialog.Filter = this.fileFilters;
      // ShowDialog blocks until the user closes the picker.
      DialogResult result = _openDialog.ShowDialog();
      if (result == DialogResult.OK)
      {
        // Replaces _openDialog with a new dialog holding the chosen path, or sets it to null if
        // the file is rejected.
        this.OpenFileWithDrag(_openDialog.FileName);
      }
      // This also runs when the picker was cancelled, with the dialog's empty file name.
      if (_openDialog != null)
      {
        var t = this.OpenFileAsync(_openDialog.FileName);
      }
    }


    /// <summary>
    /// Loads the allowed extensions for upload and builds a file filter string from them.
    /// </summary>
    private async Task GetAllowedExtension()
    {
      var token = GetCurrentCancellationToken();
      AddIsBusy();
      try
      {
        _cloudExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("GLAS00000031", null, token);
      }
      catch (OperationCanceledException) { }
      finally
      {
        RemoveIsBusy();
      }


      // With no extensions returned, no filter string is built.
      if (_cloudExtensionDetails != null && _cloudExtensionDetails.Any())
      {
        string fileFilters = string.Empty;
        List<string> allFileFilters = new List<string>();

        // For example, entries named PDF for .pdf and Image for .png give "PDF|*.pdf|Image|*.png|"
        // and the patterns *.pdf and *.png.
        foreach (var item in _cloudExtensionDetails)
        {
          allFileFilters.Add('*' + item.DetExtension);
          fileFilters = fileFilters + item.DetName + "|*" + item.DetExtension + "|";
        }
        // Trimming removes the trailing separator, leaving "PDF|*.pdf|Image|*.png".
        fileFilters = fileFilters.Trim(new char[] { '|' });
        if (allFileFilters != null && allFileFilters.Any())
        {
          // Adds a combined entry, giving "...|All Files|*.pdf;*.png".
          fileFilters = fileFilters + "|All Files|" + string.Join(";", allFileFilters);
        }
      }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Path of the file being validated; OpenFileWithDrag sets it before OnInvoiceFileNameChanged
    /// reads it.
    /// </summary>
    private string filePath;

    /// <summary>
    /// Used for both picked and dropped files: records the path, validates it, and either shows its
    /// short name or rejects it.
    /// </summary>
    private void OpenFileWithDrag(string fileName)
    {
      _openDialog = new OpenFileDialog() { FileName = fileName };
      filePath = fileName;
      // filePath must be assigned first, because the validation reads the extension and size from
      // it.
      if (OnInvoiceFileNameChanged(fileName))
      {
        UploadFileName = Path.GetFileName(fileName);
      }
      else
      {
        this.RejectDocumentAction();
      }
    }

    /// <summary>
    /// Returns true for a blank name, since every check is skipped. Otherwise the file needs an
    /// extension, a nonzero size and a size within the limit for its extension; any failure shows
    /// the collected message and returns false.
    /// </summary>
    private bool OnInvoiceFileNameChanged(string fileName)
    {
      string accumulatedError = string.Empty;
      bool isvalid = true;
      if (!string.IsNullOrWhiteSpace(fileName))
      {
        // A path without an extension is rejected without any size check.
        if (string.IsNullOrEmpty(Path.GetExtension(filePath)))
        {
          accumulatedError += string.Format("File {0} is not a acceptable type!", filePath);
          isvalid = false;
        }

        if (!string.IsNullOrEmpty(Path.GetExtension(filePath)))
        {
          // Size in megabytes, using 1048576 bytes per megabyte.
          var fileSizeInMegabyte = new FileInfo(filePath).Length / 1048576.0;
          // The limit is 10 MB unless the extension's own limit is found below.
          var maxUploadSizeInMB = 10d;
          if (_cloudExtensionDetails != null && _cloudExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(fileName).Extension.ToLower()))
          {
            CloudEntityExtensionDetail extensionDetail = _cloudExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(fileName).Extension.ToLower());
            if (extensionDetail != null)
            {
              // The per-extension limit is held in bytes; for example, 5242880 becomes 5 MB.
              maxUploadSizeInMB = extensionDetail.CteMaxUploadSize / 1048576.0;
            }
          }
          // For example, a 15 MB file over a 10 MB limit reports "greater than 10 MB"; a file at
          // or under the limit passes unless it is empty.
          if (fileSizeInMegabyte > maxUploadSizeInMB)
          {
            accumulatedError += string.Format("File {0} is greater than {1} MB!", fileName, Math.Round(maxUploadSizeInMB, 2)) + Environment.NewLine;
            isvalid = false;
          }
          else if (fileSizeInMegabyte <= 0)
          {
            accumulatedError += string.Format("File {0} is a 0 byte file!", fileName);
            isvalid = false;
          }
        }
      }

      // A failure with no message returns false without showing an alert.
      if (isvalid)
      {
        return isvalid;
      }
      else if (!string.IsNullOrWhiteSpace(accumulatedError))
      {
        ServiceLocator.Current.GetInstance<IViewModelService>().DialogService.AlertOnUI(MessageType.ErrorMessage, accumulatedError);
        return false;
      }
      return isvalid;
    }

    /// <summary>
    /// Clears the shown name and the stored dialog so no upload happens after save.
    /// </summary>
    private void RejectDocumentAction()
    {
      UploadFileName = null;
      this._openDialog = null;
    }

    private void _openDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
    {
    }
    /// <summary>
    /// Makes sure the extension limits are loaded before the file is checked, so validation uses
    /// them.
    /// </summary>
    private async Task OpenFileAsync(string fileName)
    {
      await this.GetAllowedExtension();
      OpenFileWithDrag(fileName);

    }

    /// <summary>
    /// Marks the drop as handled and accepts only file drops.
    /// </summary>
    private void DropFile(DragEventArgs drgevent)
    {
      drgevent.Handled = true;
      if (drgevent.Data.GetDataPresent(System.Windows.DataFormats.FileDrop))
      {
        var filesArray = (string[])drgevent.Data.GetData(System.Windows.DataFormats.FileDrop);
        // Only the first dropped file is used; validation runs asynchronously without being
        // awaited.
        OpenFileAsync(filesArray[0]);
      }
    }
    #endregion

    #region Commands
    private RelayCommand _saveCommand;
    /// <summary>
    /// Created lazily; CanSave is re-checked when RaiseCommandChanges is called.
    /// </summary>
    public RelayCommand SaveCommand
    {
      get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
    }


    private RelayCommand _openFileCommand;
    /// <summary>
    /// Opens the file picker through OpenFile; it has no can-execute check.
    /// </summary>
    public RelayCommand OpenFileCommand
    {
      get { return _openFileCommand ?? (_openFileCommand = new RelayCommand(OpenFile)); }
    }

    private RelayCommand<DragEventArgs> _dropFileCommand;

    /// <summary>
    /// Receives the drag event from the view and passes it to DropFile.
    /// </summary>
    public RelayCommand<DragEventArgs> DropFileCommand
    {
      get { return _dropFileCommand ?? (_dropFileCommand = new RelayCommand<DragEventArgs>(DropFile)); }
    }

    #endregion

    #region Cleanup

    /// <summary>
    /// Cleans up and releases the child view models and lookups this dialog created, and drops its
    /// commands and loaded data before the base cleanup.
    /// </summary>
    public override void Cleanup()
    {
      if (_details != null)
      {
        _details.Cleanup();
        _details = null;
      }

      if (_reasons != null)
      {
        _reasons.Cleanup();
        _reasons = null;
      }

      if (_locations != null)
      {
        _locations.Cleanup();
        _locations = null;
      }

      if (_accountingCompany != null)
      {
        _accountingCompany = null;
      }

      _saveCommand = null;

      if (_companyLookup != null)
      {
        _companyLookup.Cleanup();
        _companyLookup = null;
      }

      if (_vesselLookupControl != null)
      {
        _vesselLookupControl.Cleanup();
        _vesselLookupControl = null;
      }

      if (_companyLookupOff != null)
      {
        _companyLookupOff.Cleanup();
        _companyLookupOff = null;
      }

      if (_stockDetails != null)
      {
        _stockDetails = null;
      }

      _openFileCommand = null;
      _dropFileCommand = null;

      base.Cleanup();
    }
    #endregion
  }
}
