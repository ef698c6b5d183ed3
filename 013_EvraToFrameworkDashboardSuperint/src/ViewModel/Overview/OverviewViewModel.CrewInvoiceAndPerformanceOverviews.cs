/*
 * Fetches the counts and summaries behind the superintendent overview tiles: vessel health
 * colours, crew contract, appraisal, approval and waiver counts, PO and non-PO invoice counts, MOC
 * counts, performance counts and vessels with replication issues. The selection in SideListFilter
 * drives every request, because GetTypeIdInput turns the selected menu item type into a numeric
 * overview type. GetVesselMgmtType sets the three shared flags _isEnteringMgmt, _isLeftMgmt and
 * _isLeavingMgmt, which most fetchers pass to the service, so it needs to run after a selection
 * change and before those fetchers. Each fetcher calls AddIsBusy and pairs it with RemoveIsBusy in
 * a finally block, so the busy state is released even when a call fails. Results land in private
 * fields or bindable properties.
 */
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Common.Model.MOC;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    internal partial class OverviewViewModel : TileViewModel
    {
        /// <summary>
        /// Builds the header health summary from _allVesselHealthDetails and does nothing while
        /// that list is null. Vessels are counted per VesselModelTotalValueColor. For example,
        /// colours Red, Red, Green with a non-company typeId give Red:2 and Green:1, then an
        /// Orange:0 entry is appended.
        /// </summary>
        private void CalculateSentinelStatistics(int typeId)
        {
            if (_allVesselHealthDetails != null)
            {
                // GroupBy keeps groups in the order their first element appears, so sorting by
                // ColorSortOrder first puts the groups in that colour order.
                var resultList = _allVesselHealthDetails.OrderBy(val => val.ColorSortOrder).GroupBy(x => x.VesselModelTotalValueColor, (key, group) => new { id = key, totalVessels = group.Count() });

                if (resultList != null && resultList.Any())
                {
                    List<SentinelDashboardSummaryDataViewModel> dataList = new List<SentinelDashboardSummaryDataViewModel>(resultList.Select(x => new SentinelDashboardSummaryDataViewModel
                    {
                        HealthColor = x.id,
                        TotalVessels = x.totalVessels
                    }));

                    // Padding with zero-count Green, Orange and Red entries is skipped for the
                    // company type, so a company view lists only the colours actually present.
                    // Padded entries are appended after the grouped ones, not sorted into place.
                    if (!dataList.Any(x => x.HealthColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Green)) && typeId != (int)SentinelDashboardTypeId.Company)
                        dataList.Add(new SentinelDashboardSummaryDataViewModel()
                        {
                            HealthColor = EnumsHelper.GetKeyValue(SentinelDashboardColor.Green),
                            TotalVessels = 0
                        });

                    if (!dataList.Any(x => x.HealthColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Orange)) && typeId != (int)SentinelDashboardTypeId.Company)
                        dataList.Add(new SentinelDashboardSummaryDataViewModel()
                        {
                            HealthColor = EnumsHelper.GetKeyValue(SentinelDashboardColor.Orange),
                            TotalVessels = 0
                        });

                    if (!dataList.Any(x => x.HealthColor == EnumsHelper.GetKeyValue(SentinelDashboardColor.Red)) && typeId != (int)SentinelDashboardTypeId.Company)
                        dataList.Add(new SentinelDashboardSummaryDataViewModel()
                        {
                            HealthColor = EnumsHelper.GetKeyValue(SentinelDashboardColor.Red),
                            TotalVessels = 0
                        });

                    // SetHealthColorKPI runs after padding so that the added zero entries are
                    // initialised the same way as the grouped ones.
                    dataList.ForEach(x => x.SetHealthColorKPI());

                    // The whole collection is replaced rather than edited, so bindings see one
                    // property change per recalculation.
                    HeaderSummaryDetail = new SpecialisedObservableCollection<SentinelDashboardSummaryDataViewModel>(NavigationContext, dataList);
                }
                else
                {
                    // An empty detail list gives four fixed zero entries: Green, Orange, Red and
                    // one with an empty HealthColor. This branch does not check typeId, so the
                    // company type gets them too.
                    List<SentinelDashboardSummaryDataViewModel> dataList = new List<SentinelDashboardSummaryDataViewModel>(){
                        new SentinelDashboardSummaryDataViewModel()
                        {
                            HealthColor = EnumsHelper.GetKeyValue(SentinelDashboardColor.Green),
                            TotalVessels = 0
                        },
                        new SentinelDashboardSummaryDataViewModel()
                        {
                            HealthColor = EnumsHelper.GetKeyValue(SentinelDashboardColor.Orange),
                            TotalVessels = 0
                        },
                        new SentinelDashboardSummaryDataViewModel()
                        {
                            HealthColor = EnumsHelper.GetKeyValue(SentinelDashboardColor.Red),
                            TotalVessels = 0
                        },
                        new SentinelDashboardSummaryDataViewModel()
                        {
                            HealthColor = string.Empty,
                            TotalVessels = 0
                        }
                    };

                    dataList.ForEach(x => x.SetHealthColorKPI());

                    HeaderSummaryDetail = new SpecialisedObservableCollection<SentinelDashboardSummaryDataViewModel>(NavigationContext, dataList);
                }
            }
        }

        /// <summary>
        /// Stores the overdue crew contract count in _crewContractOverdue for the selection in
        /// _selectedId. There is no catch here, so cancellation and service errors reach the caller
        /// after the busy state is cleared.
        /// </summary>
        private async Task GetCrewingOverview()
        {
            // The busy marker is added outside the try and removed in finally, so every AddIsBusy
            // is matched by exactly one RemoveIsBusy.
            AddIsBusy();
            try
            {
                // The three management flags come from GetVesselMgmtType, and the type id comes
                // from the current side list selection.
                int result = await VMService.DataService.SuperintendentDashboardService.GetActivitiesOverviewCountCrew(GetTypeIdInput(), _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _selectedId);
                
                _crewContractOverdue = result;
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Runs only when a vessel filter is selected; otherwise _poInvoiceCount keeps its previous
        /// value.
        /// </summary>
        private async Task GetPurchaseInvoiceCount()
        {
            if (SideListFilter != null && SideListFilter.SelectedVesselFilter != null)
            {
                AddIsBusy();
                try
                {
                    // On cancellation the assignment never happens, so _poInvoiceCount keeps the
                    // count from the last completed request.
                    _poInvoiceCount = await VMService.DataService.SuperintendentDashboardService.GetPurchaseInvoiceCountOverview(GetTypeIdInput(), _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, SideListFilter.SelectedVesselFilter.Identifier);
                }
                catch (OperationCanceledException)
                {
                    // Nothing to do, this exception can be thrown if a request is cancelled
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Same guard and cancellation handling as the PO count, but also sends a company id when
        /// the selection covers all companies.
        /// </summary>
        private async Task GetNonPoInvoiceCount()
        {
            if (SideListFilter != null && SideListFilter.SelectedVesselFilter != null)
            {
                // The company id is read from the "CoyId" entry of OtherIdentifiers only for an
                // AllCompanies selection; for every other type null is sent.
                string coyId = SideListFilter != null && SideListFilter.SelectedVesselFilter != null && SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.AllCompanies ?
                    Convert.ToString(SideListFilter.SelectedVesselFilter.OtherIdentifiers["CoyId"]) : null;

                AddIsBusy();
                try
                {
                    _nonPOInvoiceCount = await VMService.DataService.SuperintendentDashboardService.GetInvoiceForApprovalCountOverview(GetTypeIdInput(), _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, SideListFilter.SelectedVesselFilter.Identifier, coyId);
                }
                catch (OperationCanceledException)
                {
                    // Nothing to do, this exception can be thrown if a request is cancelled
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Loads MOC counts for the current selection into SelectedMOCs and keeps the first
        /// response row in _dashboardMOCSummaryCount.
        /// </summary>
        private async Task GetVesselMocCount()
        {
            // The current token is released before a new one is taken, so this request runs under
            // the token fetched here. The crew approval and waiver fetchers read the same
            // GetCurrentCancellationToken.
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();

            // Starting with an empty list rather than null means that if the call throws, the code
            // after the finally still runs with an empty response.
            List<DashboardMocCountStatisticResponse> response = new List<DashboardMocCountStatisticResponse>();

            AddIsBusy();
            try
            {
                VesselDetailForSelectedMenuTypeReq request = new VesselDetailForSelectedMenuTypeReq
                {
                    menuType = GetMenuItemType(),
                    identifier = GetFleetId(),
                    vesselId = GetVesselId(),
                    showRatingIds = GetVesselRatings()
                };

                // The request is saved before the call, so the field reflects this selection even
                // if the call fails.
                _vesselDetailForSelectedMenuTypeReq = request;

                response = await VMService.DataService.MocAPI.GetVesselMocCount(request, token);
                if (response != null)
                    SelectedMOCs = new List<OverviewMocViewModel>()
                {
                    new OverviewMocViewModel("ManagementOfChangeContentKey", 0)
                    {
                        // Null counts in the first response row are shown as 0. A null response
                        // gives a tile with all three counts at 0.
                        Title = "MOC",
                        ApprovalPendingCount = response.FirstOrDefault().approvalPendingCount ?? 0,
                        RequestForChangeCount = response.FirstOrDefault().requestForChangeCount ?? 0,
                        FinalApprovalPending = response.FirstOrDefault().finalApprovalPending ?? 0
                    }
                };
                else
                    SelectedMOCs = new List<OverviewMocViewModel>()
                    {
                        new OverviewMocViewModel("ManagementOfChangeContentKey", 0)
                        {
                            Title = "MOC",
                            ApprovalPendingCount = 0,
                            RequestForChangeCount = 0,
                            FinalApprovalPending = 0
                        }
                    };
            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // After a failed call, response is still the empty list, so FirstOrDefault stores the
            // element type's default in _dashboardMOCSummaryCount.
            if (response != null)
            {
                _dashboardMOCSummaryCount = response.FirstOrDefault();
            }
        }

        /// <summary>
        /// Fills four fixed performance tiles from the service result, matched by position: index 0
        /// off-hire technical breakdown, 1 off-hire others, 2 speed, 3 fuel.
        /// </summary>
        private async Task GetPerformanceOverview()
        {


            if (SideListFilter != null && SideListFilter.SelectedVesselFilter != null)
            {
                int vType = GetTypeIdInput();
                AddIsBusy();
                try
                {
                    List<PerformanceCountSummary> result = await VMService.DataService.SuperintendentDashboardService.GetCountForPerformanceOverview(vType, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, SideListFilter.SelectedVesselFilter.Identifier);

                    // A null or empty result leaves PerformanceCountSummary unchanged. A non-empty
                    // result needs at least four rows, because indexes 0 to 3 are read without a
                    // check and only cancellation is caught.
                    if (result != null && result.Any())
                    {
                        PerformanceCountSummary = new List<OverviewPerformanceViewModel>()
                        {
                            new OverviewPerformanceViewModel("PerformanceContentKey", (int)OverviewTileGrid.PerformanceContentKey0)
                            {
                                // TotalCount is converted with Convert.ToInt32, so whatever type
                                // it has must convert to an int.
                                Title = "Off-Hire Technical Breakdown",
                                OffHireCount = Convert.ToInt32(result[0].TotalCount)
                            },
                            new OverviewPerformanceViewModel("PerformanceContentKey", (int)OverviewTileGrid.PerformanceContentKey1)
                            {
                                Title = "Off-Hire Others",
                                OffHireCount = Convert.ToInt32(result[1].TotalCount)
                            },
                            new OverviewPerformanceViewModel("PerformanceContentKey", (int)OverviewTileGrid.PerformanceContentKey2)
                            {
                                Title = "Speed",
                                OffHireCount = Convert.ToInt32(result[2].TotalCount)
                            },
                            new OverviewPerformanceViewModel("PerformanceContentKey", (int)OverviewTileGrid.PerformanceContentKey3)
                            {
                                Title = "Fuel",
                                OffHireCount = Convert.ToInt32(result[3].TotalCount)
                            }
                        };
                    }
                }
                catch (OperationCanceledException)
                {
                    // Nothing to do, this exception can be thrown if a request is cancelled
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// The count starts at 0 and is assigned after the finally. Unlike the invoice counts, a
        /// cancelled request therefore resets _crewApprisalOverdue to 0 instead of keeping the old
        /// value.
        /// </summary>
        private async Task GetCrewAppraisalSummary()
        {
            int result = 0;
            
            // The company id is only sent for an AllCompanies selection; it is computed before the
            // busy marker is added.
            string coyId = SideListFilter != null && SideListFilter.SelectedVesselFilter != null && SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.AllCompanies ?
                    Convert.ToString(SideListFilter.SelectedVesselFilter.OtherIdentifiers["CoyId"]) : null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SuperintendentDashboardService.GetCrewAppraisalCountSummary(GetTypeIdInput(), _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _selectedId, coyId);
            }
            catch (OperationCanceledException)
            {
                // Nothing to do, this exception can be thrown if a request is cancelled
            }
            finally
            {
                RemoveIsBusy();
            }
            
            _crewApprisalOverdue = result;
        }

        /// <summary>
        /// Sends the type id, _selectedId, the optional company id and the three management flags
        /// as one request object, with the current cancellation token.
        /// </summary>
        private async Task GetCrewPendingApprovalSummary()
        {
            int result = 0;
            
            string coyId = SideListFilter != null && SideListFilter.SelectedVesselFilter != null && SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.AllCompanies ?
                             Convert.ToString(SideListFilter.SelectedVesselFilter.OtherIdentifiers["CoyId"]) : null;

            AddIsBusy();

            try
            {
                CrewPendingApprovalRequest request = new CrewPendingApprovalRequest()
                {
                    TypeId = GetTypeIdInput(),
                    Identifier = _selectedId,
                    CoyId = coyId,
                    IsEnteringMgmt = _isEnteringMgmt,
                    IsLeftMgmt = _isLeftMgmt,
                    IsLeavingMgmt = _isLeavingMgmt
                };

                result = await VMService.DataService.SuperintendentDashboardService.GetCrewPendingApprovalCount(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                // Nothing to do, this exception can be thrown if a request is cancelled
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled request leaves result at 0, so _crewApprovalPending is reset rather than
            // kept.
            _crewApprovalPending = result;
        }

        /// <summary>
        /// Same pattern as the pending approval count but without a company id. Cancellation also
        /// resets _pendingWaiverCount to 0.
        /// </summary>
        private async Task GetCrewPendingWaiverCount()
        {
            int result = 0;
            
            AddIsBusy();

            try
            {
                CrewPendingWaiverRequest request = new CrewPendingWaiverRequest()
                {
                    TypeId = GetTypeIdInput(),
                    Identifier = _selectedId,
                    IsEnteringMgmt = _isEnteringMgmt,
                    IsLeftMgmt = _isLeftMgmt,
                    IsLeavingMgmt = _isLeavingMgmt
                };

                result = await VMService.DataService.SuperintendentDashboardService.GetCrewPendingWaiverCount(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                // Nothing to do, this exception can be thrown if a request is cancelled
            }
            finally
            {
                RemoveIsBusy();
            }

            _pendingWaiverCount = result;
        }

        /// <summary>
        /// Works out the management type of the selected item and turns it into the three exclusive
        /// flags used by the fetchers. For example, a row with VesselId "V1", CoyId "C2" and
        /// OperationsVesselTechnicalMgmt_Seamless, with "V1" selected and first identifier "C2",
        /// sets _isEnteringMgmt and clears the other two.
        /// </summary>
        private void GetVesselMgmtType()
        {
            // Without a selection the type defaults to AllCompanies, which matches none of the
            // flag conditions, so all three flags become false.
            UserMenuItemType mgmtType = SideListFilter != null && SideListFilter.SelectedVesselFilter != null ? SideListFilter.SelectedVesselFilter.UserMenuItemType : UserMenuItemType.AllCompanies;
            // Takes the value of the first entry in OtherIdentifiers, whatever its key, as the
            // parent company id; no identifiers gives an empty string.
            string parentCoyId = SideListFilter != null && SideListFilter.SelectedVesselFilter != null && SideListFilter.SelectedVesselFilter.OtherIdentifiers != null && SideListFilter.SelectedVesselFilter.OtherIdentifiers.Any() ?
                        Convert.ToString(SideListFilter.SelectedVesselFilter.OtherIdentifiers.FirstOrDefault().Value) : string.Empty;
            string vesselId = SideListFilter != null && SideListFilter.SelectedVesselFilter != null ? SideListFilter.SelectedVesselFilter.Identifier : string.Empty;

            // The filter's own menu type is overridden only when the selected identifier appears
            // in _vesselTypeList.
            if (_vesselTypeList != null && !string.IsNullOrWhiteSpace(vesselId) && _vesselTypeList.Any(x => x.VesselId.Equals(vesselId)))
            {
                // With a parent company id, only a row matching both vessel and company is used.
                // If no such row exists, the filter's type is kept rather than falling back to a
                // vessel-only match.
                if (!string.IsNullOrWhiteSpace(parentCoyId) && _vesselTypeList.Any(x => x.VesselId.Equals(vesselId) && parentCoyId.Equals(x.CoyId)))
                {
                    mgmtType = _vesselTypeList.FirstOrDefault(x => x.VesselId.Equals(vesselId) && parentCoyId.Equals(x.CoyId)).MgmtType;
                }
                else if (string.IsNullOrWhiteSpace(parentCoyId))
                {
                    // Without a parent company id, the first row for the vessel wins even if the
                    // vessel appears under several companies.
                    mgmtType = _vesselTypeList.FirstOrDefault(x => x.VesselId.Equals(vesselId)).MgmtType;
                }
            }
            
            // At most one flag can be true, because each flag checks different menu types.
            // Seamless fleet or vessel types mean entering management.
            _isEnteringMgmt = mgmtType == UserMenuItemType.OperationsFleetTechnicalMgmt_Seamless || mgmtType == UserMenuItemType.OperationsVesselTechnicalMgmt_Seamless;
            _isLeftMgmt = mgmtType == UserMenuItemType.OperationsFleetTechnicalMgmt || mgmtType == UserMenuItemType.OperationsVesselTechnicalMgmt;
            _isLeavingMgmt = mgmtType == UserMenuItemType.OperationsFleetTechnicalMgmt_Transit;
        }

        /// <summary>
        /// Maps the selected menu item type to the numeric overview type the services expect. For
        /// example, Vessel and VesselTechnicalMgmt both give VESSELTECH. No selection or an
        /// unmapped type gives -1.
        /// </summary>
        private int GetTypeIdInput()
        {
            if (SideListFilter != null && SideListFilter.SelectedVesselFilter != null)
                return (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.AllFleets) ? (int)OverviewTypeId.FLEET
                    : (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.AllCompanies) ? (int)OverviewTypeId.COMPANY
                    : (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.AllProperty) ? (int)OverviewTypeId.PROPERTYMGMT
                    : (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.AllManagement || SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.Organization) ? (int)OverviewTypeId.ORGANIZATION
                    : (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.FleetTechnicalMgmt || SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.Fleets) ? (int)OverviewTypeId.FLEETTECH
                    : (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.VesselTechnicalMgmt || SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.Vessel) ? (int)OverviewTypeId.VESSELTECH
                    : (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.OperationsFleetTechnicalMgmt_Seamless) ? (int)OverviewTypeId.FLEETTECH_ENTERINGMGMT
                    : (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.OperationsVesselTechnicalMgmt_Seamless) ? (int)OverviewTypeId.VESSELTECH_ENTERINGMGMT
                    : (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.OperationsFleetTechnicalMgmt_Transit) ? (int)OverviewTypeId.FLEETTECH_LEAVINGMGMT
                    : (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.OperationsFleetTechnicalMgmt) ? (int)OverviewTypeId.FLEETTECH_LEFTMGMT
                    : (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.OperationsVesselTechnicalMgmt) ? (int)OverviewTypeId.VESSELTECH_LEFTMGMT
                    : (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.Port) ? (int)OverviewTypeId.PORT
                    : (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.SubDepartment) ? (int)OverviewTypeId.SUBDEPARTMENT
                    : -1;
            else
                return -1;
        }

        /// <summary>
        /// Sets VesselsWithIssue from the missing replication count. A cancelled request leaves the
        /// previous value in place.
        /// </summary>
        private async Task GetVesselOverview()
        {
            AddIsBusy();
            try
            {
                VesselsWithIssue = await GetMissingReplicationCount();
            }
            catch (OperationCanceledException)
            {
                // Nothing to do, this exception can be thrown if a request is cancelled
            }
            finally
            {
                RemoveIsBusy();
            }
        }
    }
}
