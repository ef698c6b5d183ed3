/*
 * Loads the vessel home page's dashboard sections: the environmental logbook summary and its tab
 * headers, the pending port alert count, this month's drill and campaign statistics, and the
 * vessel header. Each service call sits between AddIsBusy and RemoveIsBusy, and cancellation is
 * swallowed, so a cancelled load simply leaves its result null. The logbook loader reads
 * VesselHeaderDetail for the vessel id and name, so the name is null unless GetVesselHeaderDetail
 * has already filled that property. Clicks on the logbook tile reach
 * NavigateToEnviromentManagmentDetailList, which resolves logbook ids and names through
 * SetLogbookTypeIdOrName and _logbookTypeList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.EnvironmentManager;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.EnvironmentalManagement;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesselDashboard;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Homepage.ViewModel.Data;
using VesselDischargeResponse = EvraTo.Contracts.Custom.EnvironmentalManagement.VesselDischargeResponse;
using DrillCampaignStatisticsResponse = EvraTo.Framework.Common.Model.Marine.VesselDashboard.DrillCampaignStatisticsResponse;


namespace EvraTo.Framework.Homepage.ViewModel.Vessel
{
    public partial class VesselHomePageViewModel : BaseViewModel
    {
        #region methods 

        /// <summary>
        /// Fetches per-logbook statistics for _vesselId, sets the seven header captions, and
        /// replaces VesselDashboardEnvLogbookDetails with a new view model built from the converted
        /// statistics.
        /// </summary>
        private async Task GetVesselDashboardEnvironmentLogbookDetail(CancellationToken cancelToken)
        {
            AddIsBusy();
            // Stays null when the call is cancelled; the header defaults then remain and
            // SetLogbookDetails returns an empty list.
            List<EvraTo.Framework.Common.Model.Marine.EnvironmentManager.EnvironmentLogbookStatisticResponse> response = null;
            VesselDashboardRequest request = new VesselDashboardRequest { VesselId = _vesselId };
            try
            {
                response = await VMService.DataService.SSMarineAPI.GetVesselDashboardEnvironmentLogbookDetail(request, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            // Defaults are assigned after every call, before any server text, so each reload
            // starts from these captions and only logbook types present in the response override
            // them.
            OrbPartAHeaderText = "ORB Part I";
            OrbPartBHeaderText = "ORB Part II";
            GarbageHeaderText = "Garbage";
            SewageHeaderText = "Waste Water";
            OzoneAnnexIIHeaderText = "ODS Annex II";
            OzoneAnnexIIIHeaderText = "ODS Annex III";
            WaterBallastHeaderText = "Water Ballast";
            if (response != null && response.Any())
            {
                // For each type the header of the first matching entry wins. ODS entries are also
                // matched on AnnexureId, so an ODS entry with Annexure II feeds only
                // OzoneAnnexIIHeaderText, and one with Annexure III feeds only
                // OzoneAnnexIIIHeaderText.
                OrbPartAHeaderText = response.Any(x => x.LogbookTypeId == EnumsHelper.GetKeyValue(EnvironmentalManagerLogbookType.ORBPartI)) ? response.FirstOrDefault(x => x.LogbookTypeId == EnumsHelper.GetKeyValue(EnvironmentalManagerLogbookType.ORBPartI)).LogbookTypeHeader : OrbPartAHeaderText;
                OrbPartBHeaderText = response.Any(x => x.LogbookTypeId == EnumsHelper.GetKeyValue(EnvironmentalManagerLogbookType.ORBPartII)) ? response.FirstOrDefault(x => x.LogbookTypeId == EnumsHelper.GetKeyValue(EnvironmentalManagerLogbookType.ORBPartII)).LogbookTypeHeader : OrbPartBHeaderText;
                GarbageHeaderText = response.Any(x => x.LogbookTypeId == EnumsHelper.GetKeyValue(EnvironmentalManagerLogbookType.Garbage)) ? response.FirstOrDefault(x => x.LogbookTypeId == EnumsHelper.GetKeyValue(EnvironmentalManagerLogbookType.Garbage)).LogbookTypeHeader : GarbageHeaderText;
                SewageHeaderText = response.Any(x => x.LogbookTypeId == EnumsHelper.GetKeyValue(EnvironmentalManagerLogbookType.Sewage)) ? response.FirstOrDefault(x => x.LogbookTypeId == EnumsHelper.GetKeyValue(EnvironmentalManagerLogbookType.Sewage)).LogbookTypeHeader : SewageHeaderText;
                OzoneAnnexIIHeaderText = response.Any(x => x.LogbookTypeId == EnumsHelper.GetKeyValue(EnvironmentalManagerLogbookType.ODS) && x.AnnexureId == EnumsHelper.GetKeyValue(ODSAnnexure.AnnexureII)) ? response.FirstOrDefault(x => x.LogbookTypeId == EnumsHelper.GetKeyValue(EnvironmentalManagerLogbookType.ODS) && x.AnnexureId == EnumsHelper.GetKeyValue(ODSAnnexure.AnnexureII)).LogbookTypeHeader : OzoneAnnexIIHeaderText;
                OzoneAnnexIIIHeaderText = response.Any(x => x.LogbookTypeId == EnumsHelper.GetKeyValue(EnvironmentalManagerLogbookType.ODS) && x.AnnexureId == EnumsHelper.GetKeyValue(ODSAnnexure.AnnexureIII)) ? response.FirstOrDefault(x => x.LogbookTypeId == EnumsHelper.GetKeyValue(EnvironmentalManagerLogbookType.ODS) && x.AnnexureId == EnumsHelper.GetKeyValue(ODSAnnexure.AnnexureIII)).LogbookTypeHeader : OzoneAnnexIIIHeaderText;
                WaterBallastHeaderText = response.Any(x => x.LogbookTypeId == EnumsHelper.GetKeyValue(EnvironmentalManagerLogbookType.WaterBallast)) ? response.FirstOrDefault(x => x.LogbookTypeId == EnumsHelper.GetKeyValue(EnvironmentalManagerLogbookType.WaterBallast)).LogbookTypeHeader : WaterBallastHeaderText;
            }
            // If the vessel header has not been loaded yet, VesselId falls back to _vesselId and
            // VesselName stays null.
            var obj = new VesselDischargeResponse
            {
                VesselId = VesselHeaderDetail != null ? VesselHeaderDetail.Id : _vesselId,
                VesselName = VesselHeaderDetail != null ? VesselHeaderDetail.Name : null,
                LogbookDetail = SetLogbookDetails(response)
            };
            VesselDashboardEnvLogbookDetails = new VesselDischargeResponseViewModel(obj, NavigationContext, false) { DueDate = DateTime.Now };
            // Routes the tile's action command to the navigation method below, which receives the
            // clicked EnvironmentLandingPageDetails.
            VesselDashboardEnvLogbookDetails.ActionCommandMethod = NavigateToEnviromentManagmentDetailList;
            // Status colours come from _logbookStatusColorList, which this file does not fill.
            VesselDashboardEnvLogbookDetails.SetLogbookStatusColor(_logbookStatusColorList);
        }

        /// <summary>
        /// Copies each Framework-model statistic into the Contracts-model type that
        /// VesselDischargeResponse.LogbookDetail holds, field by field and in input order. A null
        /// input yields an empty list, never null.
        /// </summary>
        private List<EvraTo.Contracts.Custom.EnvironmentalManagement.EnvironmentLogbookStatisticResponse> SetLogbookDetails(List<EvraTo.Framework.Common.Model.Marine.EnvironmentManager.EnvironmentLogbookStatisticResponse> response)
        {
            List<EvraTo.Contracts.Custom.EnvironmentalManagement.EnvironmentLogbookStatisticResponse> responseList = new List<EvraTo.Contracts.Custom.EnvironmentalManagement.EnvironmentLogbookStatisticResponse>();
            if (response!=null)
            {
                foreach (var resp in response)
                {
                    responseList.Add(new EvraTo.Contracts.Custom.EnvironmentalManagement.EnvironmentLogbookStatisticResponse
                    {
                        VesselId = resp.VesselId,
                        VesselName = resp.VesselName,
                        LogbookTypeId = resp.LogbookTypeId,
                        LogbookTypeHeader = resp.LogbookTypeHeader,
                        AnnexureId = resp.AnnexureId,
                        VerificationDate = resp.VerificationDate,
                        ApprovedDate = resp.ApprovedDate,
                        ApprovalPendingCount = resp.ApprovalPendingCount,
                        AwaitingVerificationCount = resp.AwaitingVerificationCount,
                        ReopenedCount = resp.ReopenedCount,
                        IsLogbookActivated = resp.IsLogbookActivated,
                        ApprovalPendingDate = resp.ApprovalPendingDate,
                        AwaitingVerificationDate = resp.AwaitingVerificationDate,
                        ReopenedDate = resp.ReopenedDate,
                        ActivationMessage = resp.ActivationMessage,
                        ActivationDescription = resp.ActivationDescription,
                        IsElectronicLogbookActivated = resp.IsElectronicLogbookActivated,
                        PendingCount = resp.PendingCount,
                        PendingDate = resp.PendingDate,
                        TotalEventCount = resp.TotalEventCount,
                        MinimumSignOffDate = resp.MinimumSignOffDate,
                        IsAttachmentRequired = resp.IsAttachmentRequired,
                        AttachmentOutstandingCount = resp.AttachmentOutstandingCount
                    });
                }
            }
            return responseList;
        }

        /// <summary>
        /// Tiles of type Totaltimebetween open the environment manager landing page for this
        /// vessel. Every other type opens the browse page, filtered by logbook type through a
        /// parameter dictionary.
        /// </summary>
        private void NavigateToEnviromentManagmentDetailList(EnvironmentLandingPageDetails _currentDetail)
        {
            if (_currentDetail.Type != EnvLAndingCountType.Totaltimebetween)
            {
                // FromDate is the tile's MinDate or, when absent, three months before today.
                // ToDate is the last millisecond of today: midnight tomorrow minus 1 ms gives
                // 23:59:59.999 today. A blank _vesselId is passed as null.
                var inputParam = new Dictionary<string, object>
                {
                    {"FromDate", _currentDetail.MinDate ?? DateTime.Today.AddMonths(-3)},
                    {"ToDate", DateTime.Today.AddDays(1).AddMilliseconds(-1)},
                    {"LogbookTypeId", SetLogbookTypeIdOrName(_currentDetail.SourceId,true)},
                    {"LogbookTypeName",SetLogbookTypeIdOrName(_currentDetail.SourceId,false) },
                    {"VesselId", !string.IsNullOrWhiteSpace(_vesselId) ? _vesselId : null},
                    {"VesselName",VesselHeaderDetail!=null?VesselHeaderDetail.Name:null},
                    { "IsVesselClickedKey", true }
                };
                VMService.ModuleNavigationService.EnvironmentalManagement.EnvironmentalManagementNavigationBrowsePage(inputParam);
            }
            else
            {
                // The landing page request describes the vessel as a UserMenuItem of type Vessel,
                // using the header name when it is available.
                var currentDate = DateTime.Now;
                var Item = new UserMenuItem
                {
                    DisplayText = VesselHeaderDetail != null ? VesselHeaderDetail.Name : null,
                    Identifier = _vesselId,
                    UserMenuItemType = UserMenuItemType.Vessel
                };
                var pRequest = new VesselDischargeRequest
                {
                    Item = Item,
                    StartDate = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, 0, 0, 0).AddMonths(-3),
                    EndDate = DateTime.Now.Date,
                    IsAttachmentRequired = true
                };
                VMService.ModuleNavigationService.EnvironmentalManagement.NavigateToEnvironmentManagerLandingPage(pRequest);
            }
        }

        /// <summary>
        /// Maps a tile's SourceId to a logbook type id (returnId true) or display name (false). ODS
        /// annexure ids are mapped to the ODS logbook type. Other ids are returned unchanged as the
        /// id, and their name is looked up by EalId.
        /// </summary>
        private string SetLogbookTypeIdOrName(string sourceId,bool returnId)
        {
            // Without a loaded type list, both the id and the name come back null, even though the
            // id itself would not need the list.
            if (_logbookTypeList!=null && _logbookTypeList.Any())
            {
                if (sourceId != EnumsHelper.GetKeyValue(ODSAnnexure.AnnexureII) && sourceId != EnumsHelper.GetKeyValue(ODSAnnexure.AnnexureIII))
                {
                    // The name is that of the first list entry whose EalId equals sourceId, or
                    // null when none matches.
                    return returnId ? sourceId : _logbookTypeList.Any(y => y.EalId == sourceId) ? _logbookTypeList.FirstOrDefault(y => y.EalId == sourceId).Name : null;
                }
                else
                {
                    return returnId ? EnumsHelper.GetKeyValue(EnvironmentalManagerLogbookType.ODS) : _logbookTypeList.Any(y => y.EalId == EnumsHelper.GetKeyValue(EnvironmentalManagerLogbookType.ODS)) ? _logbookTypeList.FirstOrDefault(y => y.EalId == EnumsHelper.GetKeyValue(EnvironmentalManagerLogbookType.ODS)).Name : null;
                }
            }
            return null;
        }


        /// <summary>
        /// Loads the count of port alerts for this vessel that still need acknowledging, across all
        /// port calls. If the call is cancelled, PendingAlertCount keeps its previous value.
        /// </summary>
        private async Task GetPendingAlertCounts(CancellationToken token)
        {
            AddIsBusy();
            PortCallWithPortAlertRequest request = new PortCallWithPortAlertRequest
            {
                VesselId = _vesselId,
                IsGetAllPortCall = true
            };
            try
            {
                PendingAlertCount = await VMService.DataService.MaintainerService.GetPendingAcknowledgePortAlertCount(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Requests drill and campaign statistics for the whole current calendar month and rebuilds
        /// DrillCampaignStatistics from the result.
        /// </summary>
        private async Task SetDrillCampaignStatisticsAsync(CancellationToken token)
        {
            List<DrillCampaignStatisticsResponse> response = null;

            var todaysDate = DateTime.Today;
            // The range runs from the first to the last day of this month: for any day in February
            // of a leap year, FromDate is 1 February and ToDate is date.AddMonths(1).AddDays(-1),
            // which is 29 February.
            DateTime date = new DateTime(todaysDate.Year, todaysDate.Month, 1);

            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSMarineAPI.GetDrillAndCampaignStatistics(new DrillCampaignStatisticsRequest
                {
                    VesselId = _vesselId,
                    FromDate = date,
                    ToDate = date.AddMonths(1).AddDays(-1),
                    ViewType = 0,
                    InDays = 180
                }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // A null response, from cancellation or from the service, gives an empty collection
            // view model that is not refreshed, so the section shows no data instead of stale
            // figures.
            if (response != null)
            {
                DrillCampaignStatistics = new DrillCampaignStatisticsCollectionViewModel(NavigationContext, null)
                {
                    SelectedVessel = this._selectedVessel,
                    DrillCampaignStats = response
                };
                // Refresh runs after SelectedVessel and DrillCampaignStats are both set, so it
                // works on the new data.
                DrillCampaignStatistics.Refresh();
            }
            else
            {
                DrillCampaignStatistics = new DrillCampaignStatisticsCollectionViewModel(NavigationContext, null);
            }

        }

        /// <summary>
        /// Renames the selected vessel's menu item. The call is ignored when no vessel is selected.
        /// </summary>
        public void SetVesselName(string vesselName)
        {
            if (_selectedVessel != null)
            { _selectedVessel.DisplayText = vesselName; }
        }

        /// <summary>
        /// Loads the vessel header only once. Because both branches below leave VesselHeaderDetail
        /// non-null, later calls do nothing, even when the first load was cancelled and produced an
        /// empty view model.
        /// </summary>
        private async Task GetVesselHeaderDetail(CancellationToken cancelToken)
        {
            if (VesselHeaderDetail == null)
            {
                VesselPreview vesselDetail = null;
                AddIsBusy();
                try
                {
                    vesselDetail = await VMService.DataService.SSMarineAPI.GetVesselHeaderDetail(_vesselId, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                // Both the fetched detail and _selectedVessel are required. If no vessel is
                // selected, the fetched detail is dropped and the empty view model is used
                // instead.
                if (vesselDetail != null && _selectedVessel!=null)
                {
                    VesselHeaderDetail = new VesselPreviewViewModel(vesselDetail, NavigationContext);
                    // Keeps the selected vessel's display text in step with the name the server
                    // returned.
                    _selectedVessel.DisplayText = vesselDetail.Name;
                }
                else
                {
                    VesselHeaderDetail = new VesselPreviewViewModel(NavigationContext);
                }
            }
        }
        #endregion
    }
}
