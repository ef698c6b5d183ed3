/*
 * Handles the superintendent overview's side-list filter and the refresh of every overview tile.
 * FilterVessels maps the selected menu item's type to a query parameter type and stores the
 * selected identifiers. It then starts the LTI lookup and a full RefreshData, and sends a
 * navigation message. RefreshData awaits the dashboard vessel load, runs a large batch of overview
 * fetches concurrently, then runs a few aggregations and sequential fetches before reloading and
 * stamping the refresh time. Helpers such as GetFleetId, GetVesselId and the rating builders read
 * the current SideListFilter selection each time they are called, so request fields reflect
 * whatever is selected at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Prism.PubSubEvents;
using EvraTo.Contracts.Enums.Common;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.Marine.WorkPlanning;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Defects;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Maintenance;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Performance;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    internal partial class OverviewViewModel : TileViewModel
    {
        #region Commands
        #region FilterVessels
        /// <summary>
        /// As an async void method, the caller resumes at the first await that yields. AddIsBusy
        /// here is paired with RemoveIsBusy in the finally block, so the busy count stays balanced
        /// even when an exception is caught.
        /// </summary>
        public async void FilterVessels()
        {
            AddIsBusy();
            // Cleared on every call, so only an AccountingCompany selection that carries
            // identifiers leaves a company id set. Every other branch, and an empty selection,
            // leaves it null.
            _accountingCompanyId = null;
            try
            {
                // With no side list or no selected item, nothing is refreshed and only the busy
                // indicator toggles.
                if (SideListFilter != null && SideListFilter.SelectedVesselFilter != null)
                {
                    // The selected item's identifier is the default fleet id. The Region branch
                    // below replaces it with a looked-up value.
                    _selectedFleetId = SideListFilter.SelectedVesselFilter.Identifier;

                    if (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.AllFleet)
                    {
                        _selectedParamType = QueryParameterType.All;
                    }
                    else if (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.AccountingCompany)
                    {

                        // Takes the "CoyId" entry only when OtherIdentifiers is non-null and has
                        // at least one entry; otherwise the company id stays null.
                        _accountingCompanyId = SideListFilter.SelectedVesselFilter.OtherIdentifiers != null && SideListFilter.SelectedVesselFilter.OtherIdentifiers.Any()
                                               ? (string)SideListFilter.SelectedVesselFilter.OtherIdentifiers["CoyId"]
                                               : null;
                        _selectedParamType = QueryParameterType.AccountingCompany;
                    }
                    else if (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.Fleet)
                    {
                        _selectedParamType = QueryParameterType.Fleet;
                    }
                    else if (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.Site)
                    {
                        _selectedParamType = QueryParameterType.Site;
                    }
                    else if (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.Region)
                    {
                        // A Region selection is queried as a Site. Its identifier is sent as a
                        // site id to obtain the fleet id that overwrites _selectedFleetId.
                        _selectedParamType = QueryParameterType.Site;
                        var fleetId = await VMService.DataService.SuperintendentDashboardService.GetFleetIdBySiteId(SideListFilter.SelectedVesselFilter.Identifier.ToString());
                        _selectedFleetId = fleetId; 
                    }
                    else if (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.Department)
                    {
                        _selectedParamType = QueryParameterType.Department;
                    }
                    else if (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.Superintendent)
                    {
                        // Each role-based menu type from here down maps to the AccountingCompany
                        // query type, but _accountingCompanyId stays null for all of them.
                        _selectedParamType = QueryParameterType.AccountingCompany;
                    }
                    else if (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.MarineManager)
                    {
                        _selectedParamType = QueryParameterType.AccountingCompany;
                    }
                    else if (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.TechManager)
                    {
                        _selectedParamType = QueryParameterType.AccountingCompany;
                    }
                    else if (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.HseqManager)
                    {
                        _selectedParamType = QueryParameterType.AccountingCompany;
                    }
                    else if (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.HSEQSuptMemAllRegion)
                    {
                        _selectedParamType = QueryParameterType.AccountingCompany;
                    }
                    else if (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.HDManningSuperintendent)
                    {
                        _selectedParamType = QueryParameterType.AccountingCompany;
                    }
                    else if (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.TechnicalSuperintendent)
                    {
                        _selectedParamType = QueryParameterType.AccountingCompany;
                    }
                    else if (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.FleetManager)
                    {
                        _selectedParamType = QueryParameterType.AccountingCompany;
                    }
                    // _selectedId is always the raw selected identifier, even for Region, where
                    // _selectedFleetId holds the looked-up fleet id instead. A menu type matched
                    // by no branch leaves _selectedParamType at the value set by an earlier call.
                    _selectedId = SideListFilter.SelectedVesselFilter.Identifier;
                    GetVesselMgmtType();
                    // RefreshLTI and RefreshData are started without being awaited. The navigation
                    // message and the finally block therefore run before they finish, and
                    // exceptions raised after their first await do not reach the catch here.
                    RefreshLTI(_selectedId, _selectedParamType);
                    RefreshData();
                    // Recipients registered on the "NavigateUserMenuItemOverview" token receive
                    // the selected filter item itself.
                    Messenger.Default.Send(SideListFilter.SelectedVesselFilter, "NavigateUserMenuItemOverview");
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

        }
        #endregion


       
        #endregion
        #region Methods

        /// <summary>
        /// An AccountingCompany selection takes priority. An empty top-level list yields AllFleet,
        /// and a selected top-level node yields its own type. Otherwise a selected second-level or
        /// third-level node yields its top-level parent's type, and None is returned when nothing
        /// is selected. For example, with no top-level node selected and a region under fleet F
        /// selected, F's type is returned.
        /// </summary>
        private UserMenuItemType GetVesselMenuItemType()
        {
            UserMenuItemType MenuType;
            if (SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.AccountingCompany)
            {
                MenuType = SideListFilter.SelectedVesselFilter.UserMenuItemType;
            }
            else if (SideListFilter.Vessels.Any(x => x.IsSelected) || SideListFilter.Vessels.Count == 0)
            {
                if (SideListFilter.Vessels.Count == 0)
                {
                    MenuType =UserMenuItemType.AllFleet;
                }
                else
                {
                    // First() cannot throw here: in this branch the list is non-empty, so the
                    // Any(IsSelected) half of the condition must have been true.
                    MenuType = SideListFilter.Vessels.Where(x => x.IsSelected).Select(x => x.Entity.UserMenuItemType).First();
                }

            }
            else
            {
                // Second-level selections are searched across all fleets before any third-level
                // selection. The first match in list order wins.
                foreach (var fleet in SideListFilter.Vessels)
                {
                    if (fleet.Items.Any(x => x.IsSelected))
                    {
                        MenuType = fleet.Entity.UserMenuItemType;
                        return MenuType;
                    }
                }

                foreach (var fleet in SideListFilter.Vessels)
                {
                    foreach (var region in fleet.Items)
                    {
                        // Second-level nodes may have no child collection, so a null Items is
                        // skipped rather than enumerated.
                        if (region.Items != null && region.Items.Any(x => x.IsSelected))
                        {
                            MenuType = fleet.Entity.UserMenuItemType;
                            return MenuType;
                        }
                    }
                }
                MenuType = UserMenuItemType.None;
            }
            return MenuType;
        }

        /// <summary>
        /// Only the All, AccountingCompany, Fleet and Site types query the service, and All passes
        /// a null identifier. For Department or any other type, LTI stays 0.
        /// </summary>
        protected async void RefreshLTI(string identifier, QueryParameterType parameterType)
        {
            int LTI = 0;
            if (parameterType == QueryParameterType.All)
            {
                LTI = await VMService.DataService.SuperintendentDashboardService.GetLTIDaysValueByParameterType(
                    QueryParameterType.All, null);
            }
            else if (parameterType == QueryParameterType.AccountingCompany)
            {
                LTI = await VMService.DataService.SuperintendentDashboardService.GetLTIDaysValueByParameterType(
                    QueryParameterType.AccountingCompany, identifier);
            }
            else if (parameterType == QueryParameterType.Fleet)
            {
                LTI = await VMService.DataService.SuperintendentDashboardService.GetLTIDaysValueByParameterType(
                    QueryParameterType.Fleet, identifier);
            }
            else if (parameterType == QueryParameterType.Site)
            {
                LTI = await VMService.DataService.SuperintendentDashboardService.GetLTIDaysValueByParameterType(
                    QueryParameterType.Site, identifier);
            }
            // Sent under "LTIToken" in every case, so listeners receive 0 when no branch queried
            // the service.
            Messenger.Default.Send(LTI, "LTIToken");
        }
        /// <summary>
        /// Skipped entirely in vessel view. When the request is cancelled, response stays null and
        /// no count message is sent.
        /// </summary>
        private async Task GetDigitalVerificationAwaitingSignOffCount()
        {
            if (!IsVesselView)
            {
                var token = GetCurrentCancellationToken();
                VerificationAwtSignOffResponse response = null;
                AddIsBusy();
                try
                {
                    VerificationAwtSignOffRequest request = new VerificationAwtSignOffRequest()
                    {
                        menuType = GetMenuItemType(),
                    };
                    // The two fields are filled in sequence. A blank menu type puts the selected
                    // identifier in vesId and leaves identifier null. A non-blank menu type leaves
                    // vesId null and puts the selected identifier in identifier. If the selected
                    // identifier itself is blank, both fields end up blank.
                    request.vesId = string.IsNullOrWhiteSpace(request.menuType) ? SideListFilter.SelectedVesselFilter.Identifier : null;
                    request.identifier = string.IsNullOrWhiteSpace(request.vesId) ? SideListFilter.SelectedVesselFilter.Identifier : null;
                    response = await VMService.DataService.ClassSocietyIntegration.GetDigitalVerificationAwaitingSignOffCount(request, token);
                }
                catch (OperationCanceledException)
                {
                    //UI operation canceled
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (response != null)
                {
                    int awaitingActivitySignOffCount = response.totalRecordCount;
                    // The total record count is broadcast on "AwtActivitySignOffRefresh" for
                    // whichever view shows the awaiting sign-off figure.
                    Messenger.Default.Send(awaitingActivitySignOffCount, "AwtActivitySignOffRefresh");
                }
            }
        }
        /// <summary>
        /// Complements GetVesselId. For an AccountingCompany selection the identifier is returned
        /// as a vessel id; for any other type it is returned as a fleet id. Both return null when
        /// there is no selection.
        /// </summary>
        public string GetFleetId()
        {
            if (SideListFilter != null && SideListFilter.SelectedVesselFilter != null
                   && SideListFilter.SelectedVesselFilter.UserMenuItemType != UserMenuItemType.AccountingCompany)
            {
                return (SideListFilter.SelectedVesselFilter.Identifier);
                
            }

            return null;
        }
        public string GetVesselId()
        {
            if (SideListFilter != null && SideListFilter.SelectedVesselFilter != null
                    && SideListFilter.SelectedVesselFilter.UserMenuItemType == UserMenuItemType.AccountingCompany)
            {

                return (SideListFilter.SelectedVesselFilter.Identifier);
            }
            return null;
        }
        /// <summary>
        /// Comma-joined form of the same three rating keys that GetVesselRatingList returns, used
        /// by string-typed request fields. The two lists must be kept in the same order and
        /// content.
        /// </summary>
        public string GetVesselRatings()
        {
            return string.Join(",", new List<string>
                        {
                            VesselRating.Operational.GetKeyValue(),
                            VesselRating.Laid_Up.GetKeyValue(),
                            VesselRating.New_Build.GetKeyValue()
                        });
        }

        private List<string> GetVesselRatingList()
        {
            return new List<string>
                        {
                            VesselRating.Operational.GetKeyValue(),
                            VesselRating.Laid_Up.GetKeyValue(),
                            VesselRating.New_Build.GetKeyValue()
                        };
        }
        /// <summary>
        /// A fresh cancellation token is created for this fetch after the current one is released.
        /// Both requests are filled from the same selection helpers, so they describe the same
        /// scope.
        /// </summary>
        private async Task GetControlOfWorkOverview()
        {
            base.ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            var list = new List<OverviewControlOfWorkViewModel>();


            List<WorkPlanningDashboardResponse> details = null;
            VesselDetailForSelectedMenuTypeReq vesselRequest = new VesselDetailForSelectedMenuTypeReq()
            {
                menuType = GetMenuItemType(),
                identifier = GetFleetId(),
                vesselId = GetVesselId(),
                showRatingIds = GetVesselRatings(),
            };
            // Stored for later use; this method itself sends only the work-planning request below.
            _vesselDetailForSelectedMenuTypeReq = vesselRequest;

            AddIsBusy();
            try
            {
                var request = new WorkPlanningDashboardRequest
                {
                    StartDate = DateTime.Now,
                    EndDate = DateTime.Now,
                    MenuType = GetMenuItemType(),
                    Identifier = GetFleetId(),
                    VesselId = GetVesselId(),
                    VesselRatings = GetVesselRatingList(),
                };

                details =  await VMService.DataService.SSWorkPlanningAPI.GetWorkPlanningDashboardDetails(request, token);

            }
            catch (Exception ex)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Counts are summed over every returned entry; two entries with high-risk counts 3 and
            // 2 give HighCount 5. A null or empty result, including one left null by a caught
            // exception, produces an all-zero tile.
            if (details != null && details.Any())
            {

                list.Add(
                new OverviewControlOfWorkViewModel("ControlOfWorkContentKey", "Dashboard.Superintendent.CowDashboardDetailsRegion", 0)
                {
                    Title = "Planned jobs",
                    HighCount = details.Sum(x => x.OpenJobsHighRiskCount),
                    LowCount = details.Sum(x => x.OpenJobsLowRiskCount),
                    MediumCount = details.Sum(x => x.OpenJobsMediumRiskCount),
                    AwaitingApprovalCount = details.Sum(x => x.PendingOfficeApprovalCount)
                });
                // Holds the same totals as the tile, without its title or content keys, so other
                // code can read the counts on their own.
                _cowDashboardCount = new OverviewControlOfWorkViewModel
                {
                    HighCount = details.Sum(x => x.OpenJobsHighRiskCount),
                    LowCount = details.Sum(x => x.OpenJobsLowRiskCount),
                    MediumCount = details.Sum(x => x.OpenJobsMediumRiskCount),
                    AwaitingApprovalCount = details.Sum(x => x.PendingOfficeApprovalCount)
                };
            }
            else
            {
                list.Add(
                new OverviewControlOfWorkViewModel("ControlOfWorkContentKey", "Dashboard.Superintendent.CowDashboardDetailsRegion", 0)
                {
                    Title = "Planned jobs",
                    AwaitingApprovalCount = 0,
                    HighCount = 0,
                    LowCount = 0,
                    MediumCount = 0
                });
                _cowDashboardCount = new OverviewControlOfWorkViewModel
                {
                    AwaitingApprovalCount = 0,
                    HighCount = 0,
                    LowCount = 0,
                    MediumCount = 0
                };
            }

            // The whole list is replaced rather than edited, so bindings see a single assignment
            // per refresh.
            SelectedControlOfWork = list;
        }

        /// <summary>
        /// The request uses the type id, the entering, left and leaving management flags, and
        /// _selectedId. Each returned item becomes one tile, followed by a PMS tile built from
        /// _activitiesMaintenancePMSCertSummary as it stands when this runs. An exception leaves
        /// SelectedCertificates unchanged.
        /// </summary>
        private async Task GetCertificatesOverview()
        {
            var typeId = GetTypeIdInput();

            try
            {
                var result = await VMService.DataService.SuperintendentDashboardService.GetCertificatesDashboardHSEQManager(typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _selectedId);
                List<OverviewCertificatesViewModel> list = new List<OverviewCertificatesViewModel>();
                    if (result != null)
                    {
                        foreach (var item in result)
                        {
                            list.Add(
                                new OverviewCertificatesViewModel("SuptCertificatesMaxContentKey", "SuptCertificatesMaxView",
                                    0)
                                {
                                    Title = item.Type,
                                    Overdue = item.Overdue,
                                    Due = item.Due
                                });
                        }

                        // Added even when the result is an empty list, in which case the PMS tile
                        // is the only one shown.
                        list.Add(
                               new OverviewCertificatesViewModel("SuptCertificatesMaxContentKey", "SuptCertificatesMaxView",
                                   1)
                               {
                                   Title = "PMS Certificates",
                                   Overdue = _activitiesMaintenancePMSCertSummary.OverduePMSCertificate.ToString(),
                                   Due = _activitiesMaintenancePMSCertSummary.DuePMSCertificate.ToString()
                               });
                    }
                    else
                    {
                        // A null result yields two placeholder tiles with null counts, so the view
                        // still shows both rows.
                        list.Add(
                            new OverviewCertificatesViewModel("SuptCertificatesMaxContentKey", "SuptCertificatesMaxView", 0)
                            {
                                Title = "All Certificates",
                                Overdue = null,
                                Due = null
                            });
                        list.Add(
                            new OverviewCertificatesViewModel("SuptCertificatesMaxContentKey", "SuptCertificatesMaxView", 0)
                            {
                                Title = "PMS Certificates",
                                Overdue = null,
                                Due = null
                            });
                }

                SelectedCertificates = list;
            }
            catch (Exception ex)
            {
            }
        }
        
        /// <summary>
        /// Sets _isAutoRefresh before starting a refresh; RefreshData is started without being
        /// awaited.
        /// </summary>
        private async Task RefreshButton()
        {
            _isAutoRefresh = true;
            RefreshData();
        }


        private async Task RefreshData()
        {
            // Awaited first, so none of the concurrent fetches below starts until the vessel load
            // completes.
            await LoadDashboardVesselAsync();

            // All fetches run concurrently. If any of them throws, the await rethrows once all
            // have finished, and every later step, including the Refreshed timestamp, is skipped.
            await Task.WhenAll(GetActivitesOverviewDefect(),
            GetActivitesOverviewInsFindCert(),
            GetActivitesOverviewInsVirCySecLivEngCert(),
            GetActivitesOverviewMaintenancePMSCert(),
            GetTORVALIXActivityOverviewCount(),
            GetJSAActivityOverviewCount(),
            GetHazOcsOverview(),
            GetProcurementOverview(),             
            GetWorkAndRestOverview(),            
            GetVesselOverview(),
            GetCriticalSparesCount(),
             GetCrewingOverview(),
            GetPerformanceOverview(),
            GetSentinelScoresCount(),
            GetDrillAndCampaignOverview(),
            GetPurchaseInvoiceCount(),
            GetNonPoInvoiceCount(),
            GetCrewAppraisalSummary(),
            GetCrewPendingApprovalSummary(),
            GetCrewPendingWaiverCount(),
            GetNonTradingVesselCount());

            // These three calls run only after every concurrent fetch has completed.
            GetActivitiesOverview();
            GetDefectsOverview();
            GetMaintenanceOverview();

            // These fetches run one after another, each starting only when the previous one has
            // finished.
            await GetControlOfWorkOverview();
            await GetAgentInvoicesCount();
            await GetJSAOverview();
            await GetPendingPortCallAcknowledgementCount();
            await GetVesselMocCount();

            LoadData();
            // The five-argument overload is called without awaiting, while the parameter overload
            // on the next line is awaited.
            RefreshDashboard(null, null, _viewKey, null, null);
            await RefreshDashboard(Parameters);
            // Stamped only when every earlier step completed without throwing.
            Refreshed = DateTime.Now;
        }


        /// <summary>
        /// Only syncs the stored selection and the side-list lookup; it does not reload any data.
        /// The id is adopted when _selectedId is blank, even if the parameter's id is blank, or
        /// when both are non-blank and differ. For example, stored "A" with incoming "B" becomes
        /// "B", while incoming blank with stored "A" changes nothing.
        /// </summary>
        public override void Refresh(DashboardContentParameters parameter)
        {
            if (parameter != null)
            {
                if (string.IsNullOrWhiteSpace(_selectedId) ||
                    (!string.IsNullOrWhiteSpace(_selectedId) && !string.IsNullOrWhiteSpace(parameter.SelectedFilterId) &&
                    !_selectedId.Equals(parameter.SelectedFilterId)))
                {
                    _selectedId = parameter.SelectedFilterId;
                    if (!string.IsNullOrWhiteSpace(parameter.SelectedFilterId))
                    {
                        // Moves the side-list lookup selection to the incoming id; it is skipped
                        // for a blank id.
                        var r = SideListFilter.VesselLookup.UpdateSelectionFromId(parameter.SelectedFilterId);
                    }
                }
            }
        }
     
        #endregion
    }
}
