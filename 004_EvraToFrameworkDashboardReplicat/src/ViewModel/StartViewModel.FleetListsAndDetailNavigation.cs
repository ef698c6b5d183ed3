/*
 * Drives the replication dashboard's drill-down lists and onward navigation. It loads offices,
 * then the fleets of a chosen office, then the vessels of a chosen fleet. It also swaps the detail
 * list when a count tile or an OS/version graph bar is picked, and opens vessel and certificate
 * screens. Selection works as a toggle: picking the current item again clears it, while a new pick
 * resets arrow flags, stores the choice in shared properties such as CourrentSelectedCountType,
 * SelectedOSGraphType, SelectedOffice and SelectedFleet, and reloads. Each load wraps its API call
 * in AddIsBusy/RemoveIsBusy with a fresh cancellation token, and UI handlers start loads without
 * awaiting them.
 */
namespace EvraTo.Framework.Dashboard.Replication.ViewModel
{
    #region Namespaces

    using Contracts.Custom.Replication;
    using DataServices.Shared.Enumerations.Replication;
    using EvraTo.Framework.Common.Model.SharedAPI;
    using EvraTo.Framework.Common.Module;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Dashboard.Replication.Data;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Documents.Spreadsheet.Model;
    using EvraTo.Framework.Common.Model.Marine.CertificatesOnVessel;
    using DataServices.Shared.Enumerations.Common;
    #endregion

    public partial class StartViewModel : BaseNavigationViewModel
    {
        #region Additional Operation On List
        /// <summary>
        /// Sets PackageDifference on each detail row as last received package number minus last
        /// processed one; for example, received 120 and processed 115 gives 5. It is meant for the
        /// vessel-total, FB vessel and FB finishing-login listings.
        /// </summary>
        private void PerformAdditionalOperationOnList(ReplicationDashboardCountViewModel selectedCount)
        {
            if (CourrentSelectedCountType != null && selectedCount.SelectedCountType == ReplicationResultListing.TotalVessels ||
                selectedCount.SelectedCountType == ReplicationResultListing.TotalFbVessels ||
                selectedCount.SelectedCountType == ReplicationResultListing.FBFinishingLogin)
            {
                if (ReplicationRoomDetailList != null && ReplicationRoomDetailList.Any())
                {
                    // Rows with a null Entity keep whatever PackageDifference they already had.
                    // ToList takes a snapshot, so rows are updated outside enumeration of the
                    // collection.
                    ReplicationRoomDetailList.Where(x => x.Entity != null).ToList().ForEach(x => x.PackageDifference = x.Entity.LastReceivedPackageNo - x.Entity.LastProcessedPackageNo);
                }
            }
        }
        #endregion

        #region Methods for Getting Office Listing
        /// <summary>
        /// Loads the offices and replaces ReplicationDashboardOfficeList with a new collection,
        /// wrapping each result together with the navigation context.
        /// </summary>
        public async Task GetOfficeList()
        {
            List<ReplicationRoomOfficeList> result = new List<ReplicationRoomOfficeList>();
            // The busy counter is raised before the call and lowered in finally, so it stays
            // balanced whether the call succeeds, is cancelled or throws.
            this.AddIsBusy();
            try
            {
                // If this call is cancelled, result stays the empty list created above, so the
                // office list is rebuilt empty rather than keeping stale rows.
                result = await VMService.DataService.ReplicationCoreAPI.GetReplRoomOfficeList(CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException ex)
            {
                // We will ignore this exception, it is indicative that a new task has now been assigned and replaced the CancellationToken
            }
            finally
            {
                this.RemoveIsBusy();
            }
            // Reached only on success or cancellation; any other exception propagates after
            // RemoveIsBusy and leaves the previous collection in place.
            ReplicationDashboardOfficeList = new SpecialisedObservableCollection<ReplicationRoomOfficeListViewModel>();
            ReplicationDashboardOfficeList.AddRange(result.Select(x => new ReplicationRoomOfficeListViewModel(x, NavigationContext)).ToList());
        }
        #endregion

        #region Methods for Getting Fleet Listing
        /// <summary>
        /// Empties the fleet collection before loading, which GetFleetDetailsList relies on because
        /// it appends with AddRange. The load task is discarded so the handler returns at once.
        /// </summary>
        private void ShowFleetList(ReplicationRoomOfficeListViewModel office)
        {           
            ReplicationDashboardFleetList = new SpecialisedObservableCollection<ReplicationRoomFleetListViewModel>();
            _ = GetFleetDetailsList(office);
        }

        public async Task GetFleetDetailsList(ReplicationRoomOfficeListViewModel office)
        {
            // Toggle: choosing the office that is already selected clears SelectedOffice, and
            // since ShowFleetList has already emptied the collection, the fleet list collapses.
            if (SelectedOffice != office)
            {
                SelectedOffice = office;
                List<ReplicationRoomFleetList> result = new List<ReplicationRoomFleetList>();
                this.AddIsBusy();
                try
                {
                    result = await VMService.DataService.ReplicationCoreAPI.GetReplRoomFleetList(office.Entity, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException ex)
                {
                    // We will ignore this exception, it is indicative that a new task has now been assigned and replaced the CancellationToken
                }
                finally
                {
                    this.RemoveIsBusy();
                }
                // Appends rather than replaces, so a direct caller must reset
                // ReplicationDashboardFleetList first or the new fleets land after the old ones.
                ReplicationDashboardFleetList.AddRange(result.Select(x => new ReplicationRoomFleetListViewModel(x)).ToList());
            }
            else
            {
                SelectedOffice = null;
            }
        }
        #endregion

        #region Show Fleet Vessel List
        /// <summary>
        /// Same pattern as ShowFleetList: empties the vessel collection, then starts the load
        /// without awaiting it.
        /// </summary>
        private void ShowVesselFleetList(object fleet)
        {
            ReplicationDashboardFleetVesselList = new SpecialisedObservableCollection<ReplicationRoomFleetVesselList>();
            _ = GetFleetVesselDetailsList(fleet);
        }

        public async Task GetFleetVesselDetailsList(object fleet)
        {
            // The parameter must be a List<object> with the count type at index 0, compared by its
            // string form, and the fleet view model at index 1. An empty list does nothing.
            List<object> selectedFleetParam = (List<object>)fleet;
            if (selectedFleetParam.Any())
            {
                // Reloads when either the fleet or the count type differs. Clicking the same count
                // on the same fleet falls to the else branch and clears the selection.
                if (SelectedFleet != (ReplicationRoomFleetListViewModel)selectedFleetParam[1] || SelectedFleetCountType != selectedFleetParam[0].ToString())
                {
                    SelectedFleet = (ReplicationRoomFleetListViewModel)selectedFleetParam[1];
                    SelectedFleetCountType = selectedFleetParam[0].ToString();
                    // Both arrow flags are cleared on every fleet so only one arrow shows across
                    // the list. Then one flag is set on the chosen fleet: the live flag when the
                    // count type equals Constant.LiveVessel, the total flag otherwise.
                    ReplicationDashboardFleetList.ToList().ForEach(x => x.LiveVesselArrowFlag = false);
                    ReplicationDashboardFleetList.ToList().ForEach(x => x.TotalVesselArrowFlag = false);
                    if (SelectedFleetCountType == Constant.LiveVessel)
                    {
                        SelectedFleet.LiveVesselArrowFlag = true;
                    }
                    else
                    {
                        SelectedFleet.TotalVesselArrowFlag = true;
                    }
                   List<ReplicationRoomFleetVesselList> result = new List<ReplicationRoomFleetVesselList>();
                   // The live-only choice is captured before the await, so the filter below uses
                   // the choice this request was made with.
                   bool liveVesselsOnly = SelectedFleet.LiveVesselArrowFlag;
                   this.AddIsBusy();
                    try
                    {
                        result = await VMService.DataService.ReplicationCoreAPI.GetReplRoomFleetVesselList(SelectedFleet.Entity, SelectedFleet.LiveVesselArrowFlag, CreateCurrentCancelationToken());
                    }
                    catch (OperationCanceledException ex)
                    {
                        // We will ignore this exception, it is indicative that a new task has now been assigned and replaced the CancellationToken
                    }
                    finally
                    {
                        this.RemoveIsBusy();
                    }
                    // With live-only set, only rows whose IsLiveVessel is true are kept, so false
                    // or null rows are dropped; otherwise every returned row is shown.
                    ReplicationDashboardFleetVesselList.AddRange(result.Where(x => !liveVesselsOnly || x.IsLiveVessel == true));
                }
                else
                {
                    // Deselecting clears both flags on the fleet before dropping the reference,
                    // and the vessel list stays empty.
                    SelectedFleet.LiveVesselArrowFlag = false;
                    SelectedFleet.TotalVesselArrowFlag = false;
                    SelectedFleet = null;
                    SelectedFleetCountType = null;
                }
            }
        }
        #endregion

        #region Show Operating System Counts
        /// <summary>
        /// Handles a click on a bar of the OS-version or Shipsure-version graph; a null bar is
        /// ignored.
        /// </summary>
        private void ShowOSDetails(ReplicationRoomDetailGraphList selectedOSCount)
        {
            if (selectedOSCount != null)
            {
                //OS In Vessels
                if (CourrentSelectedCountType != null && SelectedOSGraphType != null && selectedOSCount.ReportType == Constant.OSVersion && (SelectedOSGraphType.DaysGroup != selectedOSCount.DaysGroup || OperatingSystemInVessels.ArrowFlag == false))
                {
                    // A bar is selected when its report type matches and either its days group
                    // differs from the stored one or that panel's arrow is off. For example,
                    // clicking another days group of the OS graph reloads, while clicking the same
                    // one again with the arrow on deselects.
                    UnsetArroFlag();
                    OperatingSystemInVessels.ArrowFlag = true;
                    // Count type and display count switch to the graph's listing and the bar's
                    // vessel count, so the detail list reflects the bar.
                    CourrentSelectedCountType.SelectedCountType = ReplicationResultListing.OSInVessel;
                    CourrentSelectedCountType.DisplayCount = selectedOSCount.VesselCount;
                    SelectedOSGraphType.DaysGroup = selectedOSCount.DaysGroup;
                    _ = GetReplicationRoomList(OperatingSystemInVessels, SelectedOSGraphType.DaysGroup, "");
                }
                else if (CourrentSelectedCountType != null && SelectedOSGraphType != null && selectedOSCount.ReportType == Constant.ShipsureVersion && (SelectedOSGraphType.DaysGroup != selectedOSCount.DaysGroup || ShipsureVersionInVessels.ArrowFlag == false))
                {
                    UnsetArroFlag();
                    ShipsureVersionInVessels.ArrowFlag = true;
                    CourrentSelectedCountType.SelectedCountType = ReplicationResultListing.ShipsureVersionInVessel;
                    CourrentSelectedCountType.DisplayCount = selectedOSCount.VesselCount;
                    SelectedOSGraphType.DaysGroup = selectedOSCount.DaysGroup;
                    // Here the days group goes in as the third argument with an empty second one,
                    // the reverse of the OS branch above.
                    _ = GetReplicationRoomList(ShipsureVersionInVessels, "", SelectedOSGraphType.DaysGroup);
                }
                else
                {
                    // Which panel's arrow is cleared depends on the stored
                    // SelectedOSGraphType.ReportType, not the clicked bar. Both paths reset the
                    // count selection and days group and empty the detail list.
                    if (SelectedOSGraphType.ReportType == ReplicationResultListing.OSInVessel.ToString())
                    {
                        OperatingSystemInVessels.ArrowFlag = false;
                        CourrentSelectedCountType.SelectedCountType = null;
                        CourrentSelectedCountType.DisplayCount = 0;
                        SelectedOSGraphType.DaysGroup = null;
                        ReplicationRoomDetailList = new SpecialisedObservableCollection<ReplicationRoomDetailListViewModel>();
                    }
                    else
                    {
                        ShipsureVersionInVessels.ArrowFlag = false;
                        CourrentSelectedCountType.SelectedCountType = null;
                        CourrentSelectedCountType.DisplayCount = 0;
                        SelectedOSGraphType.DaysGroup = null;
                        ReplicationRoomDetailList = new SpecialisedObservableCollection<ReplicationRoomDetailListViewModel>();
                    }
                }
            }
        }
        #endregion

        #region Show Counts Details
        /// <summary>
        /// Show Details
        /// </summary>
        private void ShowDetails(ReplicationDashboardCountViewModel selectedCount)
        {
            // Set on every call for the uploaded, unapproved and empty document counts,
            // independent of the toggle below; a null selection makes it false.
            IsDocumentManagerSelected = selectedCount != null && (selectedCount.SelectedCountType == ReplicationResultListing.UploadedDocumentsCount
                                                                  || selectedCount.SelectedCountType == ReplicationResultListing.UnApprovedDocumentsCount
                                                                  || selectedCount.SelectedCountType == ReplicationResultListing.EmptyDocumentsCount);

            if (selectedCount != null)
            {
                // The hub-offline tile opens the event log for the hub site instead of changing
                // the detail list.
                if (CourrentSelectedCountType != null && selectedCount.SelectedCountType == ReplicationResultListing.HubOfflineLastDate)
                {
                    VMService.ModuleNavigationService.ReplicationDashboardNavigation
                             .NavigateEventLogList(AllReplicationRoomCounts.HUBSiteId, "", AllReplicationRoomCounts.HUBSiteName);
                }
                //OnBoard Count
                else if (CourrentSelectedCountType != null && CourrentSelectedCountType.SelectedCountType != selectedCount.SelectedCountType)
                {
                    // A new count clears other arrows and records itself. It clears any OS/version
                    // days group so no graph bar stays selected, then loads rows with no graph
                    // filters.
                    UnsetArroFlag();
                    selectedCount.ArrowFlag = true;
                    CourrentSelectedCountType.SelectedCountType = selectedCount.SelectedCountType;
                    CourrentSelectedCountType.DisplayCount = selectedCount.DisplayCount;
                    SelectedOSGraphType.DaysGroup = null;
                    _ = GetReplicationRoomList(selectedCount, null, null);
                }
                else
                {
                    // Clicking the current count again deselects it and empties the detail list.
                    selectedCount.ArrowFlag = false;
                    CourrentSelectedCountType.SelectedCountType = null;
                    CourrentSelectedCountType.DisplayCount = 0;
                    SelectedOSGraphType.DaysGroup = null;
                    ReplicationRoomDetailList = new SpecialisedObservableCollection<ReplicationRoomDetailListViewModel>();
                }
            }
        }
        #endregion

        #region Navigate Vessel Details
        /// <summary>
        /// Blank or whitespace ids are ignored.
        /// </summary>
        private void NavigateFleetVesselDetails(string vesselId)
        {
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                _ = NavigateFleetVesselDetailsAsync(vesselId);
            }
        }

        private async Task NavigateFleetVesselDetailsAsync(string vesselId)
        {
            // Navigates only when a module named "Vessel" is in the list from GetModules; a null
            // or empty list means no navigation.
            List<Module> moduleList = await VMService.ModuleService.GetModules();
            if (moduleList != null && moduleList.Any() && moduleList.Any(x => x.ModuleName == "Vessel"))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(vesselId);
            }            
        }

        /// <summary>
        /// Ignores rows without a vessel id; otherwise starts NavigateSelectedVesselAsync without
        /// awaiting it.
        /// </summary>
        private void NavigateVesselDetails(ReplicationRoomDetailListViewModel selectedVessel)
        {
            if (!string.IsNullOrWhiteSpace(selectedVessel.VesselId))
            {
                _ = NavigateSelectedVesselAsync(selectedVessel);
            }
        }
        #endregion

        #region Navigate Certificates
        /// <summary>
        /// The three certificate handlers build the same request from the vessel id, vessel name
        /// and the side filter's selected tree item. They differ only in certificate status, Valid
        /// here.
        /// </summary>
        private void NavigateValidCertificateDetails(ReplicationRoomDetailListViewModel selectedVessel)
        {
            if (!string.IsNullOrWhiteSpace(selectedVessel.VesselId))
            {
                OnBoardShipsureCertificatesVesselRequest details =
                    new OnBoardShipsureCertificatesVesselRequest()
                    {
                        VesselId = selectedVessel.VesselId,
                        VesselName = selectedVessel.VesselName,
                        SelectedOfficeDetails = SideFilter.SelectedTreeItem,
                        CertificateStatus = CertificateActiveStatus.Valid
                    };
                VMService.ModuleNavigationService.ReplicationDashboardNavigation.NavigateOnBoardShipsureCertificatesByVessel(NavigationContext, details);
            }
        }

        /// <summary>
        /// Same request as the valid handler, with status Expired.
        /// </summary>
        private void NavigateExpiredCertificateDetails(ReplicationRoomDetailListViewModel selectedVessel)
        {
            if (!string.IsNullOrWhiteSpace(selectedVessel.VesselId))
            {
                OnBoardShipsureCertificatesVesselRequest details =
                    new OnBoardShipsureCertificatesVesselRequest()
                    {
                        VesselId = selectedVessel.VesselId,
                        VesselName = selectedVessel.VesselName,
                        SelectedOfficeDetails = SideFilter.SelectedTreeItem,
                        CertificateStatus = CertificateActiveStatus.Expired
                    };
                VMService.ModuleNavigationService.ReplicationDashboardNavigation.NavigateOnBoardShipsureCertificatesByVessel(NavigationContext, details);
            }
        }

        /// <summary>
        /// Same request again, with status Expiring30Days.
        /// </summary>
        private void NavigateExpire30DaysCertificateDetails(ReplicationRoomDetailListViewModel selectedVessel)
        {
            if (!string.IsNullOrWhiteSpace(selectedVessel.VesselId))
            {
                OnBoardShipsureCertificatesVesselRequest details =
                    new OnBoardShipsureCertificatesVesselRequest()
                    {
                        VesselId = selectedVessel.VesselId,
                        VesselName = selectedVessel.VesselName,
                        SelectedOfficeDetails = SideFilter.SelectedTreeItem,
                        CertificateStatus = CertificateActiveStatus.Expiring30Days
                    };
                VMService.ModuleNavigationService.ReplicationDashboardNavigation.NavigateOnBoardShipsureCertificatesByVessel(NavigationContext, details);
            }
        }
        #endregion
    }
}
