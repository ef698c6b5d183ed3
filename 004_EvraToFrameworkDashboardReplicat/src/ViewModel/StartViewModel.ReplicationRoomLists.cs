/*
 * Loads replication dashboard data for the office chosen in the side filter and turns it into
 * chart collections and a detail list. GetReplicationRoomGraphLists fetches one mixed list of
 * graph rows, splits it by ReportType into per-chart collections, and derives axis steps, widths
 * and a year label. GetReplicationRoomList fetches detail rows for a selected count type and
 * replaces the bound list's contents; for the vessel-count type it first merges certificate counts
 * into each row through GetCertificatesByVesselCount. Each remote call sits between AddIsBusy and
 * RemoveIsBusy, uses CreateCurrentCancelationToken, and swallows cancellation, which leaves the
 * call's starting value in place.
 */
#region Directives
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Replication;
using EvraTo.DataServices.Shared.Enumerations.Replication;
using EvraTo.Framework.Common.Model.Marine.CertificatesOnVessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Replication.Data;
#endregion Directives

namespace EvraTo.Framework.Dashboard.Replication.ViewModel
{
    public partial class StartViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Refreshes every chart collection from one service call; when the call is cancelled or
        /// returns nothing, all chart properties keep their previous values.
        /// </summary>
        public async Task GetReplicationRoomGraphLists()
        {
            // Starts as an empty list so that a cancelled call fails the check below and nothing
            // is rebuilt.
            List<ReplicationRoomDetailGraphList> graphList = new List<ReplicationRoomDetailGraphList>();
            AddIsBusy();
            // Null when there is no side filter, and the call is then made with a null company id.
            var _companyId = this.SideFilter?.SelectedOfficeId;
            try
            {
                graphList = await VMService.DataService.ReplicationCoreAPI.GetReplicationRoomGraphLists(_companyId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs on success, on cancellation and on any other exception, so the busy state
                // is always released; non-cancellation exceptions still propagate afterwards.
                RemoveIsBusy();
            }
            
            if (graphList != null && graphList.Any())
            {
                BackupNotTakenGraphList = new SpecialisedObservableCollection<ReplicationRoomDetailGraphList>();
                BackupNotTakenGraphList.AddRange(graphList.Where(x => x.ReportType == Constant.BackupNotTaken).ToList());
                // Integer step from the largest count plus headroom, e.g. a max of 42 gives 47 / 5
                // = 9 before rounding.
                MajorStepForBackupNotTaken = (BackupNotTakenGraphList.Max(x => x.VesselCount) + 5) / 5;
                // Moves the step up to the next multiple of 10, so 9 becomes 10; an exact multiple
                // still grows, so 10 becomes 20.
                MajorStepForBackupNotTaken += (10 - (MajorStepForBackupNotTaken % 10));

                VesselRealeasedGraphList = new SpecialisedObservableCollection<ReplicationRoomDetailGraphList>();
                // Rows are ordered by ReportIndex, highest first.
                VesselRealeasedGraphList.AddRange(graphList.Where(x => x.ReportType == Constant.ReleasedVessel).OrderByDescending(y => y.ReportIndex).ToList());            
                if (VesselRealeasedGraphList != null && VesselRealeasedGraphList.Any()) {
                    int minReportindex = VesselRealeasedGraphList.Min(x => x.ReportIndex);
                    // Takes the row with the smallest ReportIndex; unless its DaysGroup is "Dec",
                    // the label is the previous and current year joined by a hyphen, otherwise
                    // only the current year.
                    VesselReleasedYear = VesselRealeasedGraphList.Where(y => y.ReportIndex == minReportindex).FirstOrDefault().DaysGroup != "Dec" ? ((DateTime.Today).AddYears(-1)).Year.ToString() + "-" + (DateTime.Today).Year.ToString() : (DateTime.Today).Year.ToString();
                }
                else {
                    // With no released-vessel rows, the label is just the current year.
                    VesselReleasedYear = (DateTime.Today).Year.ToString();
                }

                // DefaultIfEmpty makes an empty list yield 0, so the axis maximum is then 5;
                // otherwise it is the largest count plus 5.
                MaxYAxisForGraph = VesselRealeasedGraphList.Select(x => x.VesselCount).DefaultIfEmpty().Max() + 5;
                VesselGraphList = new SpecialisedObservableCollection<ReplicationRoomDetailGraphList>();
                // Each copy stores the gap to the axis top as VesselCount and moves the real count
                // into ReportIndex, e.g. with MaxYAxisForGraph 25 a count of 12 becomes
                // VesselCount 13 and ReportIndex 12.
                VesselRealeasedGraphList.ToList().ForEach(x => VesselGraphList.Add(new ReplicationRoomDetailGraphList { VesselCount = (MaxYAxisForGraph - x.VesselCount), DaysGroup = x.DaysGroup,ReportIndex=x.VesselCount}));
                // Quarter of the axis height, then rounded up as above, e.g. 25 / 4 = 6, which
                // becomes 10.
                MajorStepforVesselreleased = MaxYAxisForGraph / 4;
                MajorStepforVesselreleased += (10 - (MajorStepforVesselreleased % 10));

                PKGNotSentToVesselGraphList = new SpecialisedObservableCollection<ReplicationRoomDetailGraphList>();
                PKGNotSentToVesselGraphList.AddRange(graphList.Where(x => x.ReportType == Constant.PackageNotSentToVessel).ToList());
                // Uses the larger of the highest data count and the highest status count divided
                // by 3, e.g. maxima 31 and 17 give 31 / 3 = 10, which the next line raises to 20.
                MajorStepforPKGNotSent = ((PKGNotSentToVesselGraphList.Max(x => x.VesselCountForData) >= PKGNotSentToVesselGraphList.Max(x => x.VesselCountForStatus)) 
                    ? PKGNotSentToVesselGraphList.Max(x => x.VesselCountForData) : PKGNotSentToVesselGraphList.Max(x => x.VesselCountForStatus)) / 3;
                MajorStepforPKGNotSent += (10 - (MajorStepforPKGNotSent % 10));

                PKGNotRCVDFromVesselGraphList = new SpecialisedObservableCollection<ReplicationRoomDetailGraphList>();
                PKGNotRCVDFromVesselGraphList.AddRange(graphList.Where(x => x.ReportType == Constant.PackageNotRecivedFromVessel).ToList());
                MajorStepforPKGNotRCVD = ((PKGNotRCVDFromVesselGraphList.Max(x => x.VesselCountForData) >= PKGNotRCVDFromVesselGraphList.Max(x => x.VesselCountForStatus))
                    ? PKGNotRCVDFromVesselGraphList.Max(x => x.VesselCountForData) : PKGNotRCVDFromVesselGraphList.Max(x => x.VesselCountForStatus)) / 3;                
                MajorStepforPKGNotRCVD += (10 - (MajorStepforPKGNotRCVD % 10));

                OperatinsSystemVesselCountList = new SpecialisedObservableCollection<ReplicationRoomDetailGraphList>();
                OperatinsSystemVesselCountList.AddRange(graphList.Where(x => x.ReportType == Constant.OSVersion).ToList());
                // Allows 100 units of width per pair of rows, e.g. 5 OS rows give Ceiling(2.5) =
                // 3, so a width of 300.
                OSListWidth = Math.Ceiling((double)OperatinsSystemVesselCountList.Count / 2.0) * 100;
                // The chart collection is set only when some OS row has a non-zero count;
                // otherwise it is null, while the count list above is still filled.
                if (graphList.Where(x => x.ReportType == Constant.OSVersion).Any(x => x.VesselCount != 0))
                {
                    OperatinsSystemGraphList = new SpecialisedObservableCollection<ReplicationRoomDetailGraphList>();
                    OperatinsSystemGraphList.AddRange(graphList.Where(x => x.ReportType == Constant.OSVersion).ToList());
                }
                else OperatinsSystemGraphList = null;

                ShipsureVersionVesselCountList = new SpecialisedObservableCollection<ReplicationRoomDetailGraphList>();
                ShipsureVersionVesselCountList.AddRange(graphList.Where(x => x.ReportType == Constant.ShipsureVersion).ToList());
                // Same sizing as the OS list, but at 80 units per pair of rows.
                VersionListWidth = Math.Ceiling((double)ShipsureVersionVesselCountList.Count / 2.0) * 80;
                // As with OS versions, the chart is null when every version row has a zero count.
                if (graphList.Where(x => x.ReportType == Constant.ShipsureVersion).Any(x => x.VesselCount != 0))
                {
                    ShipsureVersionGraphList = new SpecialisedObservableCollection<ReplicationRoomDetailGraphList>();
                    ShipsureVersionGraphList.AddRange(graphList.Where(x => x.ReportType == Constant.ShipsureVersion).ToList());
                }
                else ShipsureVersionGraphList = null;

                PendingPkgConfirmationVesselCountList = new SpecialisedObservableCollection<ReplicationRoomDetailGraphList>();
                PendingPkgConfirmationVesselCountList.AddRange(graphList.Where(x => x.ReportType == Constant.PackageConfirmationPendingFromVessel).ToList());                
                // Same larger-of-two-maxima, divide-by-3 and round-up rule as the package-not-sent
                // chart.
                MajorStepforPKGPendingConfirmation = ((PendingPkgConfirmationVesselCountList.Max(x => x.VesselCountForData) >= PendingPkgConfirmationVesselCountList.Max(x => x.VesselCountForStatus))
                    ? PendingPkgConfirmationVesselCountList.Max(x => x.VesselCountForData) : PendingPkgConfirmationVesselCountList.Max(x => x.VesselCountForStatus)) / 3;
                MajorStepforPKGPendingConfirmation += (10 - (MajorStepforPKGPendingConfirmation % 10));
            }            
        }

        /// <summary>
        /// Does nothing when selectedCount or its SelectedCountType is null; osVersionName and
        /// shipsureVersion are passed through to the request unchanged.
        /// </summary>
        public async Task GetReplicationRoomList(ReplicationDashboardCountViewModel selectedCount, string osVersionName, string shipsureVersion)
        {
            if (selectedCount != null && selectedCount.SelectedCountType != null)
            {
                // Stays null if the call is cancelled; the bound list is then still cleared,
                // nothing is added, and PerformAdditionalOperationOnList still runs.
                List<ReplicationRoomDetailList> replicationRoomDetailList = null;
                var _companyId = this.SideFilter?.SelectedOfficeId;
                AddIsBusy();
                try
                {
                    // SelectedCountType is cast to ReplicationResultListing to choose which
                    // listing the service returns.
                    var request = new ReplicationRoomRequest()
                    {
                        ReplicationResultFor = (ReplicationResultListing)selectedCount.SelectedCountType,
                        OsVersionName = osVersionName,
                        CompanyId = _companyId,
                        ShipsureVersion = shipsureVersion
                    };
                    replicationRoomDetailList = await VMService.DataService.ReplicationCoreAPI.GetReplicationRoomList(request, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }                
                // The capitalised name is the bound collection, not the local result; its items
                // get CleanupItems before the collection is emptied.
                if (ReplicationRoomDetailList != null && ReplicationRoomDetailList.Any())
                {
                    ReplicationRoomDetailList.CleanupItems();
                    this.ReplicationRoomDetailList.Clear();
                }
                if (replicationRoomDetailList != null)
                {
                    // Only the vessel-count listing is enriched with certificate counts before
                    // wrapping.
                    if (selectedCount.SelectedCountType == ReplicationResultListing.VesselCount)
                    {
                        replicationRoomDetailList = await GetCertificatesByVesselCount(replicationRoomDetailList);
                    }
                    // Each row is wrapped in a view model that shares this NavigationContext.
                    this.ReplicationRoomDetailList.AddRange(replicationRoomDetailList.Select(x => new ReplicationRoomDetailListViewModel(x, this.NavigationContext, false)));
                }

                // Called whether or not any rows were fetched.
                PerformAdditionalOperationOnList(selectedCount);
            }
        }

        /// <summary>
        /// Fills certificate counts into the given rows in place and returns the same list.
        /// </summary>
        private async Task<List<ReplicationRoomDetailList>> GetCertificatesByVesselCount(List<ReplicationRoomDetailList> replicationRoomDetailList)
        {
            if (replicationRoomDetailList != null && replicationRoomDetailList.Any())
            {
                // The request is built from the _vesselIds field, not from the VesselIds of the
                // rows passed in.
                CertificateDetailsByVesselIdsRequest request = new CertificateDetailsByVesselIdsRequest()
                {
                    VesselIds = this._vesselIds
                };
                List<CertificatesCountByVesselIdsResponse> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetShipsureVesselCertificateByVesselCount(request, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Every response entry is compared with every row; matching rows get all four
                // counts overwritten, and rows with no matching entry keep their current values.
                if (response != null && response.Any())
                {
                    foreach (var certificateCount in response)
                    {
                        foreach (var vessel in replicationRoomDetailList)
                        {
                            if (vessel.VesselId == certificateCount.VesselId)
                            {
                                vessel.CertificateExpiredCount = certificateCount.ExpiredCount;
                                vessel.CertificateExpiring30DaysCount = certificateCount.Expiring30DaysCount;
                                vessel.CertificateExpiring60DaysCount = certificateCount.Expiring60DaysCount;
                                vessel.CertificateValidCount = certificateCount.ValidCount;
                            }
                        }
                    }
                }
            }
            // Returns the input reference, unchanged when it was null, empty, or the certificate
            // call returned nothing.
            return replicationRoomDetailList;
        }
    }
}
