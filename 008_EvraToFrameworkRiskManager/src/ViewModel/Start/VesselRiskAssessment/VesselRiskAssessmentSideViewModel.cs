/*
 * Drives the side panel of the vessel risk-assessment screen. It builds menu groups for risk
 * status, for active or de-active state and for the selected vessel's system areas, and it reports
 * every filter change to the host through ApplyFilterAction. Initialise sets up a lazily loaded
 * vessel tree and a vessel lookup. Picking a vessel from either one stores its id and calls
 * CreateFilters, which fetches the vessel's system areas and whether it has risk assessments, then
 * rebuilds the Filter group and resets the status and active filters. Fetches and the report
 * export share one current cancellation token, and busy counting brackets each async call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using System.ComponentModel;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.VesselRiskAssessment
{
  public class VesselRiskAssessmentSideViewModel : BaseFilterViewModel
  {
    #region Public Properties

    /// <summary>
    /// Callback the host registers to re-query when a filter changes; RaiseFilterChange invokes it
    /// and does nothing while it is null.
    /// </summary>
    public Action ApplyFilterAction;

    /// <summary>
    /// System areas returned for the current vessel by GetSystemAreaDetails; null until a fetch
    /// succeeds.
    /// </summary>
    private List<Lookup> _systemAreas;

    /// <summary>
    /// Multi-select menu that CreateFilters builds from _systemAreas; null when the vessel has no
    /// system areas, so readers check it before use.
    /// </summary>
    private MenuItemMultiSelection _systemAreasList;

    private string _vesselName;

    public string VesselName
    {
      get { return _vesselName; }
      set { Set(() => VesselName, ref _vesselName, value); }
    }


    private ProgressIndicator _progress;

    public ProgressIndicator Progress
    {
      get { return _progress; }
      set { Set(() => Progress, ref _progress, value); }
    }

    private string _vesselId;

    public string VesselId
    {
      get { return _vesselId; }
      set { Set(() => VesselId, ref _vesselId, value); }
    }

    /// <summary>
    /// Status chosen in StatusFilter; Total stands for all statuses and is sent to the report as
    /// null.
    /// </summary>
    private EvraTo.DataServices.Shared.Enumerations.Vessel.RiskAssessment _riskAssesmentType;

    public EvraTo.DataServices.Shared.Enumerations.Vessel.RiskAssessment RiskAssesmentType
    {
      get { return _riskAssesmentType; }
      set { Set(() => RiskAssesmentType, ref _riskAssesmentType, value); }
    }

    /// <summary>
    /// True selects active risk assessments; the Active and De-Active buttons toggle it and
    /// SetupFilter resets it to true.
    /// </summary>
    private bool _isActive = true;

    public bool IsActive
    {
      get { return _isActive; }
      set { Set(() => IsActive, ref _isActive, value); }
    }
    /// <summary>
    /// Set from the IsRAExist response and cleared on every tree selection;
    /// CanNavigateToHistoricalRas returns only this value.
    /// </summary>
    private bool _isVesselRa;

    public bool IsVesselRa
    {
      get { return _isVesselRa; }
      set { Set(() => IsVesselRa, ref _isVesselRa, value); }
    }

    private MenuItemGroup _additionalFilters;

    public MenuItemGroup AdditionalFilters
    {
      get
      {
        return _additionalFilters;
      }
    }

    private VesselFilters _vessels;
    public VesselFilters Vessels
    {
      get { return _vessels; }
      set
      {
        Set(() => Vessels, ref _vessels, value);
      }
    }

    private CommonVesselLookupControlViewModel _vesselLookup;
    public CommonVesselLookupControlViewModel VesselLookup
    {
      get { return _vesselLookup; }
      set
      {
        Set(() => VesselLookup, ref _vesselLookup, value);
      }
    }

    private bool _isVesselsOpen;
    public bool IsVesselsOpen
    {
      get { return _isVesselsOpen; }
      set
      {
        // OnIsVesselsOpenChanged runs only when Set reports a real change, so assigning the same
        // value does not re-check the tree.
        if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value))
        {
          OnIsVesselsOpenChanged();
        }
      }
    }

    private MenuItemGroup _reportItems;

    public MenuItemGroup ReportItems
    {
      get
      {
        return _reportItems;
      }
    }
    private MenuItemGroup _filter;

    public MenuItemGroup Filter
    {
      get
      {
        return _filter;
      }
    }
    private MenuItemGroup _statusFilter;
    public MenuItemGroup StatusFilter
    {
      get
      {
        return _statusFilter;
      }
    }

    private SpecialisedObservableCollection<MenuItem> _actionFilters;
    /// <summary>
    /// Created on first read; holds the single Historical Risk Assessments item bound to
    /// NavigateToRasCommand.
    /// </summary>
    public SpecialisedObservableCollection<MenuItem> ActionFilters => _actionFilters ?? (_actionFilters = new SpecialisedObservableCollection<MenuItem>(GetAllActions()));
    #endregion Public Properties

    private bool _isClearVisible;
    public bool IsClearVisible
    {
      get { return _isClearVisible; }
      set { Set(() => IsClearVisible, ref _isClearVisible, value); }
    }

    private RelayCommand _closeCommand;
    public RelayCommand CloseCommand
    {
      get
      {
        // Closing only collapses the vessel panel; selections and filters stay as they are.
        return _closeCommand ??
               (_closeCommand = new RelayCommand(() => IsVesselsOpen = false));
      }
    }

    private RelayCommand _navigateToRasCommand;
    public RelayCommand NavigateToRasCommand
    {
      get
      {
        // Its enabled state is re-queried through RaiseSearchCommandChanges after IsVesselRa may
        // have changed.
        return _navigateToRasCommand ??
               (_navigateToRasCommand = new RelayCommand (NavigateToHistoricalRas, CanNavigateToHistoricalRas));
      }
    }

    /// <summary>
    /// Stores the vessel passed in without calling Initialise, so the filter groups, tree and
    /// lookup stay unset until Initialise runs.
    /// </summary>
    public VesselRiskAssessmentSideViewModel(INavigationContext context, string vesselId, string vesselName) : base(context)
    {
      _vesselId = vesselId;
      _vesselName = vesselName;
    }
    public VesselRiskAssessmentSideViewModel(INavigationContext context) : base(context)
    {
      Initialise();
    }

    /// <summary>
    /// Design-time constructor: builds and initialises a vessel tree only when running inside a
    /// designer.
    /// </summary>
    public VesselRiskAssessmentSideViewModel() : base(NavigationContext.DesignContext())
    {
      if (IsInDesignMode)
      {
        _vessels = new VesselFilters(NavigationContext.DesignContext(), true);
        _vessels.Initialise();
      }
    }

    /// <summary>
    /// The null check covers the navigation command not having been read yet; the base search
    /// commands are refreshed afterwards.
    /// </summary>
    protected override void RaiseSearchCommandChanges()
    {
      if (_navigateToRasCommand != null)
      {
        _navigateToRasCommand.RaiseCanExecuteChanged();
      }
      base.RaiseSearchCommandChanges();
    }

    protected override void RaiseFilterChange() { if (ApplyFilterAction != null) { ApplyFilterAction(); } }

    protected override void OnSearch(string searchText)
    {
      IsClearVisible = true;
    }

    protected override void OnClearSearch()
    {
      IsClearVisible = false;
      SearchText = "";
    }

    /// <summary>
    /// The detail screen receives the vessel name, the stored id and a flag marking the navigation
    /// as started from a vessel click, under these exact keys.
    /// </summary>
    private void NavigateToHistoricalRas()
    {
      var sendData = new Dictionary<string, object>();
      sendData.Add("VesselName", VesselName);
      sendData.Add("VesselId", _vesselId);
      sendData.Add("IsVesselClickedKey", true);
      VMService.ModuleNavigationService.RiskManager.NavigateVesselRiskAssessmentDetail(sendData);
    }

    private bool CanNavigateToHistoricalRas()
    {
      return IsVesselRa;
    }

    private List<MenuItem> GetAllActions()
    {
      List<MenuItem> items = new List<MenuItem>();
      items.AddRange(GetActionsMenuItems());
      return items;
    }

    #region Methods

    private IEnumerable<MenuItem> GetActionsMenuItems()
    {
      return new List<MenuItem>
      {
        new MenuItem
        {
          Label = "Historical Risk Assessments",
          ToolTip = "Historical Risk Assessments",
          Icon = "ViewGeometry",
          Command = NavigateToRasCommand,
          DisplaySize = DisplaySize.Small,
        },
      };
    }

    /// <summary>
    /// Builds a report group holding one Print drop-down with a single RA Details entry, then
    /// notifies the view that ReportItems changed.
    /// </summary>
    private void CreateReports()
    {
      _reportItems = new MenuItemGroup("STATUS");
      var pdfExport = new MenuItemDropDownButton("Print", "PrintGeometry",
          new MenuItem { Command = new RelayCommand(CrewRiskAssessmentDetailsReport), Label = "RA Details", Icon = "PrintGeometry" }
      ) { DisplaySize = DisplaySize.Small, EllipseSize = 18 };
      _reportItems.Items.Add(pdfExport);
      RaisePropertyChanged(() => ReportItems);
    }

    private void CrewRiskAssessmentDetailsReport()
    {
    }

    private void CrewRiskAssessmentListingReport()
    {
    }

    /// <summary>
    /// Exports the crew RA details report as HTML using the current filters. Checked system areas
    /// become one comma-separated string of identifiers; for example, checked areas with
    /// identifiers A1 and B2 give "A1,B2".
    /// </summary>
    private async Task CrewRiskAssessmentListingReportAsync()
    {
      MenuItem item = _statusFilter.Items.FirstOrDefault(x => x.IsChecked);
      MenuItem AllRA = _filter.Items.FirstOrDefault(x => x.IsChecked);
      List<string> systemAreaList = _systemAreasList.Items
         .Where(x => x.IsChecked && (x as MenuItemCheckbox<Lookup>) != null)
         .Select(x => ((MenuItemCheckbox<Lookup>)x).Entity.Identifier) // Use the Identifier property
         .ToList();
      string data = string.Join(",", systemAreaList);

      AddIsBusy();
      // The previous token is released before a new one is created, so this export owns the
      // current token.
      ReleaseCurrentCancelationToken();

      CancellationToken token = CreateCurrentCancelationToken();
      try
      {
        ReportLight reportRequest =
            await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CrewRADetailsReport), token);
        if (reportRequest != null)
        {
          reportRequest.ReportFormat = ReportExportTypes.HTML;
          // Parameters are matched by name substring, so a parameter whose name contains several
          // fragments takes the value of the last matching branch.
          foreach (var reportParameter in reportRequest.ReportParameters)
          {
            if (reportParameter.ParameterName.Contains("@VES_ID"))
            {
              reportParameter.ValueToSet = new List<object> { VesselId };
            }
            if (reportParameter.ParameterName.Contains("@RAV_ACTIVE"))
            {
              reportParameter.ValueToSet = new List<object> { IsActive };
            }
            if (reportParameter.ParameterName.Contains("@RA_Filters"))
            {
              // Total means no status restriction and is sent as null; any other status is sent as
              // its enum key value.
              reportParameter.ValueToSet = new List<object> { RiskAssesmentType == EvraTo.DataServices.Shared.Enumerations.Vessel.RiskAssessment.Total ? null : EnumsHelper.GetKeyValue(RiskAssesmentType) };
            }
            if (reportParameter.ParameterName.Contains("@IsOverdue"))
            {
              reportParameter.ValueToSet = new List<object> { false };
            }
            if (reportParameter.ParameterName.Contains("@SystemArea"))
            {
              reportParameter.ValueToSet = new List<object> { data };
            }
            if (reportParameter.ParameterName.Contains("VesselName"))
            {
              reportParameter.ValueToSet = new List<object> { VesselName };
            }
          }

          // The progress indicator is created only once a report is found, and it clears itself
          // when ProgressComplete fires.
          CreateProgess();
          await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
        }
        else
        {
          VMService.DialogService.AlertOnUI(MessageType.Info, "No Details Found");
        }
      }
      catch (OperationCanceledException exception) { }
      finally
      {
        // Runs after success, the no-details alert, cancellation or any other exception, so the
        // busy count and the progress indicator are reset.
        RemoveIsBusy();
        CleanupProgess();
      }
    }


    /// <summary>
    /// Creates an indicator only if none exists and subscribes the completion handler, so
    /// completion calls CleanupProgess.
    /// </summary>
    private void CreateProgess()
    {
      if (Progress == null)
      {
        Progress = new ProgressIndicator();
        Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
      }
    }
    private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
    {
      CleanupProgess();
    }

    /// <summary>
    /// Resets the status group to its first item and the active group to Active, sets IsActive and
    /// notifies the host once. Status items are ordered by label in CreateRAFilters, so with All,
    /// Low and Medium &amp; High present, All is the one checked. FirstOrDefault is dereferenced,
    /// so each group needs at least one item.
    /// </summary>
    public void SetupFilter()
    {
      if (_statusFilter != null)
      {
        _statusFilter.Items.ToList().ForEach(x => x.UnCheck());
        _statusFilter.Items.FirstOrDefault().IsChecked = true;
      }

      if (_additionalFilters != null)
      {
        _additionalFilters.Items.ToList().ForEach(x => x.IsChecked = false);
        _additionalFilters.Items.FirstOrDefault().IsChecked = true;
      }

      IsActive = true;

      RaiseFilterChange();
    }

    private void OnIsVesselsOpenChanged()
    {
      // Lazy load Vessel tree
      if(_vessels != null && !_vessels.IsInitialised)
      {
        _vessels.Initialise();
      }
    }

    /// <summary>
    /// Handles a tree selection: it clears IsVesselRa and the lookup selection, and only for a
    /// vessel node with a non-blank identifier does it store the id, rebuild filters and notify the
    /// host. Other nodes, such as companies, keep the previous vessel id but still refresh the
    /// command state.
    /// </summary>
    private void VesselsOnValueChanged(object sender, EvraTo.Framework.Common.Events.EventArgs<EvraTo.Framework.Common.Model.IFilterItem> eventArgs)
    {
      IsVesselRa = false;
      if (Vessels != null && Vessels.SelectedItem != null && Vessels.SelectedItem.Entity != null)
      {
        VesselLookup.SelectedItem = null;
        if (Vessels.SelectedItem.Entity.UserMenuItemType.Equals(DataServices.Shared.Enumerations.Common.UserMenuItemType.Vessel) && !string.IsNullOrWhiteSpace(Vessels.SelectedItem.Entity.Identifier))
        {
          _vesselId = Vessels.SelectedItem.Entity.Identifier;
          CreateFilters();
          RaiseFilterChange();
        }
         RaiseSearchCommandChanges();
      }
    }
  
    /// <summary>
    /// Starts the async tree adjustment without awaiting it, so this void event handler returns at
    /// once.
    /// </summary>
    private void VesselTreeInitialised(object sender, EventArgs eventArgs)
    {
      Task task = VesselTreeInitialisedAsync();
    }

    /// <summary>
    /// Runs the two shared tree adjustments in order, the second awaited, and keeps the view busy
    /// until both finish or one throws.
    /// </summary>
    private async Task VesselTreeInitialisedAsync()
    {
      AddIsBusy();
      try
      {
        SharedFunctions.ReplaceOfficeNodeAddTechnicalOfficeNode(NavigationContext, Vessels);
        await SharedFunctions.GetAdditionalVesselTreeNode(NavigationContext, Vessels);
      }
      finally
      {
        RemoveIsBusy();
      }
    }

    /// <summary>
    /// Sets IsVesselRa from the IsRAExist response; a null response or a cancellation leaves it
    /// unchanged, which after a tree selection means false.
    /// </summary>
    private async Task SetIsVesselRa(string identifier, CancellationToken token)
    {
      AddIsBusy();
      try
      {
        var response = await VMService.DataService.VesselServiceCoreAPI.IsRAExist(identifier, token);
        if (response != null)
        {
          IsVesselRa = response.Result;
        }
      }
      catch (OperationCanceledException exception) { }
      finally
      {
        RemoveIsBusy();
      }
    }

    /// <summary>
    /// Handles a lookup selection: it stores the id and name and rebuilds filters only for a
    /// non-blank id, but notifies the host for any non-null selection.
    /// </summary>
    private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
    {
      if (selectedItem != null)
      {
        if (selectedItem != null && selectedItem.Entity != null)
        {
          _vesselId = selectedItem.Entity.VesselId;
          VesselName = selectedItem.Entity.VesselName;
          if (!string.IsNullOrWhiteSpace(_vesselId))
          {
            CreateFilters();
          }
        }
        RaiseFilterChange();
      }
    }

    /// <summary>
    /// Sets up the vessel tree with vessel-without-company and company node types, hooks its
    /// Initialised and ValueChanged events, creates the lookup and builds the status and active
    /// groups before SetupFilter uses them. In vessel view, the module's current vessel id replaces
    /// any stored one, and CreateFilters runs only when an id is known.
    /// </summary>
    public void Initialise()
    {
      AddIsBusy();
      Vessels = new VesselFilters(NavigationContext, true, new []{DataServices.Shared.Enumerations.Common.UserMenuItemType.VesselWithoutCompany, DataServices.Shared.Enumerations.Common.UserMenuItemType.Company});
      _vessels.Initialised += VesselTreeInitialised;
      Vessels.IsVesselWithoutCoyRequired = 1;
      Vessels.Initialise();
      VesselLookup =
          new CommonVesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged,true);
      Vessels.ValueChanged += VesselsOnValueChanged;
      CreateRAFilters();
      CreateAdditionalFilters();
      if (IsVesselView)
      {
        if (VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
        {
          _vesselId = VMService.ModuleService.VesselDetails.VesselId;
        }
      }
      if (!string.IsNullOrWhiteSpace(_vesselId))
      {
        CreateFilters();
      }
      // CreateFilters is async and calls SetupFilter again once its fetches finish, so this call
      // covers the groups that exist now.
      SetupFilter();
      RemoveIsBusy();
    }

    /// <summary>
    /// The two toggle buttons act as a radio pair: either click unchecks the other button, sets
    /// IsActive for the clicked one and notifies the host.
    /// </summary>
    private void CreateAdditionalFilters()
    {
    _additionalFilters = new MenuItemGroup("ActiveStatusFilter");

      var activeFilter = new MenuItemToggleButton("Active", "ActivateRiskAssessmentGeometry", (o, isChecked) =>
      {
        // Unchecking the current button is undone by checking it again, so one option always stays
        // selected.
        if (!isChecked)
        {
          foreach (var i in _additionalFilters.Items.Where(x => Equals(x, o)))
          {
            i.Check();
          }
        }
        foreach (var i in _additionalFilters.Items.Where(x => !Equals(x, o)))
        {
          i.UnCheck();
        }

        IsActive = true;
        RaiseFilterChange();
      })
      {
        DisplaySize = DisplaySize.Small,
      };

      var deActiveFilter = new MenuItemToggleButton("De-Active", "DeactivateRiskAssessmentGeometry", (o, isChecked) =>
      {
        if (!isChecked)
        {
          foreach (var i in _additionalFilters.Items.Where(x => Equals(x, o)))
          {
            i.Check();
          }
        }
        foreach (var i in _additionalFilters.Items.Where(x => !Equals(x, o)))
        {
          i.UnCheck();
        }

        IsActive = false;

        RaiseFilterChange();
      })
      {
        DisplaySize = DisplaySize.Small,
      };
      _additionalFilters.Items.Add(activeFilter);
      _additionalFilters.Items.Add(deActiveFilter);
      RaisePropertyChanged(() => AdditionalFilters);
    }

    /// <summary>
    /// Declared async void, so callers continue before it finishes. Releasing the previous token
    /// first means a quick second vessel pick cancels the first pick's fetches. It then awaits the
    /// system areas and IsVesselRa together and rebuilds the Filter group.
    /// </summary>
    private async void CreateFilters()
    {
      ReleaseCurrentCancelationToken();
      CancellationToken token = CreateCurrentCancelationToken();
      _filter = new MenuItemGroup("Filter");
         // Both calls share one token; each swallows OperationCanceledException, so the method
         // continues with whatever state is left.
         await Task.WhenAll(GetSystemAreaDetails(token), SetIsVesselRa(_vesselId, token));
      // If the vessel has no system areas, no area list is built and none is added below.
      _systemAreasList = null;
      if (_systemAreas != null && _systemAreas.Any())
      {
        // Any selection change in the list notifies the host; CreateSystemArea supplies the All
        // entry that covers every area.
        _systemAreasList = new MenuItemMultiSelection("System Areas", item => { RaiseFilterChange(); }, CreateSystemArea())
        {
          DisplaySize = DisplaySize.Small,
          Icon = "FilterGeometry",
        };

        if (_systemAreas != null)
        {
          foreach (var systemArea in _systemAreas)
          {
            // Each area starts checked. Checking one may re-check All, and unchecking one calls
            // UnSelectMulti on the list.
            _systemAreasList.Items.Add(new MenuItemCheckbox<Lookup>(
                                systemArea.Description,
                                null,
                                (menuItem, b) =>
                                {
                                  if (_systemAreasList != null)
                                  {
                                    if (b)
                                    {
                                      // Example: with three areas and one unchecked, checking that
                                      // one leaves none unchecked, so the first multi-select
                                      // entry, All, is checked again.
                                      if (!_systemAreasList.Items.Any(x => !x.IsChecked))
                                      {
                                        var allFilterItem =
                                                            _systemAreasList.MultiSelectItems.FirstOrDefault();
                                        if (allFilterItem != null)
                                        {
                                          allFilterItem.Check();
                                        }
                                      }
                                    }
                                    else
                                    {
                                                                
                                      _systemAreasList.UnSelectMulti();
                                    }
                                  }
                                })
            { Entity = systemArea, IsChecked = true });
          }
        }
      }

      // Only the system-area list is ever added, so Filter stays empty when the vessel has no
      // areas; otherwise its first item is checked.
      if (_filter != null && _filter.Items != null && _systemAreasList != null)
      {
        _filter.Items.Add(_systemAreasList);
        if (_filter.Items.FirstOrDefault() != null)
        {
          _filter.Items.FirstOrDefault().IsChecked = true;
        } 
      }
      RaisePropertyChanged(() => Filter);
      RaiseSearchCommandChanges();
      SetupFilter();
    }
    /// <summary>
    /// Returns identifiers of the checked areas only when at least one area is unchecked. Example:
    /// areas A, B and C with B unchecked give [A, C]. When all are checked, or no list exists, it
    /// returns null.
    /// </summary>
    public List<string> GetSelectedSystemAreas()
    {
      if (_systemAreasList != null && _systemAreasList.Items != null && _systemAreasList.Items.Any(x => !x.IsChecked))
      {
        List<string> selectedSystemAreas = _systemAreasList.Items
            .Where(x => x.IsChecked && (x as MenuItemCheckbox<Lookup>) != null)
            .Select(x => ((MenuItemCheckbox<Lookup>)x).Entity.Identifier)
            .ToList();
        return selectedSystemAreas;
      }
      return null;
    }
    /// <summary>
    /// Builds one status button for each RiskAssessment value whose key is Total, Average or
    /// MediumOrHigher, labelled All, Low and Medium &amp; High. Other values are skipped. Buttons
    /// are sorted by label, giving All, Low, Medium &amp; High.
    /// </summary>
    private void CreateRAFilters()
    {
      _statusFilter = new MenuItemGroup("STATUS");
      MenuItemGroup tempStatus = new MenuItemGroup("STATUS");
      foreach (EvraTo.DataServices.Shared.Enumerations.Vessel.RiskAssessment ra in Enum.GetValues(typeof(EvraTo.DataServices.Shared.Enumerations.Vessel.RiskAssessment)).OfType<EvraTo.DataServices.Shared.Enumerations.Vessel.RiskAssessment>())
      {
        bool isStatus = true;
        EvraTo.DataServices.Shared.Enumerations.Vessel.RiskAssessment dr = ra;
        string title = string.Empty;
        EnumValueDataAttribute enumValueDataAttribute = EnumsHelper.GetEnumMetadata<EvraTo.DataServices.Shared.Enumerations.Vessel.RiskAssessment, EnumValueDataAttribute>(dr);
        switch (enumValueDataAttribute.KeyValue)
        {
          case @"Total":
            title = "All";

            break;
          case @"Average":
            title = "Low";

            break;
          case @"MediumOrHigher":
            title = "Medium & High";

            break;
          default:
            isStatus = false;
            break;
        }

        if (isStatus)
        {
          VesselRiskAssessmentFilter filter = new VesselRiskAssessmentFilter(title, dr,
              (o, isChecked) =>
              {
                // Checking a button unchecks the rest; unchecking one does not re-check anything,
                // yet RiskAssesmentType is still set to the clicked button's status.
                if (isChecked)
                {
                  foreach (var i in _statusFilter.Items.Where(x => !Equals(x, o)))
                  {
                    i.UnCheck();
                  }
                }
                var filterRa = (VesselRiskAssessmentFilter)_statusFilter.Items.Where(x => Equals(x, o)).FirstOrDefault();
                RiskAssesmentType = ((VesselRiskAssessmentFilter)_statusFilter.Items.Where(x => Equals(x, o)).FirstOrDefault()).Status;
                RaiseFilterChange();
              })
          { DisplaySize = DisplaySize.Small };

          tempStatus.Items.Add(filter);
        }
      }

      if (tempStatus != null && tempStatus.Items != null && tempStatus.Items.Any())
      {
        _statusFilter.Items.AddRange(tempStatus.Items.OrderBy(x => x.Label));
      }

      RaisePropertyChanged(() => StatusFilter);
    }

    /// <summary>
    /// The All entry carries every current area and starts checked.
    /// </summary>
    private MenuItemCheckbox CreateSystemArea()
    {
      MenuItemCheckbox systemArea = CreateTypeMultiCheckBoxItemSystemAreaFilter("All", _systemAreas.ToArray());
      systemArea.Check();
      return systemArea;
    }
    /// <summary>
    /// Creates a multi-select entry holding a set of areas. Checking it unchecks the other
    /// multi-select entries and checks exactly the areas in its set, and unchecking it clears every
    /// area. Membership is decided by Lookup equality through Contains.
    /// </summary>
    private MenuItemCheckbox CreateTypeMultiCheckBoxItemSystemAreaFilter(string name, params Lookup[] systemArea)
    {
      return new MenuItemCheckbox<List<Lookup>>(
          name,
          null,
          (menuItem, isChecked) =>
          {
            var cells = _systemAreasList.Items.OfType<MenuItemCheckbox<Lookup>>().ToList();
            var rest = _systemAreasList.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();
            var systemAreaAssigned = ((MenuItemCheckbox<List<Lookup>>)menuItem).Entity;
            if (isChecked)
            {
              foreach (var t in rest)
              {
                t.UnCheck();
              }
              foreach (var cell in cells)
              {
                if (systemAreaAssigned.Contains(cell.Entity))
                {
                  cell.Check();
                }
                else
                {
                  cell.UnCheck();
                }
              }
            }
            else
            {
              foreach (var cell in cells)
              {
                cell.UnCheck();
              }
            }
          })
      {
        Entity = systemArea.ToList(),
      };
    }

    /// <summary>
    /// Fetches areas only for a non-blank vessel id; with a blank id, or on cancellation,
    /// _systemAreas keeps its previous value.
    /// </summary>
    private async Task GetSystemAreaDetails(CancellationToken token)
    {

      if (!string.IsNullOrWhiteSpace(_vesselId))
      {
        AddIsBusy();
        try
        {
          _systemAreas = await VMService.DataService.VesselServiceCoreAPI.GetSystemAreaDetail(_vesselId, token);
        }
        catch (OperationCanceledException exception) { }
        finally
        {
          RemoveIsBusy();
        }
      }
    }

    /// <summary>
    /// Unsubscribes before dropping the indicator and does nothing when none exists, so both the
    /// completion handler and the export's finally can call it.
    /// </summary>
    private void CleanupProgess()
    {
      if (Progress != null)
      {
        Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
        Progress = null;
      }
    }

    #endregion Methods

    /// <summary>
    /// Releases the filter groups, the vessel tree, the lookup and the area lists, and detaches the
    /// tree's Initialised handler before cleaning the tree. Vessels is cleared through its
    /// property, so its change notification still fires during cleanup.
    /// </summary>
    public override void Cleanup()
    {
      if (_statusFilter != null) { _statusFilter.Cleanup(); _statusFilter = null; }
      if (_additionalFilters != null) { _additionalFilters.Cleanup(); _additionalFilters = null; }
      if (ApplyFilterAction != null)
        ApplyFilterAction = null;
      if(Vessels != null)
      {
        _vessels.Initialised -= VesselTreeInitialised;

        Vessels.Cleanup();
        Vessels = null;
      }
      if (_filter != null) { _filter.Cleanup(); _filter = null; }
      if (_closeCommand != null) _closeCommand = null;
      if(_vesselLookup != null)
      {
        _vesselLookup.Cleanup();
        _vesselLookup = null;
      }
      if(_systemAreas != null)
      {
        _systemAreas.Clear();
        _systemAreas = null;
      }
      if (_systemAreasList != null)
      {
        _systemAreasList.Cleanup();
        _systemAreasList = null;
      }
      _navigateToRasCommand = null;
      ActionFilters?.Cleanup();
      CleanupProgess();
      base.Cleanup();
    }
  }
}
