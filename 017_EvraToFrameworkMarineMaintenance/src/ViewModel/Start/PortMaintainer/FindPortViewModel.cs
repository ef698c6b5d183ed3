/*
 * Drives a port search view. RefreshAsync takes a PosActivityType as the location type, builds a
 * fresh PortDetailsScrollCollection for the results, names the view after that type and loads
 * countries into Flags. The collection calls back when a load completes and when its selected port
 * changes, and those callbacks re-evaluate the add and edit commands. Both commands pack a
 * PortDetails into a MarineMaintenanceParameter, open the add/edit port view in the parent
 * navigation context and then close this view.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using Lookup = EvraTo.DataServices.Shared.Contracts.Common.Lookup;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PortMaintainer
{
  public class FindPortViewModel : BaseNavigationViewModel
  {
    #region Fields

    private INavigationContext _parentNavigationContext;
    /// <summary>
    /// Stays false until the results collection reports a completed load, which keeps
    /// AddPortCommand disabled before then; nothing here sets it back to false.
    /// </summary>
    private bool _canAddPort;
    /// <summary>
    /// Location type received through RefreshAsync; its Id goes out with both add and edit requests
    /// and its Param1 names the view.
    /// </summary>
    private PosActivityType _locationType;
    private bool _isPortAdd;
    private List<Lookup> _flags;
    private PortDetailsScrollCollection _portDetailsList;
    private List<Lookup> _portStatusList;
    private List<Lookup> _locationTypeList;
    private RelayCommand _addPortCommand;
    private RelayCommand _editPortCommand;
    private bool _LocationTypeReadOnly = true;

    #endregion

    #region Commands

    public RelayCommand AddPortCommand
    {
      get { return _addPortCommand ?? (_addPortCommand = new RelayCommand(AddPort, CanAddPort)); }
    }

    public RelayCommand EditPortCommand
    {
      get { return _editPortCommand ?? (_editPortCommand = new RelayCommand(EditPort, CanEditPort)); }
    }

    #endregion

    #region Properties

    public bool IsPortAdd
    {
      get { return _isPortAdd; }
      set { Set(() => IsPortAdd, ref _isPortAdd, value); }
    }

    public List<Lookup> Flags
    {
      get { return _flags; }
      set { Set(() => Flags, ref _flags, value); }
    }

    public PortDetailsScrollCollection PortDetailsList
    {
      get { return _portDetailsList; }
      set { Set(() => PortDetailsList, ref _portDetailsList, value); }
    }

    public List<Lookup> PortStatusList
    {
      get { return _portStatusList; }
      set { Set(() => PortStatusList, ref _portStatusList, value); }
    }

    public List<Lookup> LocationTypeList
    {
      get { return _locationTypeList; }
      set { Set(() => LocationTypeList, ref _locationTypeList, value); }
    }

    public bool LocationTypeReadOnly
    {
      get { return _LocationTypeReadOnly; }
      set { Set(() => LocationTypeReadOnly, ref _LocationTypeReadOnly, value); }
    }

    #endregion



    public FindPortViewModel() 
      : base("Find Port", "Find Port", null)
    {
      if (IsInDesignMode)
      {
        HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
      }
      // Status choices: "All" carries a null identifier, the others Boolean.TrueString and
      // Boolean.FalseString, so a chosen identifier can be fed to Convert.ToBoolean.
      PortStatusList = new List<Lookup>() { new Lookup() { Identifier = null, Description = "All" }, new Lookup() { Identifier = Boolean.TrueString, Description = "Active" }, new Lookup() { Identifier = Boolean.FalseString, Description = "Inactive" } };
      IsPortAdd = true;
    }

    private void OnRefreshComplete()
    {
      _canAddPort = true;
      RaiseCommandChanges();
    }

    private bool CanAddPort()
    {      
      return _canAddPort;
    }
    private void AddPort()
    {
      if (PortDetailsList != null)
      {
        // Prefills the new port from the current search filters. When PortStatus holds a status
        // identifier, "True" gives an active port, while "False" and the null of "All" both give
        // false.
        var parameter = new PortDetails()
        {
          PortName = PortDetailsList.PortName,
          CountryCode = PortDetailsList.VesFlag,
          Active = Convert.ToBoolean(PortDetailsList.PortStatus),
          HasPortAlert = PortDetailsList.HasHighPort,
          PlaIdLocationType = _locationType.Id
        };
                                
        MarineMaintenanceParameter param = new MarineMaintenanceParameter()
        {
          SharedObject = parameter
        };
        VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditPortView(this.NavigationContext.ParentNavigationContext, param);
        CloseAfterSave();
      }

    }
    private bool CanEditPort()
    {
      return (PortDetailsList != null) && (PortDetailsList.SelectedItem != null);
    }
    private void EditPort()
    {
      // A selected row with a blank PortIdentifier passes CanEditPort but is ignored here, leaving
      // the view open.
      if ((PortDetailsList != null) && (PortDetailsList.SelectedItem != null) && (!String.IsNullOrWhiteSpace(PortDetailsList.SelectedItem.PortIdentifier)))
      {

        // Only the identifier and the location type are passed; the search filters are not.
        var parameter = new PortDetails()
        {
          PortIdentifier = PortDetailsList.SelectedItem.PortIdentifier,
          PlaIdLocationType = _locationType.Id
        };
        MarineMaintenanceParameter param = new MarineMaintenanceParameter()
        {
          SharedObject = parameter
        };
        VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditPortView(this.NavigationContext.ParentNavigationContext, param);
        CloseAfterSave();
      }
    }
    public override async Task RefreshAsync(object parameter)
    {
      
      // A null parameter keeps the location type from an earlier refresh; any other value that is
      // not a PosActivityType clears it through the as-cast.
      if (parameter != null)
      {
        _locationType = parameter as PosActivityType;
      }

      // Each refresh replaces the results collection and rewires its callbacks. SetTitle must come
      // after this because it writes Loctype onto the new collection.
      PortDetailsList = new PortDetailsScrollCollection(NavigationContext);
      PortDetailsList.OnRefreshComplete = OnRefreshComplete;
      PortDetailsList.OnSeletectedPortChanged = RaiseCommandChanges;
      SetTitle();

      await GetCountry();
    }

    #region Helper Methods
    /// <summary>
    /// With no location type, the title, Loctype and LocationTypeList stay unchanged. Otherwise
    /// LocationTypeList holds a single entry, so only that type can be chosen.
    /// </summary>
    private void SetTitle()
    {
      if (_locationType != null)
      {
        Title = "Find " + _locationType.Param1;
        PortDetailsList.Loctype = _locationType.Id;
        LocationTypeList = new List<Lookup>() { new Lookup() { Identifier = _locationType.Id, Description = _locationType.Param1 } };
      }
    }

    private async Task GetCountry()
    {
      AddIsBusy();
      // The previous token is released before a new one is made for this load. A cancelled load
      // leaves Flags unchanged, and finally balances AddIsBusy.
      ReleaseCurrentCancelationToken();
      var cancelToken = CreateCurrentCancelationToken();
      try
      {
        Flags = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, cancelToken);
      }
      catch (OperationCanceledException)
      { }
      finally
      {
        RemoveIsBusy();
      }
    }

    public override void RaiseCommandChanges()
    {
      if (EditPortCommand != null)
      {
        EditPortCommand.RaiseCanExecuteChanged();
      }
      if (AddPortCommand != null)
      {
        AddPortCommand.RaiseCanExecuteChanged();
      }
    }

    /// <summary>
    /// Lists are cleared and dropped through their fields, so no property change is raised during
    /// teardown. The results collection gets its own Cleanup before it is dropped.
    /// </summary>
    public override void Cleanup()
    {
      if (_flags != null)
      {
        _flags.Clear();
        _flags = null;
      }

      if (_portDetailsList != null)
      {
        _portDetailsList.Cleanup();
        _portDetailsList = null;
      }
      if (_portStatusList != null)
      {
        _portStatusList.Clear();
        _portStatusList = null;
      }
      if (_locationTypeList != null)
      {
        _locationTypeList.Clear();
        _locationTypeList = null;
      }
      _addPortCommand = null;
      _editPortCommand = null;
      base.Cleanup();
    }
    #endregion
  }
}
