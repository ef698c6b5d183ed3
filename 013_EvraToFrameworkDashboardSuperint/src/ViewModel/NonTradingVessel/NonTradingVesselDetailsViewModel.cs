/*
 * Loads and shows the non-trading vessel detail rows for one dashboard tile, and opens a vessel's
 * detail view from the selected row. Refresh screens incoming dashboard parameters. When they
 * apply, it awaits GetDetails, which records the type and filter, resets the row collection,
 * fetches rows from the superintendent dashboard service and adds copies of them. Refresh and
 * GetDetails share the _isInitialised flag, _selectedId and the inherited TypeId. The navigate
 * command reads SelectedVessel, and Cleanup releases the collection, selection and command.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using Microsoft.Practices.Unity;
using System.Linq;
using System;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Prism.Regions;
using EvraTo.Framework.Dashboard.Superintendent.Shared.Events;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.NonTradingVessel
{
  public class NonTradingVesselDetailsViewModel : TileViewModel
  {
    /// <summary>
    /// True only while GetDetails is being awaited. Refresh sets it and resets it in a finally
    /// block, so a failed load cannot leave it stuck at true.
    /// </summary>
    private bool _isInitialised;
    /// <summary>
    /// Filter id of the last load. GetDetails sets it and Refresh compares against it.
    /// </summary>
    private string _selectedId;
    private readonly IRegionManager _regionManager;
    private readonly IEventAggregator _eventAggregator;

    #region Public Properties    
    private SpecialisedObservableCollection<NonTradingVesselDetail> _vesselDetails;
    public SpecialisedObservableCollection<NonTradingVesselDetail> VesselDetails
    {
      get { return _vesselDetails; }
      set { Set(() => VesselDetails, ref _vesselDetails, value); }
    }

    private NonTradingVesselDetail _selectedVessel;
    public NonTradingVesselDetail SelectedVessel
    {
      get { return _selectedVessel; }
      set { Set(() => SelectedVessel, ref _selectedVessel, value); }
    }

    private RelayCommand _navigateToVesselDetailViewCommand;
    public RelayCommand NavigateToVesselDetailViewCommand
    {
      // The command is built on first access and cached until Cleanup nulls the field.
      get { return _navigateToVesselDetailViewCommand ?? (_navigateToVesselDetailViewCommand = new RelayCommand(NavigateToVesselDetailView)); ; }
    }

    #endregion

    #region Constructor and Destructor
    /// <summary>
    /// Method: NonTradingVesselDetailsViewModel 
    /// </summary>
    public NonTradingVesselDetailsViewModel(IRegionManager regionManager,
        IEventAggregator eventAggregator) : base(eventAggregator, "NonTradingVesselDetailsView", false)
    {
      // The view key passed to the base is the same string that Refresh compares ViewKey against.
      _regionManager = regionManager;
      _eventAggregator = eventAggregator;
    }

    /// <summary>
    /// Loads only for this view's key. Calls that arrive while a load is in progress are ignored.
    /// </summary>
    public override async void Refresh(DashboardContentParameters parameter)
    {
      // Example: after a load with filter A and type X, a call with A and X reloads because the
      // type matches. A call with B and type Y reloads because the filter changed. A call with A
      // and Y is skipped unless Y is ChartedVesselsLocation.
      if (parameter != null
                && !string.IsNullOrWhiteSpace(parameter.ViewKey)
                && parameter.ViewKey.Equals("NonTradingVesselDetailsView")
                && (parameter.SelectedFilterId != _selectedId || parameter.TypeId == DashboardTypeId.ChartedVesselsLocation || parameter.TypeId == TypeId) && !_isInitialised)
      {
        _isInitialised = true;
        try
        {
          await GetDetails(parameter);
        }
        finally
        {
          _isInitialised = false;
        }
        // base.Refresh runs only when the guard passed, and only after the awaited load has
        // finished.
        base.Refresh(parameter);
      }
    }

    #endregion

    #region Private and Protected Methods

    private async System.Threading.Tasks.Task GetDetails(DashboardContentParameters parameter)
    {
      if (parameter != null)
      {
        // TypeId and _selectedId are recorded before the fetch, so a later Refresh compares
        // against this request even if the fetch fails.
        var typeId = TypeId = parameter.TypeId;
        var details = new List<NonTradingVesselDetail>();
        var filterIdentifier = _selectedId = parameter.SelectedFilterId;

        if (VesselDetails == null)
        {
          VesselDetails = new SpecialisedObservableCollection<NonTradingVesselDetail>();
        }
        // The collection is created once and then reset in place before fetching, so bindings keep
        // the same instance.
        VesselDetails.Reset();

        // The busy state is released in finally. A service exception is swallowed, which leaves
        // details as the empty list, so no rows are added.
        AddIsBusy();
        try
        {
          details = await VMService.DataService.SuperintendentDashboardService.GetNonTradingVesselDetail(typeId,parameter.IsEnteringMgmt, parameter.IsLeftMgmt,parameter.IsLeavingMgmt,filterIdentifier);
        }
        catch (Exception)
        {
        }
        finally
        {
          RemoveIsBusy();
        }
        if (details != null && details.Any())
        {
          details = details.Select(x => new NonTradingVesselDetail(x)).ToList(); // Map all as new objects
          VesselDetails.AddRange(details);
        }
      }
    }

    /// <summary>
    ///     Method: NavigateToVesselDetailView
    /// </summary>
    private void NavigateToVesselDetailView()
    {
      // Does nothing when there is no selection or when VesId is blank.
      if (SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.VesId))
      {
        // IsManagementTabSelected is always passed as false from this tile.
        var navigationParameter = new Dictionary<string, object>()
                {
                    { "VesselId", SelectedVessel.VesId },
                    { "IsManagementTabSelected", false }
                };
        VMService.ModuleNavigationService.Vessel.NavigateVesselDetailView(navigationParameter);
      }
    }

    public override void Cleanup()
    {
      if (VesselDetails != null)
      {
        VesselDetails.Cleanup();
        VesselDetails = null;
      }
      SelectedVessel = null;
      // With _selectedId reset, the next Refresh that carries a non-null filter counts as a filter
      // change.
      _selectedId = null;
      // Nulling the field makes the getter build a fresh command on its next access.
      _navigateToVesselDetailViewCommand = null;
      base.Cleanup();
    }
    #endregion
  }
}
