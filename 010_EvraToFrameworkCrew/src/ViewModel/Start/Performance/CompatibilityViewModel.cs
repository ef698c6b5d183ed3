/*
 * Hosts the compatibility tab for one crew member and rebuilds its
 * CompatibilityCollectionViewModel whenever Refresh receives a scroll item. A parameter with an
 * entity is stored and turned into a page URL for the Crew module's BioDataNavItem view with the
 * compatibility sub-tab selected, and that URL is set again each time the tab is selected. Cleanup
 * releases the collection and the stored parameter.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
  public class CompatibilityViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
  {
    #region Private Fields

    private string _crewId;
    private BaseScrollItem<CrewWorkingList> _refreshParameter;
    private CompatibilityCollectionViewModel _compatibilityCollection;

    #endregion Private Fields

    #region Public Properties

    public CompatibilityCollectionViewModel CompatibilityCollection
    {
      get { return _compatibilityCollection; }
      set
      {
        Set(() => CompatibilityCollection, ref _compatibilityCollection, value);
      }
    }

    #endregion Public Properties
    #region Public Constructors

    public CompatibilityViewModel(INavigationContext context) : base(context, "COMPATIBILITY", false)
    {
    }

    /// <summary>
    /// With the design context, design mode loads an empty CrewWorkingList so the designer has a
    /// collection to show.
    /// </summary>
    public CompatibilityViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
    {
      if (IsInDesignMode)
      {
        Refresh(new BaseScrollItem<CrewWorkingList> { Entity = new CrewWorkingList() });
      }
    }

    #endregion Public Constructors

    #region Public Methods

    /// <summary>
    /// A null parameter or entity keeps the previously stored parameter and URL but still rebuilds
    /// the collection with a null crew id, which then loads nothing.
    /// </summary>
    public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
    {
      if (parameter != null && parameter.Entity != null)
      {
        _refreshParameter = parameter;
        SetUrlInternally(_refreshParameter);
      }
      // The old collection is released, items and messenger subscription included, before its
      // replacement is created.
      if (CompatibilityCollection != null)
      {
        CompatibilityCollection.CleanupItems();
        CompatibilityCollection.Cleanup();
        CompatibilityCollection = null;
      }
      ExtractParamter(parameter);
      CompatibilityCollection = new CompatibilityCollectionViewModel(NavigationContext, _crewId);
      CompatibilityCollection.Refresh();
    }

    #endregion Public Methods

    #region Protected Methods

    protected override void OnSelected()
    {
      base.OnSelected();
      // Re-sets the URL from the last stored parameter so the page URL matches this tab again when
      // it is reselected.
      if (_refreshParameter != null && _refreshParameter.Entity != null)
      {
        SetUrlInternally(_refreshParameter);
      }
    }

    #endregion Protected Methods

    #region Private Methods

    private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
    {
      if (parameter != null && parameter.Entity != null)
      {
        // The CrewLastName key carries the entity's CrewSurName value.
        var nav = new Dictionary<string, object>
        {
          { "CrewId", parameter.Entity.CrewId },
          { "CrewForeName", parameter.Entity.CrewForeName },
          { "CrewLastName", parameter.Entity.CrewSurName },
          { "NavigateSelectedTab", "SelectCompatibilitySubTab" }
        };


        var parameters = new PageSourceParameters
        {
          NavigationDetails = new PageSourceNavigationDetails
          {
            ModuleName = "Crew",
            ViewName = "BioDataNavItem",
            Param = nav
          }
        };
        SetURL(parameters);
      }
    }

    private void ExtractParamter(BaseScrollItem<CrewWorkingList> parameter)
    {
      // A null parameter or entity yields a null crew id.
      _crewId = parameter != null && parameter.Entity != null ? parameter.Entity.CrewId : null;
    }

    /// <summary>
    /// Releases the collection and the stored parameter before the base cleanup.
    /// </summary>
    public override void Cleanup()
    {
      if (CompatibilityCollection != null)
      {
        CompatibilityCollection.Cleanup();
        CompatibilityCollection = null;
      }
      if (_refreshParameter != null)
      {
        _refreshParameter.Cleanup();
        _refreshParameter = null;
      }
      base.Cleanup();
    }

    #endregion Private Methods
  }
}
