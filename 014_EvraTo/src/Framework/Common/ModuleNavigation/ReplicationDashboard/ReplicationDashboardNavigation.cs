using EvraTo.Framework.Common.Model.Marine.CertificatesOnVessel;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Enumerations.Replication;
using Services = Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.ModuleNavigation.ReplicationDashboard
{
  /// <summary>
  /// Navigation for the replication dashboard. Module and view names are string literals in this
  /// class, so they must match the registered names exactly.
  /// </summary>
  public class ReplicationDashboardNavigation : BaseModuleNavigationService, IReplicationDashboardNavigation
  {
    #region Constructor
    public ReplicationDashboardNavigation(INavigationService navigationService) : base(navigationService)
    {
    }
    #endregion

    #region Implmentation ReplicationDashboardNavigation
    /// <summary>
    ///  Opens the ReplicationDashboardStartView.
    /// </summary>
    public void NavigateStart()
    {
      // NavigateExisting is used here instead of Navigate, unlike the Reports start view.
      NavigationService.NavigateExisting("ReplicationDashboard", "ReplicationDashboardStartView");
    }

    /// <summary>
    /// Navigates to Vessel
    /// </summary>
    public void VesselNavigateItem(string vesselId, bool isDimensionTabSelected = false)
    {
      // The vessel start item view reads these key names; IsDimensionTabSelected defaults to
      // false.
      var param = new Dictionary<string, object> { { "VesselId", vesselId }, { "IsDimensionTabSelected", isDimensionTabSelected } };
      NavigationService.NavigateExisting("Vessel", "VesselStartItemView", param);
    }

    /// <summary>
    /// Publications ControlRoom Navigation
    /// </summary>
    /// <param name="siteId"></param>
    /// <param name="vesselId"></param>
    /// <param name="vesselName"></param>
    /// <param name="expandSectionName"></param>
    public void ControlRoomNavgation(int siteId, string vesselId, string vesselName, string expandSectionName)
    {
      // The control room view reads the section to expand under the key "SectionName"; the
      // argument is named expandSectionName.
      var param = new Dictionary<string, object> { { "SiteId", siteId }, { "VesselId", vesselId }, { "VesselName", vesselName }, { "SectionName", expandSectionName } };
      NavigationService.NavigateExisting("DatabaseReplication", "ControlRoomView", param);
    }

    /// <summary>
    /// Publications Conflicts List Navigation
    /// </summary>
    /// <param name="siteId"></param>
    /// <param name="vesselId"></param>
    /// <param name="vesselName"></param>
    /// <param name="sectionName"></param>
    public void NavigateConflictsList(int siteId, string vesselId, string vesselName, string sectionName)
    {
      // Same keys as the control room call, but the target is the failed record list view.
      var param = new Dictionary<string, object> { { "SiteId", siteId }, { "VesselId", vesselId }, { "VesselName", vesselName }, { "SectionName", sectionName } };
      NavigationService.NavigateExisting("DatabaseReplication", "FailedRecordListView", param);
    }
    /// <summary>
    /// Publications EventLog List Navigation
    /// </summary>
    /// <param name="siteId"></param>
    /// <param name="vesselId"></param>
    /// <param name="vesselName"></param>
    public void NavigateEventLogList(int siteId, string vesselId, string vesselName)
    {
      // Same keys as the conflict list, without a section name.
      var param = new Dictionary<string, object> { { "SiteId", siteId }, { "VesselId", vesselId }, { "VesselName", vesselName } };
      NavigationService.NavigateExisting("DatabaseReplication", "HubEventLogListView", param);
    }

    /// <summary>
    /// Opens a dialog in the current navigation context with the vessel details and the template
    /// type chosen.
    /// </summary>
    public void SendCustomReminderMailNavigation(INavigationContext navigationContext, object vesseDetails, SupportMailTemplates selectedCountType)
    {
      var param = new Dictionary<string, object> { { "VesselDetail", vesseDetails }, { "SelectedCountType", selectedCountType } };
      NavigationService.NavigateDialog("ReplicationDashboard", "SendCustomReminderMailDialogView", navigationContext, param);
    }

    /// <summary>
    /// Navigate to certificates on vessel server
    /// </summary>
    /// <param name="navigationContext">Navigation request parameters</param>
    /// <param name="certificateDetails">Certificate details as input parameters</param>
    public void NavigateCertificatesOnVesselServer(INavigationContext navigationContext, Object certificateDetails)
    {
      // The navigationContext argument is not passed on; the details object itself is the
      // parameter.
      this.NavigationService.NavigateExisting("DatabaseReplication", "CertificatesOnVesselStartView", certificateDetails);
    }

    /// <summary>
    /// Navigate to view shipsure certificates by vessel
    /// </summary>
    /// <param name="navigationContext">Navigation context</param>
    /// <param name="certificateDetails">Storing filter details</param>
    public void NavigateOnBoardShipsureCertificatesByVessel(INavigationContext navigationContext, OnBoardShipsureCertificatesVesselRequest certificateDetails)
    {
      // Targets the same start view as NavigateCertificatesOnVesselServer, but passes a typed
      // request; navigationContext is again unused.
      this.NavigationService.NavigateExisting("DatabaseReplication", "CertificatesOnVesselStartView", certificateDetails);
    }
    
    #endregion
  }
}
