/*
 * Runs a screen that changes the account code on one purchase order and edits the auxiliary codes
 * that go with it. Refresh reads the company, vessel, previous account and order number from a
 * parameter dictionary, then builds seven auxiliary lookups, an account-code lookup and a fresh
 * request object, PurchOrderDetails. Picking an account code copies its identifier into the
 * request and starts a service call for the auxiliary flags of that account. The flags decide
 * which auxiliary callbacks may write a selected identifier into the request and which must clear
 * their field. Save validates and sends the request, and a successful save clears every dirty
 * marker, broadcasts an update message and closes the screen. Refresh must run first, because
 * until then the lookups and PurchOrderDetails are null and every handler skips its work.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.Start.AccountCodeChange
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Threading.Tasks;
  using System.Windows;
  
  using GalaSoft.MvvmLight;
  using GalaSoft.MvvmLight.Command;
  using GalaSoft.MvvmLight.Messaging;
  using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
  using EvraTo.Framework.Common.Messaging;
  using EvraTo.Framework.Common.Model;
  using EvraTo.Framework.Common.Module.ViewModel.Lookups;
  using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
  using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
  using EvraTo.Framework.Common.ViewModel;
  using EvraTo.DataServices.Shared.Contracts.Accounts;
  using EvraTo.DataServices.Shared.Contracts;
  using EvraTo.DataServices.Shared.Enumerations.Accounts;
  
  using EvraTo.Framework.Common.Module.ViewModel.Data;
  
  /// <summary>
  /// PurchOrderDetails is the state shared by every handler here: the account callback, the seven
  /// auxiliary callbacks and the save all read or write it. Its ApplicableAuxFlags act as the gate
  /// for all auxiliary fields.
  /// </summary>
  public class ChangeAccountCodePOViewModel : BaseNavigationViewModel
  {
    #region Private Members
    /// <summary>
    /// No method in this class assigns a non-null value here, and Cleanup sets it to null. When it
    /// is non-null after a flag lookup, AllocateAuxCodeValues pushes its stored codes into the
    /// lookups; when it is null, the current lookup selections are re-checked instead.
    /// </summary>
    private AuxiliaryDetail _orderAuxiliaryDetail;
    private ChangeVesAccountCodeResponseViewModel _purchOrderDetails;
    private string _accountingCompanyId;
    private string _orderNumber;
    /// <summary>
    /// Filled only from the "VesselId" refresh parameter. The account-code lookup is built only
    /// when this and the company id are both non-blank.
    /// </summary>
    private string _vesselId; 
    /// <summary>
    /// Filled only from the "AccId" refresh parameter and copied into PurchOrderDetails.PrevAccId,
    /// so the request carries the account the order had before the change.
    /// </summary>
    private string _accId; 
    private AuxiliaryListLookupControlViewModel _insuranceClaimAuxLookup;
    private AuxiliaryListLookupControlViewModel _seasonalAuxLookup;
    private AuxiliaryListLookupControlViewModel _nationalityAuxLookup;
    private AuxiliaryListLookupControlViewModel _rankAuxLookup;
    private AuxiliaryListLookupControlViewModel _vesselAuxLookup;
    private AuxiliaryListLookupControlViewModel _general1AuxLookup;
    private AuxiliaryListLookupControlViewModel _general3AuxLookup;
    /// <summary>
    /// Recomputed after every flag lookup. It is true only when the flags object exists and at
    /// least one of its seven auxiliary flags is true.
    /// </summary>
    private bool _isAuxillaryApplicable;
    private AccountCodeLookupControlViewModel _accountLookupControl;
    
    /// <summary>
    /// Built on first read of SaveCommand. Cleanup sets it back to null, so a later read builds a
    /// new command.
    /// </summary>
    private RelayCommand _saveCommand;
    #endregion

    #region Public Properties

    public AuxiliaryDetail OrderAuxiliaryDetail 
    {
      get { 
        return _orderAuxiliaryDetail; 
      }
      set { 
        Set(() => OrderAuxiliaryDetail, ref _orderAuxiliaryDetail, value); 
      }
    }

    public ChangeVesAccountCodeResponseViewModel PurchOrderDetails 
    {
      get { 
        return _purchOrderDetails; 
      }
      set { 
        Set(() => PurchOrderDetails, ref _purchOrderDetails, value); 
      }
    }

    public string AccountingCompanyId 
    {
      get { 
        return _accountingCompanyId; 
      }
      set { 
        Set(() => AccountingCompanyId, ref _accountingCompanyId, value); 
      }
    }

    public string OrderNumber 
    {
      get { 
        return _orderNumber; 
      }
      set { 
        Set(() => OrderNumber, ref _orderNumber, value); 
      }
    }

    public AuxiliaryListLookupControlViewModel InsuranceClaimAuxLookup 
    {
      get { 
        return _insuranceClaimAuxLookup; 
      }
      set { 
        Set(() => InsuranceClaimAuxLookup, ref _insuranceClaimAuxLookup, value); 
      }
    }

    public AuxiliaryListLookupControlViewModel SeasonalAuxLookup 
    {
      get { 
        return _seasonalAuxLookup; 
      }
      set { 
        Set(() => SeasonalAuxLookup, ref _seasonalAuxLookup, value); 
      }
    }

    public AuxiliaryListLookupControlViewModel NationalityAuxLookup 
    {
      get { 
        return _nationalityAuxLookup; 
      }
      set { 
        Set(() => NationalityAuxLookup, ref _nationalityAuxLookup, value); 
      }
    }

    public AuxiliaryListLookupControlViewModel RankAuxLookup 
    {
      get { 
        return _rankAuxLookup; 
      }
      set { 
        Set(() => RankAuxLookup, ref _rankAuxLookup, value); 
      }
    }

    public AuxiliaryListLookupControlViewModel VesselAuxLookup 
    {
      get { 
        return _vesselAuxLookup; 
      }
      set { 
        Set(() => VesselAuxLookup, ref _vesselAuxLookup, value); 
      }
    }

    public AuxiliaryListLookupControlViewModel General1AuxLookup 
    {
      get { 
        return _general1AuxLookup; 
      }
      set { 
        Set(() => General1AuxLookup, ref _general1AuxLookup, value); 
      }
    }

    public AuxiliaryListLookupControlViewModel General3AuxLookup 
    {
      get { 
        return _general3AuxLookup; 
      }
      set { 
        Set(() => General3AuxLookup, ref _general3AuxLookup, value); 
      }
    }

    public bool IsAuxillaryApplicable 
    {
      get { 
        return _isAuxillaryApplicable; 
      }
      set { 
        Set(() => IsAuxillaryApplicable, ref _isAuxillaryApplicable, value); 
      }
    }

    public AccountCodeLookupControlViewModel AccountLookupControl 
    {
      get { 
        return _accountLookupControl; 
      }
      set { 
        Set(() => AccountLookupControl, ref _accountLookupControl, value); 
      }
    }

    public RelayCommand SaveCommand 
    {
      get { 
        // CanSave is evaluated again whenever RaiseCommandChanges calls RaiseCanExecuteChanged.
        return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); 
      }
    }

    #endregion

    #region Constructor

    public ChangeAccountCodePOViewModel()
      : base ("Account Code Change", "Account Code Change", null)
    {
    }
    #endregion

    #region Protected Methods

    /// <summary>
    /// Expects a Dictionary&lt;string, object&gt; with the optional keys "AccountingCompanyId",
    /// "VesselId", "AccId" and "OrderNo". A missing key leaves the earlier value in place. A null
    /// or non-dictionary parameter skips reading, and all lookups and the request are still rebuilt
    /// from the current fields.
    /// </summary>
    protected override void Refresh(object parameter)
    {
      Dictionary<string, object> paramList = null;
      if(parameter != null && parameter is Dictionary<string, object>)
      {
        paramList = parameter as Dictionary<string, object>;
        if(paramList != null)
        {
          if(paramList.ContainsKey("AccountingCompanyId"))
          {
            AccountingCompanyId = Convert.ToString(paramList["AccountingCompanyId"]);
          }

          if (paramList.ContainsKey("VesselId"))
          {
            _vesselId = Convert.ToString(paramList["VesselId"]);
          }

          if (paramList.ContainsKey("AccId"))
          {
            _accId = Convert.ToString(paramList["AccId"]);
          }
          if(paramList.ContainsKey("OrderNo"))
          {
            OrderNumber = Convert.ToString(paramList["OrderNo"]);
          }
        }
      }
      // This must come after the parameters are read, because each auxiliary lookup is built with
      // the AccountingCompanyId that is current at this point.
      InitializeAllAuxCodeLookUp();

      // Example: with company "C1" and a blank vessel, no new account lookup is built, so
      // AccountLookupControl keeps its earlier value, which is null on the first refresh.
      // GetAuxCodeDetails then treats the missing lookup as "no account" and clears the flags.
      if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_vesselId))
      {
        AccountLookupControl = new AccountCodeLookupControlViewModel(NavigationContext, this.AccountLookupControl_SelectedItemChanged, new AccountCodeLookupParameter() { VesselId = _vesselId, AccountingCompanyId = _accountingCompanyId, IsVesselsInPurchasingManagement = true });
      }

      // A new request object is created on every refresh, so edits from any earlier refresh are
      // not carried over.
      PurchOrderDetails = new ChangeVesAccountCodeResponseViewModel(NavigationContext);
      PurchOrderDetails.PrevAccId = _accId;
      
      PurchOrderDetails.CoyId = _accountingCompanyId;
      PurchOrderDetails.OrdOrderNo = _orderNumber;
      PurchOrderDetails.SetStartMarkDirty();
      // The handler is attached only after the setup assignments above, so those assignments never
      // reach Entity_PropertyChanged and do not mark the screen dirty.
      PurchOrderDetails.PropertyChanged += Entity_PropertyChanged;
    }

    /// <summary>
    /// Called by the account lookup whenever its selection changes. A null selection, or one with a
    /// null Entity, sets AccId to null. In both cases the flag lookup starts without being awaited,
    /// so this handler returns before the flags arrive.
    /// </summary>
    private void AccountLookupControl_SelectedItemChanged(BaseScrollItem<AccountLookupWrapper> selectedAccountCode)
    {
      if(PurchOrderDetails != null)
      {
        PurchOrderDetails.AccId = (selectedAccountCode != null && selectedAccountCode.Entity != null)? selectedAccountCode.Entity.Identifier : null;
      }
      var asyncTask = GetAuxCodeDetails();
    }

    /// <summary>
    /// Each lookup is bound to one Auxiliary kind, the current company and its own callback.
    /// Calling this again replaces all seven lookup properties with new instances.
    /// </summary>
    private void InitializeAllAuxCodeLookUp()
    {     
      InsuranceClaimAuxLookup = new AuxiliaryListLookupControlViewModel(this.NavigationContext, null, Auxiliary.Claims, AccountingCompanyId, RaiseInsuranceClaimAuxilaryValueChanged);
      SeasonalAuxLookup = new AuxiliaryListLookupControlViewModel(this.NavigationContext, null, Auxiliary.Seasonal, AccountingCompanyId, RaiseSeasonalAuxilaryValueChanged);
      NationalityAuxLookup = new AuxiliaryListLookupControlViewModel(this.NavigationContext, null, Auxiliary.Nationality, AccountingCompanyId, RaiseNationalityAuxilaryValueChanged);
      RankAuxLookup = new AuxiliaryListLookupControlViewModel(this.NavigationContext, null, Auxiliary.Rank, AccountingCompanyId, RaiseRankAuxilaryValueChanged);
      VesselAuxLookup = new AuxiliaryListLookupControlViewModel(this.NavigationContext, null, Auxiliary.Vessel, AccountingCompanyId, RaiseVesselAuxilaryValueChanged);
      General1AuxLookup = new AuxiliaryListLookupControlViewModel(this.NavigationContext, null, Auxiliary.General1, AccountingCompanyId, RaiseGeneral1AuxilaryValueChanged);
      General3AuxLookup = new AuxiliaryListLookupControlViewModel(this.NavigationContext, null, Auxiliary.General3, AccountingCompanyId, RaiseGeneral3AuxilaryValueChanged);
    }

    /// <summary>
    /// All seven auxiliary callbacks follow one rule. The order field takes the lookup's selected
    /// Identifier only when the flags exist and the matching flag is true; otherwise the field is
    /// cleared. The callback reads the lookup's SelectedItem and never its parameters, which is why
    /// GetAuxCodeDetails can call it with null. Example: with AuxNationality true and a selected
    /// entity whose Identifier is "N1", OrdNationality becomes "N1". If the flags are null,
    /// OrdNationality becomes null whatever is selected.
    /// </summary>
    private void RaiseNationalityAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
    {
      if (PurchOrderDetails != null && PurchOrderDetails.ApplicableAuxFlags != null && PurchOrderDetails.ApplicableAuxFlags.AuxNationality == true)
      {
        if (NationalityAuxLookup != null && NationalityAuxLookup.SelectedItem != null && NationalityAuxLookup.SelectedItem.Entity != null)
        {
          PurchOrderDetails.OrdNationality = NationalityAuxLookup.SelectedItem.Entity.Identifier;
        }
        else
        {
          PurchOrderDetails.OrdNationality = null;
        }
      }
      else
      {
        if (PurchOrderDetails != null)
        {
          PurchOrderDetails.OrdNationality = null;
        }
      }
      // Each callback refreshes SaveCommand's can-execute state, because writing to the request
      // may have changed whether it is dirty.
      RaiseCommandChanges();
    }

    /// <summary>
    /// Maps the Seasonal lookup and flag onto OrdSeasonal.
    /// </summary>
    private void RaiseSeasonalAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
    {
      if (PurchOrderDetails != null && PurchOrderDetails.ApplicableAuxFlags != null && PurchOrderDetails.ApplicableAuxFlags.AuxSeasonal == true)
      {
        if (SeasonalAuxLookup != null && SeasonalAuxLookup.SelectedItem != null && SeasonalAuxLookup.SelectedItem.Entity != null)
        {
          PurchOrderDetails.OrdSeasonal = SeasonalAuxLookup.SelectedItem.Entity.Identifier;
        }
        else
        {
          PurchOrderDetails.OrdSeasonal = null;
        }
      }
      else
      {
        if (PurchOrderDetails != null)
        {
          PurchOrderDetails.OrdSeasonal = null;
        }
      }
      RaiseCommandChanges();
    }

    /// <summary>
    /// Maps the Claims lookup and AuxClaims flag onto OrdClaims.
    /// </summary>
    private void RaiseInsuranceClaimAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
    {
      if (PurchOrderDetails != null && PurchOrderDetails.ApplicableAuxFlags != null && PurchOrderDetails.ApplicableAuxFlags.AuxClaims == true)
      {
        if (InsuranceClaimAuxLookup != null && InsuranceClaimAuxLookup.SelectedItem != null && InsuranceClaimAuxLookup.SelectedItem.Entity != null)
        {
          PurchOrderDetails.OrdClaims = InsuranceClaimAuxLookup.SelectedItem.Entity.Identifier;
        }
        else
        {
          PurchOrderDetails.OrdClaims = null;
        }
      }
      else
      {
        if (PurchOrderDetails != null)
        {
          PurchOrderDetails.OrdClaims = null;
        }
      }
      RaiseCommandChanges();
    }

    /// <summary>
    /// Maps the Rank lookup and flag onto OrdRank.
    /// </summary>
    private void RaiseRankAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
    {
      if (PurchOrderDetails != null && PurchOrderDetails.ApplicableAuxFlags != null && PurchOrderDetails.ApplicableAuxFlags.AuxRank == true)
      {
        if (RankAuxLookup != null && RankAuxLookup.SelectedItem != null && RankAuxLookup.SelectedItem.Entity != null)
        {
          PurchOrderDetails.OrdRank = RankAuxLookup.SelectedItem.Entity.Identifier;
        }
        else
        {
          PurchOrderDetails.OrdRank = null;
        }
      }
      else
      {
        if (PurchOrderDetails != null)
        {
          PurchOrderDetails.OrdRank = null;
        }
      }
      RaiseCommandChanges();
    }

    /// <summary>
    /// Maps the Vessel auxiliary lookup and flag onto OrdAuxvessel.
    /// </summary>
    private void RaiseVesselAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
    {
      if (PurchOrderDetails != null && PurchOrderDetails.ApplicableAuxFlags != null && PurchOrderDetails.ApplicableAuxFlags.AuxVessel == true)
      {
        if (VesselAuxLookup != null && VesselAuxLookup.SelectedItem != null && VesselAuxLookup.SelectedItem.Entity != null)
        {
          PurchOrderDetails.OrdAuxvessel = VesselAuxLookup.SelectedItem.Entity.Identifier;
        }
        else
        {
          PurchOrderDetails.OrdAuxvessel = null;
        }
      }
      else
      {
        if (PurchOrderDetails != null)
        {
          PurchOrderDetails.OrdAuxvessel = null;
        }
      }
      RaiseCommandChanges();
    }

    /// <summary>
    /// Maps the General1 lookup and flag onto OrdAuxgen1.
    /// </summary>
    private void RaiseGeneral1AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
    {
      if (PurchOrderDetails != null && PurchOrderDetails.ApplicableAuxFlags != null && PurchOrderDetails.ApplicableAuxFlags.AuxGeneral1 == true)
      {
        if (General1AuxLookup != null && General1AuxLookup.SelectedItem != null && General1AuxLookup.SelectedItem.Entity != null)
        {
          PurchOrderDetails.OrdAuxgen1 = General1AuxLookup.SelectedItem.Entity.Identifier;
        }
        else
        {
          PurchOrderDetails.OrdAuxgen1 = null;
        }
      }
      else
      {
        if (PurchOrderDetails != null)
        {
          PurchOrderDetails.OrdAuxgen1 = null;
        }
      }
      RaiseCommandChanges();
    }

    /// <summary>
    /// Maps the General3 lookup and flag onto OrdAuxgen3.
    /// </summary>
    private void RaiseGeneral3AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
    {
      if (PurchOrderDetails != null && PurchOrderDetails.ApplicableAuxFlags != null && PurchOrderDetails.ApplicableAuxFlags.AuxGeneral3 == true)
      {
        if (General3AuxLookup != null && General3AuxLookup.SelectedItem != null && General3AuxLookup.SelectedItem.Entity != null)
        {
          PurchOrderDetails.OrdAuxgen3 = General3AuxLookup.SelectedItem.Entity.Identifier;
        }
        else
        {
          PurchOrderDetails.OrdAuxgen3 = null;
        }
      }
      else
      {
        if (PurchOrderDetails != null)
        {
          PurchOrderDetails.OrdAuxgen3 = null;
        }
      }
      RaiseCommandChanges();
    }

    /// <summary>
    /// Fetches the auxiliary flags for the selected account and company, then brings every
    /// auxiliary field into line with them. Because the shared token is released before a new one
    /// is made, a quick second selection cancels the first call. A cancelled call leaves
    /// ApplicableAuxFlags as it was, while the steps after the try block still run. Any other
    /// failure sets the flags to null, so every auxiliary field is then cleared.
    /// </summary>
    private async Task GetAuxCodeDetails()
    {
      ReleaseCurrentCancelationToken();

      var token = CreateCurrentCancelationToken();
      // Each AddIsBusy here is paired with the RemoveIsBusy after the flag check. Every branch
      // reaches that call, because both catch blocks swallow their exceptions.
      this.AddIsBusy();
      // The service is called only when an account with a non-blank Identifier is selected and the
      // request exists. With no account selected, the flags are simply cleared.
      if (AccountLookupControl != null && AccountLookupControl.SelectedItem != null && AccountLookupControl.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(AccountLookupControl.SelectedItem.Entity.Identifier) && PurchOrderDetails != null)
      {
        try
        {
          PurchOrderDetails.ApplicableAuxFlags =
            await VMService.DataService.AccountsServiceCoreAPI.GetAuxByAccCodeAndCoyId(AccountLookupControl.SelectedItem.Entity.Identifier, AccountingCompanyId, token);
        }
        catch (OperationCanceledException) { }
        catch (Exception)
        {
          PurchOrderDetails.ApplicableAuxFlags = null;
        }
      }
      else
      {
        if (PurchOrderDetails != null)
        {
          PurchOrderDetails.ApplicableAuxFlags = null;
        }
      }

      // Example: flags with only AuxRank true give true. Flags that are all false or all null give
      // false, and so do missing flags.
      this.IsAuxillaryApplicable = (PurchOrderDetails != null && PurchOrderDetails.ApplicableAuxFlags != null && (PurchOrderDetails.ApplicableAuxFlags.AuxClaims == true || PurchOrderDetails.ApplicableAuxFlags.AuxGeneral1 == true || PurchOrderDetails.ApplicableAuxFlags.AuxGeneral3 == true || PurchOrderDetails.ApplicableAuxFlags.AuxNationality == true || PurchOrderDetails.ApplicableAuxFlags.AuxRank == true || PurchOrderDetails.ApplicableAuxFlags.AuxSeasonal == true || PurchOrderDetails.ApplicableAuxFlags.AuxVessel == true));

      this.RemoveIsBusy();
      // Stored codes are reapplied only when an auxiliary detail is present. Otherwise the lookups
      // keep whatever the user has picked, and the order's codes are re-checked against the flags.
      if (OrderAuxiliaryDetail != null)
      {
        AllocateAuxCodeValues();
      }
      else
      {
        RaiseInsuranceClaimAuxilaryValueChanged(Auxiliary.Claims, null);
        RaiseSeasonalAuxilaryValueChanged(Auxiliary.Seasonal, null);
        RaiseNationalityAuxilaryValueChanged(Auxiliary.Nationality, null);
        RaiseRankAuxilaryValueChanged(Auxiliary.Rank, null);
        RaiseVesselAuxilaryValueChanged(Auxiliary.Vessel, null);
        RaiseGeneral1AuxilaryValueChanged(Auxiliary.General1, null);
        RaiseGeneral3AuxilaryValueChanged(Auxiliary.General3, null);
      }
      // Called once more after the per-lookup updates, so the save button reflects the final state
      // of the request.
      RaiseCommandChanges();
    }

    /// <summary>
    /// Rebuilds each lookup's selection from the stored auxiliary detail when the lookup's flag is
    /// on, and clears the selection when it is off. Since IsAuxillaryApplicable is true only when
    /// PurchOrderDetails and its flags are non-null, the short-circuit &amp;&amp; keeps the flag
    /// reads below from dereferencing null. Each selection is a newly built wrapper, not an item
    /// taken from the lookup's own list.
    /// </summary>
    private void AllocateAuxCodeValues()
    {
      if (IsAuxillaryApplicable && PurchOrderDetails.ApplicableAuxFlags.AuxClaims == true)
      {
        if (InsuranceClaimAuxLookup != null)
        {
          // The Claims entry is the only one that also carries a ShortCode from the stored detail.
          InsuranceClaimAuxLookup.SelectedItem = new AuxiliaryListLookupWrapper()
          {
            Entity = new AuxiliaryResponse()
            {
              Identifier = OrderAuxiliaryDetail.ClaimsId,
              Description = OrderAuxiliaryDetail.ClaimsDescription,
              ShortCode = OrderAuxiliaryDetail.ClaimsShortCode
            }
          };
        }
      }
      else
      {
        if (InsuranceClaimAuxLookup != null)
        {
          InsuranceClaimAuxLookup.SelectedItem = null;
        }
      }

      if (IsAuxillaryApplicable && PurchOrderDetails.ApplicableAuxFlags.AuxSeasonal == true)
      {
        if (SeasonalAuxLookup != null)
        {
          SeasonalAuxLookup.SelectedItem = new AuxiliaryListLookupWrapper()
          {
            Entity = new AuxiliaryResponse()
            {
              Identifier = OrderAuxiliaryDetail.SeasonalId,
              Description = OrderAuxiliaryDetail.SeasonalDescription
            }
          };
        }
      }
      else
      {
        if (SeasonalAuxLookup != null)
        {
          SeasonalAuxLookup.SelectedItem = null;
        }
      }

      if (IsAuxillaryApplicable && PurchOrderDetails.ApplicableAuxFlags.AuxNationality == true)
      {
        if (NationalityAuxLookup != null)
        {
          NationalityAuxLookup.SelectedItem = new AuxiliaryListLookupWrapper()
          {
            Entity = new AuxiliaryResponse()
            {
              Identifier = OrderAuxiliaryDetail.NationalityId,
              Description = OrderAuxiliaryDetail.NationalityDescription
            }
          };
        }
      }
      else
      {
        if (NationalityAuxLookup != null)
        {
          NationalityAuxLookup.SelectedItem = null;
        }
      }

      if (IsAuxillaryApplicable && PurchOrderDetails.ApplicableAuxFlags.AuxRank == true)
      {
        if (RankAuxLookup != null)
        {
          RankAuxLookup.SelectedItem = new AuxiliaryListLookupWrapper()
          {
            Entity = new AuxiliaryResponse()
            {
              Identifier = OrderAuxiliaryDetail.CrewRankId,
              Description = OrderAuxiliaryDetail.CrewRankDescription
            }
          };
        }
      }
      else
      {
        if (RankAuxLookup != null)
        {
          RankAuxLookup.SelectedItem = null;
        }
      }

      if (IsAuxillaryApplicable && PurchOrderDetails.ApplicableAuxFlags.AuxVessel == true)
      {
        if (VesselAuxLookup != null)
        {
          // The vessel auxiliary is identified by VesselManagementId, and VesselName serves as its
          // description.
          VesselAuxLookup.SelectedItem = new AuxiliaryListLookupWrapper()
          {
            Entity = new AuxiliaryResponse()
            {
              Identifier = OrderAuxiliaryDetail.VesselManagementId,
              Description = OrderAuxiliaryDetail.VesselName
            }
          };
        }
      }
      else
      {
        if (VesselAuxLookup != null)
        {
          VesselAuxLookup.SelectedItem = null;
        }
      }

      if (IsAuxillaryApplicable && PurchOrderDetails.ApplicableAuxFlags.AuxGeneral1 == true)
      {
        if (General1AuxLookup != null)
        {
          General1AuxLookup.SelectedItem = new AuxiliaryListLookupWrapper()
          {
            Entity = new AuxiliaryResponse()
            {
              Identifier = OrderAuxiliaryDetail.General1Id,
              Description = OrderAuxiliaryDetail.General1Description
            }
          };
        }
      }
      else
      {
        if (General1AuxLookup != null)
        {
          General1AuxLookup.SelectedItem = null;
        }
      }

      if (IsAuxillaryApplicable && PurchOrderDetails.ApplicableAuxFlags.AuxGeneral3 == true)
      {
        if (General3AuxLookup != null)
        {
          General3AuxLookup.SelectedItem = new AuxiliaryListLookupWrapper()
          {
            Entity = new AuxiliaryResponse()
            {
              Identifier = OrderAuxiliaryDetail.General3Id,
              Description = OrderAuxiliaryDetail.General3Description
            }
          };
        }
      }
      else
      {
        if (General3AuxLookup != null)
        {
          General3AuxLookup.SelectedItem = null;
        }
      }
    }

    /// <summary>
    /// Before IsDataLoaded is true, a property change only refreshes the save command. After it,
    /// each change also adds to this view model's dirty state.
    /// </summary>
    void Entity_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (IsDataLoaded)
      {
        AddIsDirty();
      }
      RaiseCommandChanges();
    }

    /// <summary>
    /// Example: if the request reports IsDirty as false but this view model is dirty, CanSave still
    /// returns true. When PurchOrderDetails is null, only this view model's own state counts.
    /// </summary>
    private bool CanSave()
    {
      return (PurchOrderDetails != null && PurchOrderDetails.IsDirty) || this.IsDirty;
    }

    /// <summary>
    /// Raises the command changes.
    /// </summary>
    public override void RaiseCommandChanges()
    {
      // Reading SaveCommand builds the command if it does not exist yet, so this refresh also
      // works after Cleanup has cleared the field.
      if (this.SaveCommand != null)
      {
        this.SaveCommand.RaiseCanExecuteChanged();
      }
      // The base class refreshes its own commands after this one.
      base.RaiseCommandChanges();
    }

    /// <summary>
    /// Nothing happens when Validate returns false or the request has no Entity. The save itself is
    /// started without being awaited, so this returns while the call is still running.
    /// </summary>
    private void Save()
    {
      if(PurchOrderDetails != null && PurchOrderDetails.Validate())
      {
        if(PurchOrderDetails.Entity != null)
        {
          var asyncTask = SaveDetails();
        }
      }
    }

    private async Task SaveDetails()
    {
      // Stays null when the call is cancelled, which skips the whole success branch below. Any
      // exception other than cancellation leaves this method only after the finally block has run.
      UpdateResponse<bool> result = null;
      this.AddIsBusy();
      // A new token replaces any pending one, so starting a save cancels an account-code lookup
      // still in flight that used the shared token. If the save is the call cancelled, result
      // stays null and the screen stays open with its changes still unsaved.
      ReleaseCurrentCancelationToken();
      var cancelToken = CreateCurrentCancelationToken();
      try
      {
        result = await VMService.DataService.PurchasingDataserviceAPI.SaveVesAccountCodeChange(PurchOrderDetails.Entity, cancelToken);
      }
      catch (OperationCanceledException)
      { }
      finally
      {
        // The finally block always clears busy state. Dirty state, the confirmation, the change
        // message and closing the screen depend on OperationSuccess.
        this.RemoveIsBusy();
        if (result != null && result.OperationSuccess)
        {
          // Dirty state is cleared on this view model, on the request, and on the navigation
          // context and its parent, so none of them still report unsaved changes when the screen
          // closes.
          this.ClearIsDirty();
          PurchOrderDetails.ClearIsDirty();
          VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Info, "Account code change successfully.");
          if (this.NavigationContext != null)
          {
            this.NavigationContext.ClearIsDirty();
            if (this.NavigationContext.ParentNavigationContext != null)
            {
              this.NavigationContext.ParentNavigationContext.ClearIsDirty();
            }
          }
          // The message carries a new PurchorderEntity holding only the company id and order
          // number, marked as an Update. The sender id is the navigation context's ID, or an empty
          // string when there is no context. Listeners can use it to identify and reload the
          // changed order.
          Messenger.Default.Send<EntityChangedMessage<PurchorderEntity>>(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity() { CoyId = _accountingCompanyId, OrdOrderNo = _orderNumber}, ChangeTypes.Update, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));
          // Closing comes last, after the dirty flags are cleared and the message has been sent.
          this.CloseAfterSave();
        }
      }
    }
    #endregion

    #region IDisposable Implementation
    /// <summary>
    /// For each lookup, the selected item is cleaned and cleared first, then the lookup itself is
    /// cleaned and dropped. Each step checks for null, so calling Cleanup before Refresh, or twice,
    /// does no harm.
    /// </summary>
    public override void Cleanup()
    {
      if (this.InsuranceClaimAuxLookup != null)
      {        
        if (this.InsuranceClaimAuxLookup.SelectedItem != null)
        {
          this.InsuranceClaimAuxLookup.SelectedItem.Cleanup();
        }
        // Clearing the selection after cleaning it means the lookup no longer holds a reference to
        // the cleaned item when its own Cleanup runs.
        this.InsuranceClaimAuxLookup.SelectedItem = null;
        this.InsuranceClaimAuxLookup.Cleanup();
        this.InsuranceClaimAuxLookup = null;
      }

      if (this.SeasonalAuxLookup != null)
      {        
        if (this.SeasonalAuxLookup.SelectedItem != null)
        {
          this.SeasonalAuxLookup.SelectedItem.Cleanup();
        }
        this.SeasonalAuxLookup.SelectedItem = null;
        this.SeasonalAuxLookup.Cleanup();
        this.SeasonalAuxLookup = null;
      }

      if (this.RankAuxLookup != null)
      {        
        if (this.RankAuxLookup.SelectedItem != null)
        {
          this.RankAuxLookup.SelectedItem.Cleanup();
        }
        this.RankAuxLookup.SelectedItem = null;
        this.RankAuxLookup.Cleanup();
        this.RankAuxLookup = null;
      }

      if (this.NationalityAuxLookup != null)
      {        
        if (this.NationalityAuxLookup.SelectedItem != null)
        {
          this.NationalityAuxLookup.SelectedItem.Cleanup();
        }
        this.NationalityAuxLookup.SelectedItem = null;
        this.NationalityAuxLookup.Cleanup();
        this.NationalityAuxLookup = null;
      }

      if (this.VesselAuxLookup != null)
      {        
        if (this.VesselAuxLookup.SelectedItem != null)
        {
          this.VesselAuxLookup.SelectedItem.Cleanup();
        }
        this.VesselAuxLookup.SelectedItem = null;
        this.VesselAuxLookup.Cleanup();
        this.VesselAuxLookup = null;
      }

      if (this.General1AuxLookup != null)
      {        
        if (this.General1AuxLookup.SelectedItem != null)
        {
          this.General1AuxLookup.SelectedItem.Cleanup();
        }
        this.General1AuxLookup.SelectedItem = null;
        this.General1AuxLookup.Cleanup();
        this.General1AuxLookup = null;
      }

      if (this.General3AuxLookup != null)
      {        
        if (this.General3AuxLookup.SelectedItem != null)
        {
          this.General3AuxLookup.SelectedItem.Cleanup();
        }
        this.General3AuxLookup.SelectedItem = null;
        this.General3AuxLookup.Cleanup();
        this.General3AuxLookup = null;
      }
      
      if (this.AccountLookupControl != null)
      {
        if (this.AccountLookupControl.SelectedItem != null)
        {
          this.AccountLookupControl.SelectedItem.Cleanup();
        }
        this.AccountLookupControl.SelectedItem = null;
        this.AccountLookupControl.Cleanup();
        this.AccountLookupControl = null;
      }

      if (PurchOrderDetails != null)
      {
        // The handler is detached before the request is cleaned, so property changes raised during
        // its cleanup no longer reach this view model.
        this.PurchOrderDetails.PropertyChanged -= Entity_PropertyChanged;
        this.PurchOrderDetails.Cleanup();
        this.PurchOrderDetails = null;
      }

      this.OrderAuxiliaryDetail = null;
      
      // Dropping the command means a later read of SaveCommand builds a new one instead of reusing
      // this instance.
      _saveCommand = null;
      // The base cleanup runs last, after everything this class owns has been released.
      base.Cleanup();
    }
    #endregion
  }
}
