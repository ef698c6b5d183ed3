/*
 * Runs the allowances sub-tab for one vessel. It loads that vessel's allowance header mappings
 * into a collection, lets the user edit them, and saves the edited rows or throws the edits away.
 * Refresh and Cancel signal the current cancellation token and rebuild the collection from the
 * service. Save sends the edited rows and reloads when the service reports success. Save and
 * Cancel are enabled only while the navigation context is dirty, and the collection calls
 * RaiseCommandChanges so both buttons re-check their state as edits happen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList.PayscaleAndAllowances.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.PayscaleAndAllowances
{
  public class AllowancesSubTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
  {
    private UserVesselHierarchyItem _vesselHierarchyItem;

    private VesselAllowancesHeaderMappingCollection _vesselAllowancesHeaderMappings;
    private RelayCommand _saveCommand;
    private RelayCommand _cancelCommand;

    public VesselAllowancesHeaderMappingCollection VesselAllowancesHeaderMappings 
    { 
      get => _vesselAllowancesHeaderMappings; 
      set => Set(() => VesselAllowancesHeaderMappings, ref _vesselAllowancesHeaderMappings , value); 
    }
    public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
    public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));

    public AllowancesSubTabViewModel(INavigationContext navigationContext)
      : base(navigationContext, "ALLOWANCES", false, false)
    {
    }

    public AllowancesSubTabViewModel() :
      base(NavigationContext.DesignContext(), "ALLOWANCES")
    {
      if (IsInDesignMode)
      {
      }
    }

    public override void Refresh(UserVesselHierarchyItem parameter)
    {
      // Signals the previous operation's token before the new load starts with a fresh one, and
      // the load is not awaited.
      ReleaseCurrentCancelationToken();
      _ = SetAllowanceMappingDetailsAsync(CreateCurrentCancelationToken());
      _vesselHierarchyItem = parameter;
      SetViewModel();
    }
    protected override void OnSelected()
    {
      base.OnSelected();
      SetViewModel();
    }
    private async Task SetAllowanceMappingDetailsAsync(System.Threading.CancellationToken token)
    {
      // The old collection is cleaned up first, and a replacement is built only when the vessel
      // entity has a non-blank identifier.
      if (VesselAllowancesHeaderMappings != null)
      {
        VesselAllowancesHeaderMappings.Cleanup();
      }
      if (Parameter != null && Parameter.Entity != null && !string.IsNullOrWhiteSpace(Parameter.Entity.Identifier))
      {
        // RaiseCommandChanges is passed to the collection so edits inside it can re-check Save and
        // Cancel.
        VesselAllowancesHeaderMappings = new VesselAllowancesHeaderMappingCollection(Parameter.Entity.Identifier, RaiseCommandChanges, NavigationContext);
        AddIsBusy();
        await VesselAllowancesHeaderMappings.RefreshItems(token);
        RemoveIsBusy();
      }
    }
    private void RaiseCommandChanges()
    {
      if (_saveCommand != null)
      {
        _saveCommand.RaiseCanExecuteChanged();
      }
      if (_cancelCommand != null)
      {
        _cancelCommand.RaiseCanExecuteChanged();
      }
    }
    private void Save()
    {
      // Nothing is sent unless every row passes validation, and only the rows returned by
      // GetEditedListForFinalSave go to the service.
      if (VesselAllowancesHeaderMappings != null && VesselAllowancesHeaderMappings.IsAllDetailsValid())
      {
        ReleaseCurrentCancelationToken();
        _ = SavePayAllowanceVesselDetailAsync(VesselAllowancesHeaderMappings.GetEditedListForFinalSave(), CreateCurrentCancelationToken());
      }
    }
    private async Task SavePayAllowanceVesselDetailAsync(List<PayAllowanceVesselDetail> payAllowanceVesselDetails, System.Threading.CancellationToken token)
    {
      // Stays null if the call is cancelled, so a cancelled save shows no message and does not
      // reload.
      var response = new bool?();
      AddIsBusy();
      try
      {
        response = await this.VMService.DataService.GrossPayrollServiceCoreAPI.SavePayAllowanceVesselDetail(payAllowanceVesselDetails, token);
      }
      catch (OperationCanceledException)
      { }
      finally { RemoveIsBusy(); }
      if (response == true)
      {
        // The delete wording is chosen when every sent row is inactive. Because All is true for an
        // empty list, an empty save also shows it.
        if (payAllowanceVesselDetails != null && payAllowanceVesselDetails.All(x=>!x.IsActive))
        {
          VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Allowance details deleted successfully.");
        }
        else
        {
          VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Allowance details saved successfully.");
        }
        Refresh(Parameter);
      }
    }

    private bool CanSave()
    {
      // Save and Cancel depend only on the dirty flag, so Save can be enabled while rows are
      // invalid, and then Save sends nothing.
      return NavigationContext != null && NavigationContext.IsDirty;
    }
    private bool CanCancel()
    {
      return NavigationContext != null && NavigationContext.IsDirty;
    }
    private void Cancel()
    {
      // Throws away the edits by rebuilding the collection from the service.
      Refresh(Parameter);
    }
    /// <summary>
    /// Sets this class name as the hierarchy item's selected sub-tab and pushes the navigation URL.
    /// Nothing happens until Refresh has supplied an item.
    /// </summary>
    private void SetViewModel()
    {
      if (_vesselHierarchyItem != null)
      {
        _vesselHierarchyItem.SelectedSubTabViewModel = GetType().Name;
        VChatNavigationUrlSetter.Default.ExecuteSetUrl(NavigationContext.ID, _vesselHierarchyItem);
      }
    }
    public override void Cleanup()
    {
      if (_vesselHierarchyItem != null)
      {
        _vesselHierarchyItem.Cleanup();
        _vesselHierarchyItem = null;
      }

      // After these fields are cleared, the next read of SaveCommand or CancelCommand builds new
      // commands.
      _saveCommand = null;
      _cancelCommand = null;

      base.Cleanup();
    }
  }
}
