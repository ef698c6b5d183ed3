/*
 * Tears down the overview view model. It unregisters messenger handlers and event subscriptions,
 * drops timers and single results, and clears and releases the summary, selection, filter and id
 * lists. Finally it clears the commands and hands off to the base cleanup.
 */
using System.Linq;
using System.Windows.Threading;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Prism.PubSubEvents;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.Events;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
  internal partial class OverviewViewModel : TileViewModel
  {
    #region Public Methods
    public override void Cleanup()
    {
      // Each call names a token and a handler, so only the registration matching both is removed.
      // Other recipients on the same token keep theirs.
      Messenger.Default.Unregister<int>(this, "RefreshPendingApprovalCountToken", DecrementPendingApprovalCount);
      Messenger.Default.Unregister<DashboardContentParameters>(this, "GetVesselStatus", GetVesselStatus);
      Messenger.Default.Unregister<bool>(this, "SetTabIndexForOverview", GetTabIndexStatus);

      _eventAggregator.GetEvent<RefreshAllRequestEvent>().Unsubscribe(oParameters =>
      {
        RefreshData();
      });
      _eventAggregator.GetEvent<RefreshContentRequestEvent>().Unsubscribe(oParameters =>
      {
        RefreshDashboard(oParameters);
      });
      if (_refreshTimer != null)
        _refreshTimer = null;

      // Fields holding single results are only dropped, not cleared. The null checks let Cleanup
      // run even when a field was never filled.
      if (_activitiesMaintenancePMSCertSummary != null)
        _activitiesMaintenancePMSCertSummary = null;

      if (_activitiesDefectSummary != null)
        _activitiesDefectSummary = null;

      if (_activitiesInsFindCertSummary != null)
        _activitiesInsFindCertSummary = null;

      if (_activitiesInsVirCySecLivEngCertSummary != null)
        _activitiesInsVirCySecLivEngCertSummary = null;

      if (_torvalixResult != null)
        _torvalixResult = null;

      // Collections are cleared before their reference is dropped, so any other holder of the same
      // list instance also sees it empty.
      if (_drillAndCampaignCount != null)
      {
        _drillAndCampaignCount.Clear();
        _drillAndCampaignCount = null;
      }

      if (NonTradingVesselCountSummary != null)
      {
        NonTradingVesselCountSummary.Clear();
        NonTradingVesselCountSummary = null;
      }

      if (PerformanceCountSummary != null)
      {
        PerformanceCountSummary.Clear();
        PerformanceCountSummary = null;
      }

      if (InvoiceDetails != null)
      {
        InvoiceDetails.Clear();
        InvoiceDetails = null;
      }

      if (DrillAndCampaignCountSummary != null)
      {
        DrillAndCampaignCountSummary.Clear();
        DrillAndCampaignCountSummary = null;
      }

      if (SelectedActivities != null)
      {
        SelectedActivities.Clear();
        SelectedActivities = null;
      }
      if (SelectedProcurements != null)
      {
        SelectedProcurements.Clear();
        SelectedProcurements = null;
      }
      if (SelectedCrews != null)
      {
        SelectedCrews.Clear();
        SelectedCrews = null;
      }
      if (SelectedVOIVessels != null)
      {
        SelectedVOIVessels.Clear();
        SelectedVOIVessels = null;
      }
      if (VesselsWithIssue != null)
      {
        VesselsWithIssue.Clear();
        VesselsWithIssue = null;
      }
      if (Parameters != null)
      {
        Parameters = null;
      }

      if (SideListFilter != null)
      {
        // The side filter is a nested object with its own Cleanup, which runs before the reference
        // is released.
        SideListFilter.Cleanup();
        SideListFilter = null;
      }

      if (_vesselTypeList != null)
      {
        _vesselTypeList.Clear();
        _vesselTypeList = null;
      }
      if (SelectedHazOccs != null)
      {
        SelectedHazOccs.Clear();
        SelectedHazOccs = null;
      }
      if (SelectedCertificates != null)
      {
        SelectedCertificates.ToList().ForEach(x => { x = null; });
        SelectedCertificates.Clear();
        SelectedCertificates = null;
      }
      if (SelectedCrews != null)
      {
        SelectedCrews.Clear();
        SelectedCrews = null;
      }

      if (_selectedCriticalSpares != null)
      {
        _selectedCriticalSpares.Clear();
        _selectedCriticalSpares = null;
      }
      if (_headerSummaryDetail != null)
      {
        _headerSummaryDetail.Clear();
        _headerSummaryDetail = null;
      }

      if (_allVesselHealthDetails != null)
      {
        _allVesselHealthDetails.Clear();
        _allVesselHealthDetails = null;
      }

      if (_selectedVOIVesselDetails != null)
      {
        _selectedVOIVesselDetails = null;
      }

      if (SelectedControlOfWork != null)
      {
        SelectedControlOfWork.ToList().ForEach(x => { x = null; });
        SelectedControlOfWork.Clear();
        SelectedControlOfWork = null;
      }

      if (_vesselIds != null)
      {
        _vesselIds.Clear();
        _vesselIds = null;
      }

      if (SelectedPortCalls != null)
      {
        SelectedPortCalls.Clear();
        SelectedPortCalls = null;
      }

      if (SelectedMOCs != null)
      {
        SelectedMOCs.Clear();
        SelectedMOCs = null;
      }
      // Commands are cleared and the base cleanup runs last, after all state owned by this partial
      // class has been released.
      ClearCommands();
      base.Cleanup();
    }

    #endregion
  }
}
