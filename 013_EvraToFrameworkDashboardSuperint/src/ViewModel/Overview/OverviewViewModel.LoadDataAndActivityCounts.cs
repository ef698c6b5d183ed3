/*
 * Fetches the superintendent dashboard's counts from the data services and turns them into the
 * item lists the overview tiles bind to. Most loaders read a type id from GetTypeIdInput, add the
 * _isEnteringMgmt, _isLeftMgmt and _isLeavingMgmt flags and _selectedId, call a
 * SuperintendentDashboardService method, and store the result in a private field or a list
 * property. Nearly every call sits inside AddIsBusy and a finally block with RemoveIsBusy, so the
 * busy count is balanced once the try is entered. Some loaders only cache raw results in fields,
 * while LoadData, GetAgentInvoicesCount, GetJSAOverview and GetPendingPortCallAcknowledgementCount
 * build tile lists. LoadData reads its counts at call time, so it shows only what earlier loaders
 * have already stored.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using Telerik.Windows.Controls.Navigation;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Contracts.Custom.JobSafetyAnalysis;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    internal partial class OverviewViewModel : TileViewModel
    {
        #region Methods


        /// <summary>
        /// Rebuilds the "Pending Approval" crew tile in the same position with a lower count. The
        /// new value comes from _crewApprovalPending, not from the old tile's Value. Example: with
        /// the field at 5 and decrementBy 2, the tile at index 3 (as LoadData orders the list) is
        /// removed, and a new tile showing "3" is inserted at index 3.
        /// </summary>
        private void DecrementPendingApprovalCount(int decrementBy)
        {
            // The Any check guarantees that the First calls below find a match instead of throwing
            // InvalidOperationException.
            if (SelectedCrews != null && SelectedCrews.Any(x => x.ContentKey == "CrewPendingApprovalContentKey"))
            {
                var crewPendingApproval = Convert.ToInt32(SelectedCrews.First(x => x.ContentKey == "CrewPendingApprovalContentKey").Value);
                var index = SelectedCrews.IndexOf(SelectedCrews.First(x => x.ContentKey == "CrewPendingApprovalContentKey"));
                // The item was taken from this same list, so IndexOf finds it unless the list
                // holds it under a different equality.
                if (index >= 0)
                {
                    SelectedCrews.RemoveAt(index);
                    // No lower bound is applied, so a decrement larger than the stored count
                    // leaves a negative number in the field and on the tile.
                    _crewApprovalPending -= decrementBy;

                    // A new tile object is built instead of editing Value on the old one; it uses
                    // the same content key and second argument that LoadData uses.
                    var pendingApproval = new OverviewCrewViewModel("CrewPendingApprovalContentKey", 2)
                    {
                        Title = "Pending Approval",
                        Value = _crewApprovalPending.ToString(),
                        Tooltip = "No of Crew with pending approval"
                    };

                    SelectedCrews.Insert(index, pendingApproval);
                    // Assigning a new list through the property setter, after the in-place
                    // RemoveAt and Insert, makes the property hold a different reference from the
                    // list it had before the edit.
                    SelectedCrews = SelectedCrews.ToList();
                }
            }
        }

        /// <summary>
        /// Sets each listed navigation command field to null; code that reads these fields
        /// afterwards sees null until they are assigned again.
        /// </summary>
        private void ClearCommands()
        {
            _navigateMobileObservationsHazOcsCommand = null;
            _navigateActivitiesCommand = null;
            _navigateOverdueCommand = null;
            _navigateRescheduledCommand = null;
            _navigateForApprovalCommand = null;
            _navigateNeverDoneCommand = null;
            _navigateDueCommand = null;
            _navigateOpenHazOcsCommand = null;
            _navigateHazOcsCommand = null;
            _navigateClosedHazOcsCommand = null;
            _navigateProcurementNormalCommand = null;
            _navigateProcurementApprovalCommand = null;
            _navigateProcuremenUrgentCommand = null;
            _navigateProcurementSrManagerCommand = null;
            _navigateProcurementAccrualCommand = null;
            _navigateCrewCommand = null;
            _navigateReplicationCommand = null;
            _navigateToProcurementModuleCommand = null;
            _navigateToReplicationModuleCommand = null;
            _navigateToHazOccReportCommand = null;
            _navigateToCrewModuleCommand = null;
            _navigateToHazOccModuleCommand = null;
            _navigateToVesselCostViewModuleCommand = null;
            _navigateToCreateRequisitionCommand = null;
            _navigateToFreightOrderCommand = null;
            _navigateToLogisticCommand = null;
            _navigateToComparatorCommand = null;
            _navigateWorkBasketCommand = null;
            _navigateComponentCounterCommand = null;
            _navigateComponentCommand = null;
            _navigateSparesCommand = null;
            _navigateComponentRotationCommand = null;
            _navigateWorkHistoryCommand = null;
            _navigateOrdersCommand = null;
            _navigateWorkHistoryCommand = null;
            _navigateJobsCommand = null;
            _navigateToNonPOInvoiceCommand = null;
            _navigateToNonPOInvoiceCommand = null;
            _navigateToPerformanceOffHireModuleCommand = null;
            _navigateToNotPlannedDrillsCampaignCommand = null;
            _navigateToOverdueDrillsCampaignCommand = null;
            _navigateToDueDrillsCampaignCommand = null;
            _navigateToDrillAndCampignModuleCommand = null;
            _navigateToVesselListingModuleCommand = null;
            _navigateToAllCriticalSparesCommand = null;
            _navigateToBelowMinCriticalSparesCommand = null;
            _navigateToOrderedSparesCommand = null;
            _navigateToSentinelDashboardCommand = null;
            _navigateSentinelDashboardExecute = null;
            _navigateToCriticalSparesModuleCommand = null;
            _navigateToDefectsModuleCommand = null;
            _navigateVOIVesselDefectsCommand = null;
            _navigateRescheduleDefects = null;
            _navigateNewDefects = null;
            _navigateToRescheduleDrillsCampaignCommand = null;
            _navigateCOWAwaitingApprovalCommand = null;
            _navigateCOWHighRiskCommand = null;
            _navigateCOWLowRiskCommand = null;
            _navigateCOWMediumRiskCommand = null;
            _navigateToControlOfWorkModuleCommand = null;
            _navigateToNotOrderedSparesCommand = null;
            _navigateDueCertificatesCommand = null;
            _navigateOverdueCertificatesCommand = null;
            _navigateToVesselCertificatesModuleCommand = null;
            _navigatePortCallAlertAcknowledgement = null;
            _navigateToPortAlertCommand = null;
            _navigateToManagementOfChangeModule = null;
        }

        /// <summary>
        /// Replaces SelectedCrews with five fresh crew tiles built from the cached count fields.
        /// Counts loaded after this call do not show until LoadData runs again or the list is
        /// replaced elsewhere.
        /// </summary>
        private void LoadData()
        {
            ClearIsBusy();

            SelectedCrews = new List<OverviewCrewViewModel>
            {
                new OverviewCrewViewModel("WaiverRequestsKey", 0 )
                {
                    // Each Value is the field's ToString at this moment. The "Pending Approval"
                    // tile keeps the key "CrewPendingApprovalContentKey", which
                    // DecrementPendingApprovalCount looks it up by.
                    Title = "Waiver Requests",
                    Value = _pendingWaiverCount.ToString(),
                    Tooltip = "No of pending Waiver Requests",
                },

                new OverviewCrewViewModel("VesselStatusContentKey", 0)
                {
                    Title = "Contract Overdue",
                    Value = _crewContractOverdue.ToString(),
                    Tooltip = "No of Crew with Overdue contracts",
                },

                new OverviewCrewViewModel("CrewAppraisalContentKey", 1)
                {
                    Title = "Pending Appraisal",
                    Value = _crewApprisalOverdue.ToString(),
                    Tooltip = "No of Crew with pending appraisals",
                },

                new OverviewCrewViewModel("CrewPendingApprovalContentKey", 2)
                {
                    Title = "Pending Approval",
                    Value = _crewApprovalPending.ToString(),
                    Tooltip = "No of Crew with pending approval"
                },

                new OverviewCrewViewModel("TargetsContentKey", 0)
                {
                   Title = "Work & Rest Violations",
                   Value = _workAndRestViolationsCount.ToString(),
                   Tooltip = "No of Work & Rest violations count."
                }
            };
        }


        /// <summary>
        /// Loads the agent invoice count for the selected vessel filter and rebuilds
        /// InvoiceDetails. When no filter is selected it returns before any token or busy change.
        /// </summary>
        private async Task GetAgentInvoicesCount()
        {
            if (SideListFilter == null || SideListFilter.SelectedVesselFilter == null)
            {
                return;
            }

            // The current cancellation token is released and a new one is created for this call.
            // GetPendingPortCallAcknowledgementCount follows the same step, so these loaders share
            // the token slot.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // An accounting company id is sent only when a Company item is selected, read from its
            // OtherIdentifiers entry; for any other item type it is null.
            var coyId = SideListFilter != null && SideListFilter.SelectedVesselFilter != null && SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.Company ? Convert.ToString(SideListFilter.SelectedVesselFilter.OtherIdentifiers["CoyId"]) : null;
            // The lines below read SelectedVesselFilter, which was checked for null on entry.
            var menuItem = new UserMenuItem
            {
                UserMenuItemType = SideListFilter.SelectedVesselFilter.UserMenuItemType,
                Children = SideListFilter.SelectedVesselFilter.Children,
                DisplayText = SideListFilter.SelectedVesselFilter.DisplayText,
                HasChildren = SideListFilter.SelectedVesselFilter.HasChildren,
                Identifier = SideListFilter.SelectedVesselFilter.Identifier
            };

            // The request is built from a copy, so these remaps change only the copy's type; the
            // selected filter keeps ManagementFleet or ManagementGroup as its own type.
            if (menuItem.UserMenuItemType == UserMenuItemType.ManagementFleet)
            {
                menuItem.UserMenuItemType = UserMenuItemType.VesselFleet;
            }

            if (menuItem.UserMenuItemType == UserMenuItemType.ManagementGroup)
            {
                menuItem.UserMenuItemType = UserMenuItemType.VesselGroup;
            }

            InvoiceForApprovalRequest request = new InvoiceForApprovalRequest
            {
                MenuItem = menuItem,
                AccountingCompanyId = coyId,
                IsShowAllDepartment = true
            };

            // The request is stored before the call, so the field holds it even when the call
            // later fails.
            _agentsInvoiceRequest = request;
            
            InvoiceSummaryForApproval response = null;
            
            AddIsBusy();
            // Any exception is swallowed and response stays null, which leaves both
            // _agentsInvoiceCount and InvoiceDetails as they were.
            try
            {
                response = await VMService.DataService.AccountsServiceCoreAPI.
                    GetCostApprovalInvoiceCountHeader(request, token);
            }
            catch (Exception)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();    
            }
         
            if (response != null)
            {
                _agentsInvoiceCount = response.AgentInvoiceCount;
                // The single invoice tile mixes the fresh agent count with _poInvoiceCount and
                // _nonPOInvoiceCount, which keep whatever values other code stored last.
                InvoiceDetails = new List<OverviewInvoiceViewModel>
                {
                    new OverviewInvoiceViewModel("InvoiceContentKey", 0)
                    {
                        Title = "Approve/Dispute",
                        TotalPurchaseInvoices = _poInvoiceCount,
                        TotalNonPurchaseInvoices = _nonPOInvoiceCount,
                        TotalAgentInvoicesCount = response.AgentInvoiceCount
                    }
                };
            }
           
        }

        private void GetTabIndexStatus(bool tabIndex)
        {
            _getTabIndexStatus = tabIndex;
        }
        
        #region Terminologies
        /// <summary>
        /// Fetches the work and rest violation count into _workAndRestViolationsCount. The tile
        /// shows it only when LoadData next rebuilds the crew list.
        /// </summary>
        private async Task GetWorkAndRestOverview()
        {
            // The conversion runs before the try block, so an exception from it reaches the caller
            // and is not swallowed.
            var selectedTypeId = Convert.ToInt32(GetTypeIdInput());
            var result = 0;

            AddIsBusy();
            try
            {
                // A call that starts while _isDataCallInitiated is already true skips the service
                // request and leaves the count unchanged.
                if (!_isDataCallInitiated)
                {
                    _isDataCallInitiated = true;

                    result = await VMService.DataService.SuperintendentDashboardService.
                        GetWorkRestViolationCount(selectedTypeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _selectedId);
                    // The field is written only on success; a failed call keeps the previous
                    // count.
                    _workAndRestViolationsCount = result;
                }

            }
            catch (Exception)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
                // The flag is cleared in finally, so a thrown exception does not block later
                // calls.
                _isDataCallInitiated = false;
            }
        }
        #endregion

        #region Equipment categories summary
        /// <summary>
        /// Stores the total equipment category count in _sumOfAllEquipmentCategories.
        /// </summary>
        private async Task GetEquipmentCategoriesTotalCount()
        {
            var selectedTypeId = Convert.ToInt32(GetTypeIdInput());
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                var response = await VMService.DataService.SuperintendentDashboardService.
                    GetEquipmentCategoryCount(selectedTypeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _selectedId);

                // A null response leaves the previous total in place.
                if (response != null)
                {
                    _sumOfAllEquipmentCategories = response.TotalCategoryRecords;
                }
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion

        #region Non Trading Vessels summary
        /// <summary>
        /// Loads the extended non-trading vessel count. The vessel scope comes from the selected
        /// filter's Identifier rather than _selectedId, and nothing happens when no filter is
        /// selected.
        /// </summary>
        private async Task GetNonTradingVesselCount()
        {
            if (SideListFilter != null &&
                SideListFilter.SelectedVesselFilter != null)
            {
                AddIsBusy();
                var typeId = Convert.ToInt32(GetTypeIdInput());
                try
                {
                    var result = await VMService.DataService.SuperintendentDashboardService.
                        GetNonTradingVesselCount(typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, SideListFilter.SelectedVesselFilter.Identifier);

                    // Only the first result row is read. An empty or null result leaves
                    // NonTradingVesselCountSummary unchanged.
                    if (result != null && result.Any())
                    {
                        NonTradingVesselCountSummary = new List<OverviewExtendedNonTradingViewModel>()
                    {
                        new OverviewExtendedNonTradingViewModel("NonTradingVesselContentKey", 0)
                        {
                            Title = "Extended Non Trading / Lay Up Vessels",
                            VesselCount = Convert.ToInt32(result[0].NonTradingVesselCount)
                        }
                    };
                    }
                }
                catch (OperationCanceledException)
                {
                    // ignored
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        #endregion
        
        /// <summary>
        /// Clears the cached maintenance summary first, so a cancelled or failed call leaves null
        /// rather than the previous scope's data.
        /// </summary>
        private async Task GetActivitesOverviewMaintenancePMSCert()
        {
            _activitiesMaintenancePMSCertSummary = null;
            var typeId = Convert.ToInt32(GetTypeIdInput());

            AddIsBusy();
            try
            {
                _activitiesMaintenancePMSCertSummary = await VMService.DataService.SuperintendentDashboardService.
                    GetActivitesOverviewMaintenancePMSCert(typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _selectedId);
                // GetCertificatesOverview runs inside the same busy scope, so the indicator stays
                // up until both calls finish. It is skipped if the first call is cancelled.
                await GetCertificatesOverview();
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        
        /// <summary>
        /// Follows the same null-first pattern for the inspection and findings summary; a
        /// cancellation leaves the field null.
        /// </summary>
        private async Task GetActivitesOverviewInsFindCert()
        {
            _activitiesInsFindCertSummary = null;
            var typeId = Convert.ToInt32(GetTypeIdInput());

            AddIsBusy();
            try
            {
                _activitiesInsFindCertSummary = await VMService.DataService.SuperintendentDashboardService.
                    GetActivitesOverviewInsFindCert(typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _selectedId);
                
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Caches another activity summary in _activitiesInsVirCySecLivEngCertSummary, again reset
        /// to null before the request.
        /// </summary>
        private async Task GetActivitesOverviewInsVirCySecLivEngCert()
        {
            _activitiesInsVirCySecLivEngCertSummary = null;
            var typeId = Convert.ToInt32(GetTypeIdInput());

            AddIsBusy();
            try
            {
                _activitiesInsVirCySecLivEngCertSummary = await VMService.DataService.SuperintendentDashboardService.
                    GetActivitesOverviewInsVirCySecLivEngCert(typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _selectedId);
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        
        /// <summary>
        /// Caches the defect summary. Only OperationCanceledException is caught, so other failures
        /// reach the caller with the field already null.
        /// </summary>
        private async Task GetActivitesOverviewDefect()
        {
            _activitiesDefectSummary = null;
            var typeId = Convert.ToInt32(GetTypeIdInput());

            AddIsBusy();
            try
            {
                _activitiesDefectSummary = await VMService.DataService.SuperintendentDashboardService.
                    GetActivitesOverviewDefect(typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _selectedId);
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Clears _torvalixResult before requesting its count, so callers can tell a failed load by
        /// the null.
        /// </summary>
        private async Task GetTORVALIXActivityOverviewCount()
        {
            _torvalixResult = null;

            var typeId = Convert.ToInt32(GetTypeIdInput());

            AddIsBusy();
            try
            {
                _torvalixResult = await VMService.DataService.SuperintendentDashboardService.
                 GetTORVALIXActivityOverviewCount(typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _selectedId);
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Unlike the summary loaders above, this one does not reset _jsaOverViewCount first, so a
        /// cancelled call keeps the previous count.
        /// </summary>
        private async Task GetJSAActivityOverviewCount()
        {
            var typeId = Convert.ToInt32(GetTypeIdInput());

            AddIsBusy();
            try
            {
                _jsaOverViewCount = await VMService.DataService.SuperintendentDashboardService.
                    GetJSAActivityOverviewCount(typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _selectedId);
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Builds the single "Active JSA" tile. It uses the existing token from
        /// GetCurrentCancellationToken instead of creating one, and it calls neither AddIsBusy nor
        /// RemoveIsBusy.
        /// </summary>
        private async Task GetJSAOverview()
        {
            var selectedTypeId = Convert.ToInt32(GetTypeIdInput());

            try
            {
                var response = await VMService.DataService.SuperintendentDashboardService.GetJobSafetyDashboardCountV2HSEQManager(
                                GetCurrentCancellationToken(), selectedTypeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _selectedId);
                // The vessel approval count is awaited before the tile is built, so VesselApproval
                // below uses the value fetched in this call.
                await GetJSAVesselApprovals();

                SelectedJSAs = response != null ? new List<OverviewJSAViewModel>() { new OverviewJSAViewModel("JobSafetyAnalysisContentKey", "SuptJobSafetyAnalysisMaxView", 0)
                {
                    Title = "Active JSA",
                    High = response.Sum(x => x.ResidualRiskSignificantCount) + response.Sum(x => x.ResidualRiskHighCount) + response.Sum(x => x.ResidualRiskVeryHighCount),
                    Approval = response.Sum(x => x.PendingOfficeApprovalCount),
                    VesselApproval = _jsaVesselApprovals,
                    ReOpenedCount = response.Sum(x => x.ReopenedCount),
                    ReducedRiskCount = response.Sum(x => x.ReducedRiskCount)
                } } : new List<OverviewJSAViewModel>() { new OverviewJSAViewModel("JobSafetyAnalysisContentKey", "SuptJobSafetyAnalysisMaxView", 0)
                {
                    // A null response still produces a tile, with every count set to 0.
                    Title = "Active JSA",
                    High = 0,
                    Approval = 0,
                    VesselApproval = 0,
                    ReducedRiskCount = 0,
                    ReOpenedCount = 0
                } };
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Loads the count of port call alerts awaiting acknowledgement for _vesselIds. With no
        /// vessel ids, or on any failure, the count stays 0.
        /// </summary>
        private async Task GetPendingPortCallAcknowledgementCount()
        {
            var count = 0;

            if (_vesselIds != null && _vesselIds.Any())
            {
                var request = new PortAlertAcknowledgementRequest { VesselIds = _vesselIds };

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                AddIsBusy();
                try
                {
                    count = await VMService.DataService.VesselServiceCoreAPI.GetAwaitingPortAlertDashboardCount(request, token);
                }
                catch (Exception)
                {
                    // ignored
                }
                finally
                {
                    RemoveIsBusy();    
                }
            }

            // Both branches build the same tile, and the false branch runs only when count is 0,
            // so AllCount always equals count.
            SelectedPortCalls = count != 0 ? new List<OverviewPortCallViewModel>() { new OverviewPortCallViewModel("PortCallAcknowledgementMaxContentKey", 0)
            {
                Title = "Awaiting Alert",
                AllCount = count
            } } : new List<OverviewPortCallViewModel>() { new OverviewPortCallViewModel("PortCallAcknowledgementMaxContentKey", 0)
            {
                Title = "Awaiting Alert",
                AllCount = 0
            } };
        }

        /// <summary>
        /// Counts the JSA detail rows whose Status is exactly "Approval Pending", using
        /// case-sensitive string equality. Example: rows with "Approval Pending", "approval
        /// pending" and "Approved" give 1.
        /// </summary>
        private async Task GetJSAVesselApprovals()
        {
            var selectedTypeId = Convert.ToInt32(GetTypeIdInput());
            List<JsaJobDetail> response = null;
            try
            {
                response = await VMService.DataService.SuperintendentDashboardService.GetJobSafetyDashboardOverviewDetails(
                                selectedTypeId, 0, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _selectedId);
            }
            catch (Exception)
            {
                // ignored
            }

            // A failed or empty response sets _jsaVesselApprovals to 0.
            _jsaVesselApprovals = response != null ? response.Count(x => x.Status == "Approval Pending") : 0;
        }
        #endregion
    }
}
