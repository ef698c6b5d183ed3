/*
 * Loads the replication dashboard counts for the office chosen in the side filter and turns them
 * into dashboard tiles and two pie chart series. The async method marks the view busy, fetches one
 * counts object through the data service and stores it in AllReplicationRoomCounts. When a result
 * is present, it builds one ReplicationDashboardCountViewModel per tile, each pairing a count with
 * a ReplicationResultListing value. It then rebuilds the transport type and outdated version pie
 * collections. Every tile and collection is replaced with a new instance on each call rather than
 * updated in place.
 */
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Replication;
using EvraTo.DataServices.Shared.Enumerations.Replication;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Replication.Data;


namespace EvraTo.Framework.Dashboard.Replication.ViewModel
{
    public partial class StartViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Refreshes every dashboard tile and both pie charts from one server call. It can be
        /// awaited, but the tiles are set as properties rather than returned, so callers read the
        /// results from this view model after the task completes.
        /// </summary>
        public async Task GetReplicationDashboardDetailAsync()
        {
            // Raises the busy indicator before the request. The finally block below removes it
            // again whether the call succeeds, is cancelled or throws, so each AddIsBusy is
            // matched by exactly one RemoveIsBusy.
            AddIsBusy();
            // The null-conditional operator means a missing SideFilter passes a null office id to
            // the API instead of throwing here. The value is captured once, so a filter change
            // during the await does not affect this request.
            string _companyId = SideFilter?.SelectedOfficeId;
            try
            {
                // The result is assigned directly to the shared property. If the call is
                // cancelled, the assignment never happens and the property keeps the counts from
                // the previous successful load.
                AllReplicationRoomCounts = await VMService.DataService.ReplicationCoreAPI.GetReplicationDashboardDetail(_companyId, CreateCurrentCancelationToken());
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                // Runs before the tile building below, so the busy indicator is already cleared
                // while the tiles and charts are being replaced. Exceptions other than
                // OperationCanceledException still leave the method from here, after the indicator
                // is removed.
                RemoveIsBusy();
            }
            // Guards all tile building. A cancelled first load leaves the property null, so
            // nothing is built. A cancelled later load rebuilds the tiles from the earlier counts,
            // because the property was never overwritten.
            if (AllReplicationRoomCounts != null)
            {
                // Each tile copies one count from the result into DisplayCount and tags it with
                // the listing type it represents. Later tiles follow the same pattern, so adding a
                // tile means adding a property, a count field and an enum value that stay in step.
                AllLiveVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.LiveVesselsCount,
                    SelectedCountType = ReplicationResultListing.LiveVessels,
                };
                AllActiveManagementVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.OutdatedManualVesselsCount,
                    SelectedCountType = ReplicationResultListing.AllActiveManagementVessels,
                };
                OutDatedVersionVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.OutdatedAutoVesselsCount,
                    SelectedCountType = ReplicationResultListing.OutdatedVersionVessels,
                };
                // This tile and the next split the outdated version total into auto and manual
                // transport, using the same two counts that feed the outdated version pie chart
                // below.
                OutDatedVersionAutoVessel = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.OutdatedAutoVesselsCount,
                    SelectedCountType = ReplicationResultListing.OutdatedAutoVessels,
                };
                OutDatedVersionManualVessel = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.OutdatedManualVesselsCount,
                    SelectedCountType = ReplicationResultListing.OutdatedManualVessels,
                };
                // The auto and manual transport type tiles read the same two counts that decide
                // whether the transport type pie chart is built.
                VesselsForAutoVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.TransportTypeAutoVesselsCount,
                    SelectedCountType = ReplicationResultListing.VesselForAutoVessels,
                };
                VesselsForManualVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.TransportTypeManualVesselsCount,
                    SelectedCountType = ReplicationResultListing.VesselForManualVessels,
                };
                // The missing package tiles cover data, status and document packages separately,
                // each with its own count field and listing value.
                MissingDataPKGVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.MissingDataPkgVesselsCount,
                    SelectedCountType = ReplicationResultListing.MissingDataPkgVessels,
                };
                MissingStatusPKGVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.MissingStatusPkgVesselsCount,
                    SelectedCountType = ReplicationResultListing.MissingStatusPkgVessels,
                };
                MissingDocumentPKGVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.MissingDocumentPkgVesselsCount,
                    SelectedCountType = ReplicationResultListing.MissingDocumentPkgVessels,
                };
                // The not-received tiles come in groups of three per package type: a total, an
                // auto count and a manual count. Each field is read independently, so the code
                // does not enforce that auto plus manual equals the total.
                DataPkgNotRecievedVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.DataPkgNotRecievedVesselsCount,
                    SelectedCountType = ReplicationResultListing.DataPkgNotRecievedVessels,
                };
                DataPkgNotRecievedVesselsAutoCount = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.DataPkgNotRecievedVesselsAutoCount,
                    SelectedCountType = ReplicationResultListing.DataPkgNotRecievedVesselsAutoCount,
                };
                DataPkgNotRecievedVesselsManualCount = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.DataPkgNotRecievedVesselsManualCount,
                    SelectedCountType = ReplicationResultListing.DataPkgNotRecievedVesselsManualCount,
                };
                StatusPkgNotRecievedVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.StatusPkgNotRecievedVesselsCount,
                    SelectedCountType = ReplicationResultListing.StatusPkgNotRecievedVessels,
                };
                StatusPkgNotRecievedVesselsAutoCount = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.StatusPkgNotRecievedVesselsAutoCount,
                    SelectedCountType = ReplicationResultListing.StatusPkgNotRecievedVesselsAutoCount,
                };
                StatusPkgNotRecievedVesselsManualCount = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.StatusPkgNotRecievedVesselsManualCount,
                    SelectedCountType = ReplicationResultListing.StatusPkgNotRecievedVesselsManualCount,
                };
                DocumentPkgNotRecievedVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.DocumentPkgNotRecievedVesselsCount,
                    SelectedCountType = ReplicationResultListing.DocumentPkgNotRecievedVessels,
                };
                DocumentPkgNotRecievedVesselsAutoCount = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.DocumentPkgNotRecievedVesselsAutoCount,
                    SelectedCountType = ReplicationResultListing.DocumentPkgNotRecievedVesselsAutoCount,
                };
                DocumentPkgNotRecievedVesselsManualCount = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.DocumentPkgNotRecievedVesselsManualCount,
                    SelectedCountType = ReplicationResultListing.DocumentPkgNotRecievedVesselsManualCount,
                };
                // The count field here has no Count suffix, unlike most others, while the listing
                // value is spelled in the plural. The names differ between the two types and must
                // be matched as written.
                VesselNeverSendFirstPackageCount = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.VesselNeverSendFirstPackage,
                    SelectedCountType = ReplicationResultListing.VesselsNeverSendFirstPackage,
                };
                DataPkgNotSentVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.DataPkgNotSentVesselsCount,
                    SelectedCountType = ReplicationResultListing.DataPkgNotSentVessels,
                };
                StatusPkgNotSentVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.StatusPkgNotSentVesselsCount,
                    SelectedCountType = ReplicationResultListing.StatusPkgNotSentVessels,
                };
                DocumentPkgNotSentVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.DocumentPkgNotSentVesselsCount,
                    SelectedCountType = ReplicationResultListing.DocumentPkgNotSentVessels,
                };
                LowDiscSpaceVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.LowDiscSpaceVesselsCount,
                    SelectedCountType = ReplicationResultListing.LowDiscSpaceVessels,
                };
                BackupNotTakenVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.BackupNotTakenVesselsCount,
                    SelectedCountType = ReplicationResultListing.BackupNotTakenVessels,
                };
                // DBSizeLimitExceeded is used as the name of both the count field and the listing
                // value.
                DBSizeLimitExceededVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.DBSizeLimitExceeded,
                    SelectedCountType = ReplicationResultListing.DBSizeLimitExceeded,
                };
                EventLogsNotProcessVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.EventLogsNotProcessVesselCount,
                    SelectedCountType = ReplicationResultListing.EventLogsNotProcessVessels,
                };
                DataConflictNotProcessedVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.DataConflictNotProcessedVesselCount,
                    SelectedCountType = ReplicationResultListing.DataConflictNotProcessedVessels,
                };
                // The listing value here reuses the count field name,
                // DownloadMgrInstalledVesCount, rather than the property name. The auto and manual
                // variants that follow do the same.
                DownloadManagerInstalledVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.DownloadMgrInstalledVesCount,
                    SelectedCountType = ReplicationResultListing.DownloadMgrInstalledVesCount,
                };
                DownloadMgrInstalledAutoVesCount = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.DownloadMgrInstalledAutoVesCount,
                    SelectedCountType = ReplicationResultListing.DownloadMgrInstalledAutoVesCount
                };
                DownloadMgrInstalledManualVesCount = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.DownloadMgrInstalledManualVesCount,
                    SelectedCountType = ReplicationResultListing.DownloadMgrInstalledManualVesCount
                };
                OperatingSystemInVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.ActiveOSVesselCount,
                    SelectedCountType = ReplicationResultListing.ActiveOSVessels,
                };
                // Unlike the vessel tiles, this count is tagged with a hub listing value,
                // EventLogsNotProcessHUB.
                EventLogsNotProcessHUB = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.EventLogsNotProcessHUBCount,
                    SelectedCountType = ReplicationResultListing.EventLogsNotProcessHUB,
                };
                // The pending confirmation tiles again cover the data, status and document package
                // types, one tile each.
                DataPkgPendingConfirmationVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.DataPkgPendingConfirmationVesselsCount,
                    SelectedCountType = ReplicationResultListing.DataPkgPendingConfirmationVessels,
                };
                StatusPkgPendingConfirmationVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.StatusPkgPendingConfirmationVesselsCount,
                    SelectedCountType = ReplicationResultListing.StatusPkgPendingConfirmationVessels,
                };
                DocumentPkgPendingConfirmationVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.DocumentPkgPendingConfirmationVesselsCount,
                    SelectedCountType = ReplicationResultListing.DocumentPkgPendingConfirmationVessels,
                };
                ShipsureVersionInVessels = new ReplicationDashboardCountViewModel()
                {
                    DisplayCount = AllReplicationRoomCounts.ActiveOSVesselCount,
                    SelectedCountType = ReplicationResultListing.ShipsureVersionInVessels,
                };

                // PieCharts
                //Transport Type
                if (AllReplicationRoomCounts.TransportTypeManualVesselsCount > 0 || AllReplicationRoomCounts.TransportTypeAutoVesselsCount > 0)
                {
                    // A chart is built only when at least one of the two counts is above zero. For
                    // example, auto 4 and manual 0 gives two slices, 4 and 0. With both at 0, the
                    // property is set to null instead of an empty collection.
                    TransportTypeVesselCountList = new SpecialisedObservableCollection<PiechartDetailsViewModel>();
                    // Slice order is fixed: auto first, then manual. Anything that labels or
                    // colours the slices by position relies on this order.
                    TransportTypeVesselCountList.Add(new PiechartDetailsViewModel
                    {
                        ValueData = AllReplicationRoomCounts.TransportTypeAutoVesselsCount,

                    });
                    // Only ValueData is set on each slice, so no label or other data comes from
                    // this method.
                    TransportTypeVesselCountList.Add(new PiechartDetailsViewModel
                    {
                        ValueData = AllReplicationRoomCounts.TransportTypeManualVesselsCount,
                    });
                }
                else
                {
                    // Null, rather than an empty collection, is how this method represents a chart
                    // with nothing to show. Bindings and any code reading the property must
                    // therefore handle null.
                    TransportTypeVesselCountList = null;
                }
                // APP Version Outdated
                if (AllReplicationRoomCounts.OutdatedAutoVesselsCount > 0 || AllReplicationRoomCounts.OutdatedManualVesselsCount > 0)
                {
                    // Follows the same rule as the transport chart. It builds an auto slice and
                    // then a manual slice when either outdated count is positive, for example auto
                    // 0 and manual 2 gives slices 0 and 2.
                    AppVersionOutdatedVesselCountList = new SpecialisedObservableCollection<PiechartDetailsViewModel>();
                    AppVersionOutdatedVesselCountList.Add(new PiechartDetailsViewModel
                    {
                        ValueData = AllReplicationRoomCounts.OutdatedAutoVesselsCount,

                    });
                    // The manual slice reads OutdatedManualVesselsCount, the same field shown on
                    // the OutDatedVersionManualVessel tile, so the chart and the tile always show
                    // matching values.
                    AppVersionOutdatedVesselCountList.Add(new PiechartDetailsViewModel
                    {
                        ValueData = AllReplicationRoomCounts.OutdatedManualVesselsCount,
                    });
                }
                else
                {
                    // Resetting to null here also clears a chart left over from an earlier refresh
                    // that had positive outdated counts.
                    AppVersionOutdatedVesselCountList = null;
                }
            }
        }
    }
}
