/*
 * Shows a port call's daughter craft launch and return logs in a tab. The constructor keeps the
 * position id from its parameter, builds the log collection with that parameter and the mother
 * vessel id, and loads it at once. After that, a boolean Messenger message under the token
 * "RefreshDaughterCraftLaunchReturnLogs" reloads the list whenever it carries true. Every load
 * sends a request filtered by the same position id. Cleanup unregisters the message handler and
 * releases the collection.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;


using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
  public class LaunchReturnDaughterCraftDetailsTabViewModel : TabItemViewModel<VoyageListParameter>
  {

    /// <summary>
    /// Kept as passed in; it may be null.
    /// </summary>
    private VoyageListParameter _parameter;
    private string _posId;

    #region Properties

    private DaughterCraftLaunchReturnLogCollectionViewModel _launchReturnLogsList;

    public DaughterCraftLaunchReturnLogCollectionViewModel LaunchReturnLogsList
    {
      get
      {
        return _launchReturnLogsList;
      }
      set
      {
        Set(() => LaunchReturnLogsList, ref _launchReturnLogsList, value);
      }
    }

    #endregion

    #region Constructor

    public LaunchReturnDaughterCraftDetailsTabViewModel(INavigationContext context, VoyageListParameter prameter) : base(context, "LAUNCH / RETURN DAUGHTER CRAFT LOG", false, false)
    {
      // Registered per instance with a token; the matching Unregister in Cleanup stops messages
      // reaching a closed tab.
      Messenger.Default.Register<bool>(this, "RefreshDaughterCraftLaunchReturnLogs", RefreshDaughterLaunchReturnLogs);
      _parameter = prameter;

      if (_parameter != null)
      {
        // With a null parameter _posId stays null, and every request then carries a null PosId.
        _posId = _parameter.PosId;
      }

      LaunchReturnLogsList = new DaughterCraftLaunchReturnLogCollectionViewModel(NavigationContext, _parameter);
      // A null parameter gives a null mother vessel id here instead of throwing.
      LaunchReturnLogsList.MotherVesId = _parameter?.VesselId;
      RefreshDaughterLaunchReturnLogsList();
    }

    private void RefreshDaughterLaunchReturnLogs(bool shouldRefresh)
    {

      // A message carrying false is ignored.
      if (shouldRefresh)
      {
        RefreshDaughterLaunchReturnLogsList();
      }
    }
    
    private void RefreshDaughterLaunchReturnLogsList()
    {

      // After Cleanup the field is null, so a refresh message arriving late does nothing.
      if (_launchReturnLogsList != null)
      {
        DaughterCraftLaunchReturnLogRequest request = new DaughterCraftLaunchReturnLogRequest()
        {
          PosId = _posId,
        };

        // The collection is reloaded from this request, filtered by the position id.
        _launchReturnLogsList.RefreshCollection(request);
      }
    }

    #endregion

    #region IClosable Implementation
        
    public override void Cleanup()
    {
      Messenger.Default.Unregister<bool>(this, "RefreshDaughterCraftLaunchReturnLogs", RefreshDaughterLaunchReturnLogs);
      if (_launchReturnLogsList != null)
      {
        _launchReturnLogsList.Cleanup();
        // Clearing the field makes any later refresh a no-op, as checked above.
        _launchReturnLogsList = null;
      }

      base.Cleanup();
    }

    #endregion

  }
}
