/*
 * Maps contract templates to a vessel through two linked collections: the templates already mapped
 * to the vessel, and the remaining active templates. Each collection points at the other through
 * ContractTemplateToRemoveList. Initialise must run before any refresh, because RefreshAsync uses
 * both collections without null checks. A refresh loads the mapped templates first and then the
 * active ones, dropping any active template that is already mapped. Save sends the whole mapped
 * list and reloads on success. Save and Cancel are enabled only while the navigation context is
 * dirty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList.PayscaleAndAllowances.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.PayscaleAndAllowances
{
  public class ContractTemplatesSubTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
  {
    private UserVesselHierarchyItem _vesselHierarchyItem;

    private string _vesselId;
    private VesselContractTemplateCollectionViewModel _contractTemplateList;
    private VesselContractTemplateCollectionViewModel _selectedContractTemplateList;
    private RelayCommand _saveCommand;
    private RelayCommand _cancelCommand;

    public string VesselId
    {
      get => _vesselId;
      set => Set(() => VesselId, ref _vesselId, value);
    }
    public VesselContractTemplateCollectionViewModel ContractTemplateList 
    { 
      get => _contractTemplateList; 
      set => Set(() => ContractTemplateList, ref _contractTemplateList, value); 
    }
    public VesselContractTemplateCollectionViewModel SelectedContractTemplateList 
    { 
      get => _selectedContractTemplateList; 
      set => Set(() => SelectedContractTemplateList, ref _selectedContractTemplateList, value); 
    }
    public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
    public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));

    public ContractTemplatesSubTabViewModel(INavigationContext navigationContext)
      : base(navigationContext, "CONTRACT TEMPLATES", false, false)
    {
    }

    public ContractTemplatesSubTabViewModel() :
      base(NavigationContext.DesignContext(), "CONTRACT TEMPLATES")
    {
      if (IsInDesignMode)
      {
      }
    }

    public override void Initialise()
    {
      // Both lists share RaiseCommandChanges as their change callback, and each list's
      // ContractTemplateToRemoveList refers to the other list.
      ContractTemplateList = new VesselContractTemplateCollectionViewModel(NavigationContext, RaiseCommandChanges);
      SelectedContractTemplateList = new VesselContractTemplateCollectionViewModel(NavigationContext, RaiseCommandChanges);
      ContractTemplateList.ContractTemplateToRemoveList = SelectedContractTemplateList;
      SelectedContractTemplateList.ContractTemplateToRemoveList = ContractTemplateList;
    }

    public override void Refresh(UserVesselHierarchyItem parameter)
    {
      // Starts the refresh without awaiting it.
      var task = RefreshAsync(parameter);
    }

    protected override void OnSelected()
    {
      base.OnSelected();
      SetViewModel();
    }

    public async Task RefreshAsync(UserVesselHierarchyItem parameter)
    {
      ExtractParameters(parameter);

      _vesselHierarchyItem = parameter;
      SetViewModel();

      // All dirty flags are cleared before loading. The loads also detach the change handler while
      // they fill the lists, so a fresh load leaves Save and Cancel disabled.
      NavigationContext.ClearIsDirty();
      ContractTemplateList.ClearIsDirty();
      SelectedContractTemplateList.ClearIsDirty();

      if (!string.IsNullOrWhiteSpace(this.VesselId))
      {
        // A new token replaces any running load. The mapped list is awaited first because the
        // active-template load filters against it.
        ReleaseCurrentCancelationToken();
        var token = CreateCurrentCancelationToken();
        await Task.WhenAll(new Task[] { SetVesselMappedContractTemplatesAsync(token) });
        // On cancellation the second load is skipped, so ContractTemplateList keeps its earlier
        // contents.
        if (!token.IsCancellationRequested)
        {
          await GetCrewContractTemplates(token);
        }
      }
      // Runs even when no vessel id was found, so the commands always reflect the cleared flags.
      RaiseCommandChanges();
    }

    private async Task SetVesselMappedContractTemplatesAsync(System.Threading.CancellationToken token)
    {
      List<VesselContractTemplateDetails> data = new List<VesselContractTemplateDetails>();
      if (SelectedContractTemplateList != null)
      {
        // The handler is detached before Reset and reattached only after AddRange, so resetting
        // and filling the list do not run OnCollectionChanged or mark anything dirty.
        SelectedContractTemplateList.CollectionChanged -= OnCollectionChanged;
        SelectedContractTemplateList.Reset();
      }
      AddIsBusy();
      try
      {
        // If the call is cancelled, data stays the empty list and nothing is added.
        data = await this.VMService.DataService.CrewingDataserviceAPI.GetVesselMappedContractTemplates(
          new GetVesselMappedContractTemplatesRequest
          {
            SearchText = null,
            ContractTypeId = null,
            VesselId = VesselId,
            ContractId = null,
            IsFromCrewList = true
          },
          token);
      }
      catch (OperationCanceledException)
      { }
      finally
      {
        RemoveIsBusy();
      }
      if (data != null && data.Any() && ContractTemplateList != null)
      {
        SelectedContractTemplateList.AddRange(
          data.Select(x => new VesselContractTemplateViewModel(x, NavigationContext
          , SelectedContractTemplateList.SelectionChangeAction, SelectedContractTemplateList.OnDefaultChanged)));
      }
      SelectedContractTemplateList.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(this.OnCollectionChanged);
    }
    private async Task GetCrewContractTemplates(System.Threading.CancellationToken token)
    {
      List<Lookup> response = null;
      // The available list is emptied before the request, so a cancelled load leaves it empty.
      ContractTemplateList.Clear();
      try
      {
        response = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewContractTemplates(
          new GetCrewContractTemplatesRequest
          {
            ContractTypeId = null,
            SearchText = null,
            StatusFilter = StatusFilter.Active
          },
          token);
      }
      catch (OperationCanceledException)
      { }

      if (response != null)
      {
        if (response != null && response.Any() && ContractTemplateList != null)
        {
          // Each lookup becomes an active template row built from the lookup's description fields
          // and identifier, with no TvmId set.
          ContractTemplateList.AddRange(
            response.Select(x => new VesselContractTemplateViewModel(new VesselContractTemplateDetails
            {
              TemplateName = x.Description,
              TmpId = x.Identifier,
              TemplateTypeDesc = x.LongDescription,
              IsActive = true,
            }, NavigationContext, ContractTemplateList.SelectionChangeAction, ContractTemplateList.OnDefaultChanged)
            ));

          // Removes each available template whose TmpId matches a mapped one. For example, active
          // templates A, B and C with B already mapped leave A and C available.
          ContractTemplateList.RemoveRange(
            ContractTemplateList.Join(SelectedContractTemplateList,
            template=> template.TmpId,
            selectedTemplate => selectedTemplate.TmpId,
            (template, selectedTemplate) => template));
        }
      }
    }
    private void RaiseCommandChanges()
    {
      // Reads the properties rather than the fields, so the commands are created here if they do
      // not exist yet.
      if (SaveCommand != null)
      {
        SaveCommand.RaiseCanExecuteChanged();
      }
      if (CancelCommand != null)
      {
        CancelCommand.RaiseCanExecuteChanged();
      }
    }
    void OnCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
      // Any change to the mapped list marks both lists dirty, each only once, and then re-checks
      // Save and Cancel.
      if (ContractTemplateList != null && !ContractTemplateList.IsDirty)
      {
        ContractTemplateList.AddIsDirty();
      }
      if (SelectedContractTemplateList != null && !SelectedContractTemplateList.IsDirty)
      {
        SelectedContractTemplateList.AddIsDirty();
      }
      RaiseCommandChanges();
    }
    private void ExtractParameters(UserVesselHierarchyItem parameter)
    {
      // Reset first, so a parameter without a usable identifier leaves VesselId null and
      // RefreshAsync loads nothing.
      VesselId = null;

      if (parameter != null && parameter.Entity != null && !string.IsNullOrWhiteSpace(parameter.Entity.Identifier))
      {
        VesselId = parameter.Entity.Identifier;
      }
    }
    private bool CanCancel()
    {
      return NavigationContext != null && NavigationContext.IsDirty;
    }
    private void Cancel()
    {
      // Throws away unsaved mapping changes by reloading both lists for the current parameter.
      Refresh(Parameter);
    }
    private bool CanSave()
    {
      return NavigationContext != null && NavigationContext.IsDirty;
    }
    private void Save()
    {
      if (SelectedContractTemplateList != null)
      {
        ReleaseCurrentCancelationToken();
        var token = CreateCurrentCancelationToken();
        var contractTemplatesListForSave = new List<VesselContractTemplateRequest>();
        // Every mapped template is sent, not only the changed ones, each tagged with the current
        // VesselId. An empty mapped list still sends an empty request list.
        foreach (var ContractTemplateListForSave in SelectedContractTemplateList.ToList().Select(x => x.Entity).ToList())
        {
          contractTemplatesListForSave.Add(new VesselContractTemplateRequest
          {
            IsDefault = ContractTemplateListForSave.IsDefault,
            TmpId = ContractTemplateListForSave.TmpId,
            TvmId = ContractTemplateListForSave.TvmId,
            VesselId = VesselId
          });
        }
        var task = SaveContractTemplateAsync(contractTemplatesListForSave, token);
      }
    }
    private async Task SaveContractTemplateAsync(List<VesselContractTemplateRequest> payscalesListForSave, System.Threading.CancellationToken token)
    {
      if (payscalesListForSave != null)
      {
        // Stays null if the call is cancelled, so a cancelled save shows the error message.
        EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool> result = null;
        AddIsBusy();
        try
        {
          result = await this.VMService.DataService.CrewingDataserviceAPI.SaveVesselContractTemplateDetails(payscalesListForSave, VesselId, token);
        }
        catch (OperationCanceledException)
        { }
        finally
        {
          RemoveIsBusy();
        }
        if (result != null && result.OperationSuccess)
        {
          VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Contract templates mapped successfully to the vessel.");
          // Reloading clears the dirty flags and rebuilds both lists from the service.
          Refresh(Parameter);
        }
        else
        {
          VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Contract Templates could not be saved.");
        }
      }
    }
    /// <summary>
    /// Sets this class name as the hierarchy item's selected sub-tab and pushes the navigation URL,
    /// once a refresh has supplied an item.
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
      if (_contractTemplateList != null)
      {
        _contractTemplateList.Cleanup();
        _contractTemplateList = null;
      }
      if (_selectedContractTemplateList != null)
      {
        // The handler is detached before cleanup so the old list stops calling
        // OnCollectionChanged.
        _selectedContractTemplateList.CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(this.OnCollectionChanged);
        _selectedContractTemplateList.Cleanup();
        _selectedContractTemplateList = null;
      }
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
