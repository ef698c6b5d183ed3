/*
 * Wraps web API routes that supply superintendent, HSEQ and finance dashboard figures:
 * certificates, crew, replication, invoices, performance, off-hire, appraisals, waivers, work and
 * rest, drills, proforma, critical spares and never-done inspections. Most methods put filter
 * values into numbered route segments in the order written. These are a type id, three nullable
 * management-status flags and an identifier. Other methods post a request object as JSON. Several
 * choose between two routes by whether a company id is given, adding it as a final segment. The
 * methods keep no state of their own, and only the first three catch exceptions, returning null.
 */
using EvraTo.Contracts;
using EvraTo.Contracts.Enums;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Activities;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Enums.HseqManager;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Controls;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public partial class SuperintendentDashboardService : WebApiService, ISuperintendentDashboardService
    {
        /// <summary>
        /// Fetches certificate rows for the HSEQ manager view. The five arguments fill route
        /// placeholders {0} to {4} in the order written, so typeId is the first segment and
        /// identifier the last.
        /// </summary>
        public async Task<List<CertificateLite>> GetCertificatesDetailsHSEQManager(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            try
            {
                return await this.Get<List<CertificateLite>>("/api/v1/hseqmanager/certificates/details/{0}/{1}/{2}/{3}/{4}",
                    typeId,isEnteringMgmt,isLeftMgmt,isLeavingMgmt,identifier);
            }
            catch (Exception ex)
            {
                // Any exception from the request or from reading the reply ends here, whatever its
                // type, so callers receive null instead of an exception and must test for it
                // before using the list.
                return null;
            }
        }
        /// <summary>
        /// Uses the same filter layout and the same catch-all null result as the certificate call,
        /// but reads crew contract rows from the crew DashboardDetails route.
        /// </summary>
        public async Task<List<CrewContractLite>> GetCrewOverviewDetailsHSEQManager(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            try
            {
                return await this.Get<List<CrewContractLite>>("/api/v1/hseqmanager/crew/DashboardDetails/{0}/{1}/{2}/{3}/{4}",
                      typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Takes only a fleet id, which forms the single route segment; none of the
        /// management-status filters apply to replication summaries.
        /// </summary>
        public async Task<List<ReplicationSummary>> GetVesselReplicationDetailsHSEQManager(string fleetId)
        {
            try
            {
                return await this.Get<List<ReplicationSummary>>("/api/v1/hseqmanager/vessel/details/{0}",
                    fleetId);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns one count, not rows. The company id decides the route: a non-null, non-empty
        /// value is appended as segment {5}, while null or "" drops it. A value made only of spaces
        /// counts as present and is still appended.
        /// </summary>
        public async Task<int> GetInvoiceForApprovalCountOverview(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier,string coyId)
        {
            if (coyId != null && coyId != "")
            {
                return await this.Get<int>("/api/v2/invoiceapprovalcountoverview/{0}/{1}/{2}/{3}/{4}/{5}",
                              typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier, coyId);
            }
            else
            {
                return await this.Get<int>("/api/v2/invoiceapprovalcountoverview/{0}/{1}/{2}/{3}/{4}",
                    typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
            }
        }
        /// <summary>
        /// Posts the whole parameter object as JSON instead of packing filters into the path, and
        /// returns the invoice rows from the reply; exceptions are not caught here.
        /// </summary>
        public async Task<List<InvoiceForApprovalDetails>> GetInvoiceForApprovalDetailSummary(FleetSuperintendentInvoiceRequestParameter requestParameter)
        {
            return await this.PostAsJSon<List<InvoiceForApprovalDetails>, FleetSuperintendentInvoiceRequestParameter>("/api/v2/invoiceapprovaldetailsoverview", requestParameter);
        }

        /// <summary>
        /// Unlike the approval count, this purchase invoice count has no company id variant, so its
        /// route always has exactly five segments.
        /// </summary>
        public async Task<int> GetPurchaseInvoiceCountOverview(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await this.Get<int>("/api/v2/poinvoicecountoverview/{0}/{1}/{2}/{3}/{4}",
                typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Picks a seven- or six-segment route by the same company id test used elsewhere.
        /// isForConsolidated sits in segment {4}, ahead of identifier, so swapping those two
        /// arguments would send the identifier where the consolidation flag belongs.
        /// </summary>
        public async Task<List<EvraTo.Framework.Common.Model.Dashboards.Superintendent.PurchaseInvoiceDetails>> GetPurchasOrdereInvoiceDetailsSummary(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, bool? isForConsolidated, string identifier,string coyId)
        {
            if (coyId != null && coyId != "")
            {
                return await this.Get<List<PurchaseInvoiceDetails>>("/api/v2/poinvoicedetailsoverview/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                                typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, isForConsolidated, identifier, coyId);
            }
            else
            {
                // The explicit object array binds to the same argument list that the other calls
                // fill by listing values, so the route receives the same six values in the same
                // order.
                return await this.Get<List<PurchaseInvoiceDetails>>("/api/v2/poinvoicedetailsoverview/{0}/{1}/{2}/{3}/{4}/{5}",
                new object[]
                {
                    typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, isForConsolidated, identifier 
                }
                );
            }
        }

        /// <summary>
        /// Returns performance count summaries for the five standard filters; this route has no
        /// company id form.
        /// </summary>
        public async Task<List<PerformanceCountSummary>> GetCountForPerformanceOverview(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await this.Get<List<PerformanceCountSummary>>("/api/v2/performancecountsummary/{0}/{1}/{2}/{3}/{4}",
                                typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Route order differs from parameter order: typeId, then isTechBreakDownOffHire, then the
        /// three management flags, identifier and, when present, coyId. For example typeId 3 with
        /// coyId "C1" gives {0}=3, the off-hire flag at {1}, identifier at {5} and "C1" at {6}.
        /// </summary>
        public async Task<List<VesselOffHireDetails>> GetVesselOffHireDetails(int typeId, string identifier, string coyId,bool isTechBreakDownOffHire, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt)
        {
            if (coyId != null && coyId != "")
            {
                return await this.Get<List<VesselOffHireDetails>>("/api/v2/offhirevesseldetails/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                         typeId ,isTechBreakDownOffHire, isEnteringMgmt , isLeftMgmt, isLeavingMgmt, identifier, coyId);
            }
            else
            {
                return await this.Get<List<VesselOffHireDetails>>("/api/v2/offhirevesseldetails/{0}/{1}/{2}/{3}/{4}/{5}",
                     typeId,isTechBreakDownOffHire, isEnteringMgmt, isLeftMgmt, isLeavingMgmt,identifier);
            }
        }

        /// <summary>
        /// Speed underperformance rows. isForSpeedConsumption goes in segment {1}, and coyId is
        /// added as {6} only when it is neither null nor empty.
        /// </summary>
        public async Task<List<VesselUnderperformanceSpeedDetails>> GetUnderperformanceSpeedDetails(int typeId, bool isForSpeedConsumption,bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier,string coyId)
        {
            if (coyId != null && coyId != "")
            {
                return await this.Get<List<VesselUnderperformanceSpeedDetails>>("api/v2/underperformancespeed/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                                typeId, isForSpeedConsumption, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier, coyId);
            }
            else
            {
                return await this.Get<List<VesselUnderperformanceSpeedDetails>>("api/v2/underperformancespeed/{0}/{1}/{2}/{3}/{4}/{5}",
                               typeId, isForSpeedConsumption, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
            }
            
        }
        /// <summary>
        /// Uses the same argument layout and company id rule as the speed call, but targets the
        /// fuel route and returns fuel detail rows; isForSpeedConsumption is again forwarded as
        /// segment {1}.
        /// </summary>
        public async Task<List<VesselUnderperformanceFuelDetails>> GetUnderperformanceFuelDetails(int typeId, bool isForSpeedConsumption, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier,string coyId)
        {
            if (coyId != null && coyId != "")
            {
                return await this.Get<List<VesselUnderperformanceFuelDetails>>("api/v2/underperformancefuel/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                                                typeId, isForSpeedConsumption, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier, coyId);
            }
            else
            {
                return await this.Get<List<VesselUnderperformanceFuelDetails>>("api/v2/underperformancefuel/{0}/{1}/{2}/{3}/{4}/{5}",
                                                typeId, isForSpeedConsumption, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
            }
        }

        /// <summary>
        /// Every filter except typeId has a default, so a caller may pass typeId alone. The flags
        /// then go out as false and identifier as null, and because coyId is left null the
        /// five-segment route is used.
        /// </summary>
        public async Task<int> GetCrewAppraisalCountSummary(int typeId, bool? isEnteringMgmt = false, bool? isLeftMgmt = false, bool? isLeavingMgmt = false, string identifier = null,string coyId = null)
        {
            if (coyId != null && coyId != "")
            {
                return await this.Get<int>("api/v2/crewAppraisalCount/{0}/{1}/{2}/{3}/{4}/{5}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier, coyId);
            }
            else
            {
                return await this.Get<int>("api/v2/crewAppraisalCount/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
            }
        }

        /// <summary>
        /// This method has no branch on coyId, so it always fills segment {5}, even when null or
        /// empty. The count call above drops the segment in that case.
        /// </summary>
        public async Task<List<CrewAppraisalDetails>> GetCrewAppraisalDetailsSummary(int typeId, bool? isEnteringMgmt = false, bool? isLeftMgmt = false, bool? isLeavingMgmt = false, string identifier = null, string coyId = null)
        {
            return await this.Get<List<CrewAppraisalDetails>>("api/v2/crewAppraisalDetails/{0}/{1}/{2}/{3}/{4}/{5}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier, coyId);
        }


        /// <summary>
        /// Posts the request as JSON and returns a single count. The token goes to the post helper
        /// so the caller can cancel a slow request.
        /// </summary>
        public async Task<int> GetCrewPendingWaiverCount(CrewPendingWaiverRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<int,CrewPendingWaiverRequest >("/api/v1/GetCrewPendingWaiverCount", request, token);
            
        }
        /// <summary>
        /// Follows the same pattern as the waiver count, but for pending approvals. The same
        /// request type also drives the details call below.
        /// </summary>
        public async Task<int> GetCrewPendingApprovalCount(CrewPendingApprovalRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<int, CrewPendingApprovalRequest >("/api/v1/GetCrewPendingApprovalCount", request, token);

        }
        /// <summary>
        /// Returns a PagedResponse wrapper around the approval rows rather than a bare list; it
        /// takes the same request type as the count call.
        /// </summary>
        public async Task<PagedResponse<List<PendingApprovalDetailsResponse>>> GetCrewPendingApprovalDetails(CrewPendingApprovalRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<PendingApprovalDetailsResponse>>, CrewPendingApprovalRequest >("/api/v1/GetCrewPendingApprovalDetails", request, token);
        }


        /// <summary>
        /// The defaults match the crew appraisal count, and the route always has five segments
        /// because there is no company id.
        /// </summary>
        public async Task<int> GetWorkRestViolationCount(int typeId, bool? isEnteringMgmt = false, bool? isLeftMgmt = false, bool? isLeavingMgmt = false, string identifier = null)
        {
            return await this.Get<int>("/api/v1/hseqmanager/workandrestcount/{0}/{1}/{2}/{3}/{4}",
                    typeId,  isEnteringMgmt,isLeftMgmt,isLeavingMgmt,identifier);
        }




        /// <summary>
        /// Both trailing parameters are optional, and selectedDate comes before identifier, as
        /// segment {4}. A caller who gives only an identifier must name it, or C# binds that string
        /// to selectedDate.
        /// </summary>
        public async Task<List<WorkAndRestViolationDetails>> GetWorkRestVoilationDetails(int typeid, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt,  string selectedDate = null,string identifier = null)
        {
            return await this.Get<List<WorkAndRestViolationDetails>>("/api/v1/hseqmanager/workandrestdetails/{0}/{1}/{2}/{3}/{4}/{5}",
                                        typeid, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, selectedDate,identifier);
        }

        /// <summary>
        /// This list form of the violation details posts a parameter object instead of building the
        /// route from arguments.
        /// </summary>
        public async Task<List<WorkAndRestViolationDetails>> GetWorkAndRestVoilationDetailsList(WorkAndRestRequestParameter requestParameter)
        {
            return await this.PostAsJSon <List<WorkAndRestViolationDetails>, WorkAndRestRequestParameter>("/api/v1/hseqmanager/workandrestdetailsList/",requestParameter );
        }

        /// <summary>
        /// Posts the drill and campaign filter object and returns detail rows.
        /// </summary>
        public async Task<List<DrillsAndCampaignOverviewResponseDetails>> GetDrillsAndCampaignDetails(DrillAndCampaignDetailsRequestParameter requestParameter)
        {
            return await this.PostAsJSon<List<DrillsAndCampaignOverviewResponseDetails>, DrillAndCampaignDetailsRequestParameter>("/api/v1/common/drillsAndcampaigndetailsList", requestParameter);

        }

        /// <summary>
        /// Takes the same request object and returns the same row type as the details call; only
        /// the route differs, so counts come back as rows rather than as an int.
        /// </summary>
        public async Task<List<DrillsAndCampaignOverviewResponseDetails>> GetDrillAndCampaignOverViewCount(DrillAndCampaignDetailsRequestParameter requestParameter)
        {
            return await this.PostAsJSon<List<DrillsAndCampaignOverviewResponseDetails>, DrillAndCampaignDetailsRequestParameter>("/api/v1/common/drillsAndcampaigncount", requestParameter);

        }

        /// <summary>
        /// The menu item type string leads the route, followed by identifier. coyId is added as a
        /// third segment only when it is neither null nor empty.
        /// </summary>
        public async Task<List<ProformaAuthPendingCountResponse>> GetProformaAuthPendingCount(string menuItemType,string identifier,string coyId)
        {
            if(coyId!=null && coyId != "")
            {
                return await this.Get<List<ProformaAuthPendingCountResponse>>("/api/v1/common/financedashboardcount/{0}/{1}/{2}",
                                menuItemType, identifier, coyId);

            }
            else
            {
                return await this.Get<List<ProformaAuthPendingCountResponse>>("/api/v1/common/financedashboardcount/{0}/{1}",
                    menuItemType, identifier);
            }
        }

        /// <summary>
        /// Detail rows for the proforma view. identifier alone forms a one-segment route unless a
        /// company id is present, which adds a second segment.
        /// </summary>
        public async Task<List<ProformaAuthPendingDetailResponse>> GetProformaAuthPendingDetail(string identifier, string coyId)
        {
            if (coyId != null && coyId != "")
            {
                return await this.Get<List<ProformaAuthPendingDetailResponse>>("/api/v1/common/financedashboarddetail/{0}/{1}",
                                identifier, coyId);

            }
            else
            {
                return await this.Get<List<ProformaAuthPendingDetailResponse>>("/api/v1/common/financedashboarddetail/{0}",
                     identifier);
            }
        }

        /// <summary>
        /// Returns one summary object, not a list, for the five standard filters on the v5 spares
        /// route.
        /// </summary>
        public async Task<CriticalSparesCountResponse> GetCriticalSparesCountSummary(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await this.Get<CriticalSparesCountResponse>("/api/v5/spares/criticalsparessummary/{0}/{1}/{2}/{3}/{4}",
               typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// The three spare-category flags lead the route as segments {0} to {2}, and typeId, the
        /// management flags and identifier follow as {3} to {7}. The argument list must keep that
        /// order.
        /// </summary>
        public async Task<List<CriticalSparesDetailsResponse>> GetCriticalSparesDetails(bool? isAllCritical,bool? isBelowMin, bool? isSparesNotOrdered, int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await this.Get<List<CriticalSparesDetailsResponse>>("/api/v5/spares/criticalsparesdetails/{0}/{1}/{2}/{3}/{4}/{5}/{6}/{7}",
              isAllCritical, isBelowMin, isSparesNotOrdered, typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Fetches critical spares order rows through the standard five-filter route.
        /// </summary>
        public async Task<List<CriticalSparesOrderDetailsResponse>> GetCriticalSparesOrdersDetails(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await this.Get<List<CriticalSparesOrderDetailsResponse>>("/api/v5/spares/criticalsparesorders/{0}/{1}/{2}/{3}/{4}",
              typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Queries the shared never-done inspection route for internal audits. Segment {1} carries
        /// the never-done detail type and {2} the inspection type, ahead of the usual filters. The
        /// typed list is returned as IEnumerable&lt;Object&gt;, which compiles because
        /// IEnumerable&lt;T&gt; is covariant for reference types, so callers must cast the items
        /// back to InspectionsNeverDoneSummary.
        /// </summary>
        public async Task<IEnumerable<Object>> GetInternalAuditNeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // Convert.ToInt32 turns whatever GetKeyValue returns into the int sent as segment {1}.
            // A value it cannot convert throws before any request is sent.
            var detailType = Convert.ToInt32(InspectionDetailType.NeverDone.GetKeyValue());
            var inspectionType = Convert.ToInt32(InspectionType.InternalAudit.GetKeyValue());
            return await this.Get<List<InspectionsNeverDoneSummary>>("/api/v2/inspections/hseq/neverDoneDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                                                                            typeId, detailType, inspectionType,
                                                                            isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Identical to the internal audit call except that the inspection type is ExternalAudit.
        /// </summary>
        public async Task<IEnumerable<Object>> GetExternalAuditNeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)

        {
            var detailType = Convert.ToInt32(InspectionDetailType.NeverDone.GetKeyValue());
            var inspectionType = Convert.ToInt32(InspectionType.ExternalAudit.GetKeyValue());
            return await this.Get<List<InspectionsNeverDoneSummary>>("/api/v2/inspections/hseq/neverDoneDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                                                                            typeId, detailType, inspectionType,
                                                                            isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Same route and argument order, with EnvCompliance as the inspection type in segment {2}.
        /// </summary>
        public async Task<IEnumerable<Object>> GetEnvComplaianceNeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(InspectionDetailType.NeverDone.GetKeyValue());
            var inspectionType = Convert.ToInt32(InspectionType.EnvCompliance.GetKeyValue());
            return await this.Get<List<InspectionsNeverDoneSummary>>("/api/v2/inspections/hseq/neverDoneDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                                                                            typeId, detailType, inspectionType,
                                                                            isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Same route and argument order, with Navigation as the inspection type.
        /// </summary>
        public async Task<IEnumerable<Object>> GetNavigationNeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(InspectionDetailType.NeverDone.GetKeyValue());
            var inspectionType = Convert.ToInt32(InspectionType.Navigation.GetKeyValue());
            return await this.Get<List<InspectionsNeverDoneSummary>>("/api/v2/inspections/hseq/neverDoneDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                                                                            typeId, detailType, inspectionType,
                                                                            isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Same route and argument order, with FlagState as the inspection type.
        /// </summary>
        public async Task<IEnumerable<Object>> GetFlagNeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt,bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(InspectionDetailType.NeverDone.GetKeyValue());
            var inspectionType = Convert.ToInt32(InspectionType.FlagState.GetKeyValue());   
            return await this.Get<List<InspectionsNeverDoneSummary>>("/api/v2/inspections/hseq/neverDoneDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                                                                            typeId, detailType, inspectionType,
                                                                            isEnteringMgmt,isLeftMgmt,isLeavingMgmt,identifier);
        }

        /// <summary>
        /// Same route and argument order, with PortStateControl as the inspection type.
        /// </summary>
        public async Task<IEnumerable<Object>> GetPSCNeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(InspectionDetailType.NeverDone.GetKeyValue());
            var inspectionType = Convert.ToInt32(InspectionType.PortStateControl.GetKeyValue());
            return await this.Get<List<InspectionsNeverDoneSummary>>("/api/v2/inspections/hseq/neverDoneDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                                                                            typeId, detailType, inspectionType,
                                                                            isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Same route and argument order, with OMV as the inspection type.
        /// </summary>
        public async Task<IEnumerable<Object>> GetOMVNeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(InspectionDetailType.NeverDone.GetKeyValue());
            var inspectionType = Convert.ToInt32(InspectionType.OMV.GetKeyValue());
            return await this.Get<List<InspectionsNeverDoneSummary>>("/api/v2/inspections/hseq/neverDoneDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                                                                            typeId, detailType, inspectionType,
                                                                            isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Same route and argument order, with CDI as the inspection type.
        /// </summary>
        public async Task<IEnumerable<Object>> GetCDINeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(InspectionDetailType.NeverDone.GetKeyValue());
            var inspectionType = Convert.ToInt32(InspectionType.CDI.GetKeyValue());
            return await this.Get<List<InspectionsNeverDoneSummary>>("/api/v2/inspections/hseq/neverDoneDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                                                                            typeId, detailType, inspectionType,
                                                                            isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
        /// <summary>
        /// Last of the never-done family, using ConditionOfClass. Each member differs only in the
        /// enum key converted and passed as segment {2}, so another inspection type would follow
        /// the same steps.
        /// </summary>
        public async Task<IEnumerable<Object>> GetConditionOfClassNeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(InspectionDetailType.NeverDone.GetKeyValue());
            var inspectionType = Convert.ToInt32(InspectionType.ConditionOfClass.GetKeyValue());
            return await this.Get<List<InspectionsNeverDoneSummary>>("/api/v2/inspections/hseq/neverDoneDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                                                                            typeId, detailType, inspectionType,
                                                                            isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
    }

    
}
