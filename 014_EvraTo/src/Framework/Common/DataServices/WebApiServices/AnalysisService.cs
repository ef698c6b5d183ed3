/*
 * Fetches incident, inspection, vetting and invoice analysis lists from a web API by filling route
 * templates and handing them to the inherited Get method, and also builds pollution totals locally
 * from incident class records that were already fetched. Every date placed in a route is formatted
 * by GetDateTimeString, so all endpoints receive the same minute-precision text. Most fetch
 * methods pick between routes of different lengths depending on which optional filters are
 * non-empty. Most of them also turn any exception into a null result, while the fleet visitation
 * and invoice methods let exceptions reach the caller. GetHazOccAnalysisPollutionInfo takes a list
 * of the same type that GetHazOccAnalysisIncClassInfo returns.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Model.Analysis;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// Requests go through the inherited Get, whose route templates carry numbered placeholders
    /// matched by position to the arguments that follow them.
    /// </summary>
    public class AnalysisService : WebApiService, IAnalysisService
    {
        #region Fields
        private readonly string _authenticationUrl;
        private readonly string _queryUrl;
        private readonly IViewModelService _vMService;
        #endregion
        #region Properties
        protected IViewModelService VMService { get { return _vMService; } }
        #endregion
        #region Constructors
        /// <summary>
        /// The analysis app setting and the flag true are passed to the base constructor;
        /// AppSettings returns null for a key that is not configured.
        /// </summary>
        public AnalysisService(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["WebApiShipsureAnalysis"], true)
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
            // Reads the same setting that was already passed to the base constructor.
            _queryUrl = ConfigurationManager.AppSettings["WebApiShipsureAnalysis"];
        }
        /// <summary>
        /// Chains to the base parameterless constructor and reads no settings, so both URL fields
        /// stay null.
        /// </summary>
        public AnalysisService()
        {
        }
        #endregion
        /// <summary>
        /// Route length follows the filters: a UserID and a fltType give four segments, a UserID
        /// with an empty fltType gives three, and an empty UserID gives two with fltType ignored.
        /// Because fltType defaults to "O", callers get the four-segment route unless they pass an
        /// empty string explicitly.
        /// </summary>
        public async Task<List<HazOccRpts>> GetHazOccAnalysisInfo(CancellationToken token, DateTime dateFrom, DateTime dateTo, string UserID = "", string fltType = "O")
        {
            try
            {
                // A null UserID throws here, inside the try, so it ends in the null return below
                // rather than reaching the caller.
                if (UserID.Length > 0)
                {
                    if (fltType.Length > 0)
                        return await Get<List<HazOccRpts>>(token, "api/v2/IncidentManager/incidentmanager/{0}/{1}/{2}/{3}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo), UserID, fltType);
                    else
                        return await Get<List<HazOccRpts>>(token, "api/v2/IncidentManager/incidentmanager/{0}/{1}/{2}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo), UserID);
                }
                else
                {
                    return await Get<List<HazOccRpts>>(token, "api/v2/IncidentManager/incidentmanager/{0}/{1}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo));
                }
            }
            catch (Exception ex)
            {
                // Any exception raised by the request is caught and reported as null, so callers
                // must handle null as well as an empty list.
                return null;
            }

        }

        /// <summary>
        /// Same UserID rule as above, with no fleet-type segment; the result is the input that
        /// GetHazOccAnalysisPollutionInfo expects.
        /// </summary>
        public async Task<List<HazOccIncClass>> GetHazOccAnalysisIncClassInfo(CancellationToken token, DateTime dateFrom, DateTime dateTo, string UserID = "")
        {
            try
            {
                if (UserID.Length > 0)
                {
                    return await Get<List<HazOccIncClass>>(token, "api/v2/IncidentManager/classes/{0}/{1}/{2}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo), UserID);
                }
                else
                {
                    return await Get<List<HazOccIncClass>>(token, "api/v2/IncidentManager/classes/{0}/{1}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo));
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// These causation and questionnaire routes start with /v1/ instead of the incident manager
        /// path, and no cancellation token is passed to Get.
        /// </summary>
        public async Task<List<HazOccCause>> GetHazOccAnalysisCausationInfo(DateTime dateFrom, DateTime dateTo, string UserID = "")
        {
            try
            {
                if (UserID.Length > 0)
                {
                    return await Get<List<HazOccCause>>("/v1/causations/{0}/{1}/{2}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo), UserID);
                }
                else
                {
                    return await Get<List<HazOccCause>>("/v1/causations/{0}/{1}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo));
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<HazOccQuest>> GetHazOccAnalysisQuestInfo(DateTime dateFrom, DateTime dateTo, string UserID = "")
        {
            try
            {
                if (UserID.Length > 0)
                {
                    return await Get<List<HazOccQuest>>("/v1/questionnaires/{0}/{1}/{2}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo), UserID);
                }
                else
                {
                    return await Get<List<HazOccQuest>>("/v1/questionnaires/{0}/{1}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo));
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Contains no await, so it runs synchronously and the returned task is already completed.
        /// It builds one row per vessel and pollution category. For example, if vessel A has a
        /// record with sea category X and 10 sea litres, a record with deck category X and 4 deck
        /// litres, and a record with sea category Y and 3 sea litres, the output holds A/X with sea
        /// 10, deck 4 and total 2, and A/Y with sea 3, deck 0 and total 1.
        /// </summary>
        public async Task<List<HazOccIncPoll>> GetHazOccAnalysisPollutionInfo(List<HazOccIncClass> incClasses)
        {
            if (incClasses != null)
            {
                List<HazOccIncPoll> response = new List<HazOccIncPoll>();
                // One entry per distinct vesId, in order of first appearance, copying the vessel
                // and company fields from the first record of each group.
                List<HazOccIncPoll> reports = incClasses.GroupBy(x => x.vesId).Select(x => new HazOccIncPoll()
                {
                    vesId = x.First().vesId,
                    vesName = x.First().vesName,
                    cmpName = x.First().cmpName,
                    vgtDesc = x.First().vgtDesc,
                    imsStatus = x.First().imsStatus,
                }).ToList();

                // Distinct non-null deck categories; the null group still yields a first record,
                // so the where clause is what drops it.
                List<string> pollDeck = (from x in (from g in incClasses
                                                    group g by g.polutionDeck into g
                                                    select g.First()) where x.polutionDeck != null select x.polutionDeck).ToList<string>();
                List<string> pollSea = (from x in (from g in incClasses
                                                   group g by g.polutionSea into g
                                                   select g.First()) where x.polutionSea != null select x.polutionSea).ToList<string>();
                // Union removes categories that appear in both lists, keeping deck categories
                // first, then any sea-only ones.
                var pollCats = (pollDeck.Union(pollSea)).ToList();

                if (pollCats == null)
                    pollCats = pollSea;


                // Every vessel gets a row for every category, even when all its sums are zero, so
                // the output holds vessels × categories rows.
                foreach (var r in reports)
                {
                    foreach (var p in pollCats)
                    {
                        // TotalInc adds sea matches and deck matches separately, so a record whose
                        // sea and deck categories are both p is counted twice.
                        response.Add(new HazOccIncPoll()
                        {
                            Class = p.ToString(),
                            OilLtsSea = incClasses.FindAll(y => y.polutionSea == p.ToString() && y.vesId == r.vesId).Sum(s => s.oilLtrsSea),
                            OilLtsDeck = incClasses.FindAll(y => y.polutionDeck == p.ToString() && y.vesId == r.vesId).Sum(s => s.imrOilLtrsDeck),
                            TotalInc = incClasses.FindAll(y => y.polutionSea == p.ToString() && y.vesId == r.vesId).Select(x => x.imrId).Count() +
                                    incClasses.FindAll(y => y.polutionDeck == p.ToString() && y.vesId == r.vesId).Select(x => x.imrId).Count(),
                            vesId = r.vesId,
                            vesName = r.vesName,
                            cmpName = r.cmpName,
                            vgtDesc = r.vgtDesc,
                            imsStatus = r.imsStatus
                        });
                    }
                }
                // An empty incClasses list yields an empty response, not null.
                return response;
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Same route rules as GetHazOccAnalysisInfo, but fltType defaults to empty, so the
        /// three-segment route is the default when a UserID is given.
        /// </summary>
        public async Task<List<PSCInspection>> GetInspPSCAnalysisInfo(CancellationToken token, DateTime dateFrom, DateTime dateTo, string UserID = "", string fltType = "")
        {
            try
            {
                if (UserID.Length > 0)
                {
                    if (fltType.Length > 0)
                        return await Get<List<PSCInspection>>(token, "api/v2/IncidentManager/portstate/{0}/{1}/{2}/{3}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo), UserID, fltType);
                    else
                        return await Get<List<PSCInspection>>(token, "api/v2/IncidentManager/portstate/{0}/{1}/{2}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo), UserID);
                }
                else
                {
                    return await Get<List<PSCInspection>>(token, "api/v2/IncidentManager/portstate/{0}/{1}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo));
                }
            }
            catch (Exception ex)
            {
                return null;
            }

        }

        /// <summary>
        /// Asks the v3 route for one vessel, with vesID as the only segment.
        /// </summary>
        public async Task<List<PSCRisk>> GetInspPSCRiskAnalysis(CancellationToken token, string vesID, string UserID, string fltType = "")
        {
            try
            {
                return await Get<List<PSCRisk>>(token, "api/v3/IncidentManager/pscriskanalysis/{0}", vesID);
            }
            catch (Exception ex)
            {
                return null;
            }

        }

        /// <summary>
        /// UserID is placed in the route without a length check; a non-empty fltType adds it as a
        /// second segment.
        /// </summary>
        public async Task<List<PSCRisk>> GetInspPSCRiskAnalysis(CancellationToken token, string UserID, string fltType = "")
        {
            try
            {
                if (fltType.Length > 0)
                    return await Get<List<PSCRisk>>(token, "api/v2/IncidentManager/pscriskanalysis/{0}/{1}", UserID, fltType);
                else
                    return await Get<List<PSCRisk>>(token, "api/v2/IncidentManager/pscriskanalysis/{0}", UserID);
            }
            catch (Exception ex)
            {
                return null;
            }

        }

        /// <summary>
        /// Segment order differs from the date-first routes: fleet type, user, the two dates, then
        /// ID and vessel.
        /// </summary>
        public async Task<List<InspRisk>> GetInspSummaryRiskAnalysis(CancellationToken token, DateTime dateFrom, DateTime dateTo, string UserID = "", string fltType = "", string ID = "", string vesselID = "")
        {
            try
            {
                if (fltType.Length > 0)
                {
                    // A blank ID becomes a single space and a blank vesselID becomes "%20", so
                    // neither of the last two segments is left empty in the six-segment route.
                    if (string.IsNullOrWhiteSpace(ID))
                    {
                        ID = " ";
                    }
                    if (string.IsNullOrWhiteSpace(vesselID))
                    {
                        vesselID = "%20";
                    }
                    return await Get<List<InspRisk>>(token, "api/v1/IncidentManager/inspmanrisksummary/{0}/{1}/{2}/{3}/{4}/{5}", fltType, UserID, GetDateTimeString(dateFrom), GetDateTimeString(dateTo), ID, vesselID);
                }
                else
                    return await Get<List<InspRisk>>("api/v1/IncidentManager/inspmanrisksummary/{0}/{1}/{2}", UserID, GetDateTimeString(dateFrom), GetDateTimeString(dateTo));
            }
            catch (Exception ex)
            {
                return null;
            }

        }

        /// <summary>
        /// Mirrors GetInspSummaryRiskAnalysis, including the blank ID and vesselID substitution,
        /// against the /v1/ vetting route and without a cancellation token.
        /// </summary>
        public async Task<List<VettingRisk>> GetVettingRiskAnalysis(DateTime dateFrom, DateTime dateTo, string UserID = "", string fltType = "", string ID = "", string vesselID = "")
        {
            try
            {
                if (fltType.Length > 0)
                {
                    if (string.IsNullOrWhiteSpace(ID))
                    {
                        ID = " ";
                    }
                    if (string.IsNullOrWhiteSpace(vesselID))
                    {
                        vesselID = "%20";
                    }
                    return await Get<List<VettingRisk>>("/v1/vettingriskanalysis/{0}/{1}/{2}/{3}/{4}/{5}", fltType, UserID, GetDateTimeString(dateFrom), GetDateTimeString(dateTo), ID, vesselID);
                }
                else
                    return await Get<List<VettingRisk>>("/v1/vettingriskanalysis/{0}/{1}/{2}", UserID, GetDateTimeString(dateFrom), GetDateTimeString(dateTo));
            }
            catch (Exception ex)
            {
                return null;
            }

        }

        /// <summary>
        /// Vessel-only vetting route; the token comes second here, unlike most methods in this
        /// class.
        /// </summary>
        public async Task<List<VettingRisk>> GetVettingRiskAnalysis(string vesselID, CancellationToken token)
        {
            try
            {
                return await Get<List<VettingRisk>>(token, "api/v2/IncidentManager/vettingriskanalysis/{0}", vesselID);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Same UserID and fltType rules as GetInspPSCAnalysisInfo, on the v3 cause analysis route.
        /// </summary>
        public async Task<List<PSCCausations>> GetInspPSCAnalysisCauses(CancellationToken token, DateTime dateFrom, DateTime dateTo, string UserID = "", string fltType = "")
        {
            try
            {
                if (UserID.Length > 0)
                {
                    if (fltType.Length > 0)
                        return await Get<List<PSCCausations>>(token, "api/v3/IncidentManager/psccauseanalysis/{0}/{1}/{2}/{3}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo), UserID, fltType);
                    else
                        return await Get<List<PSCCausations>>(token, "api/v3/IncidentManager/psccauseanalysis/{0}/{1}/{2}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo), UserID);
                }
                else
                {
                    return await Get<List<PSCCausations>>(token, "api/v3/IncidentManager/psccauseanalysis/{0}/{1}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo));
                }
            }
            catch (Exception ex)
            {
                return null;
            }

        }

        /// <summary>
        /// filter is always the last segment, so its slot moves with the filters: fifth with a user
        /// and a fleet type, fourth with a user only, and third with neither.
        /// </summary>
        public async Task<List<PSCAnalBreakdown>> GetInspPSCAnalysisBreakdowns(CancellationToken token, DateTime? dateFrom, DateTime dateTo, string UserID = "", string fltType = "", string filter = "")
        {
            try
            {
                // dateFrom is nullable here. When it has a value it is formatted through
                // GetDateTimeString, otherwise an empty segment is sent.
                if (UserID.Length > 0)
                {
                    if (fltType.Length > 0)
                        return await Get<List<PSCAnalBreakdown>>(token, "api/v3/IncidentManager/pscsys/{0}/{1}/{2}/{3}/{4}", dateFrom.HasValue ? GetDateTimeString(dateFrom.Value) : null, GetDateTimeString(dateTo), UserID, fltType, filter);
                    else
                        return await Get<List<PSCAnalBreakdown>>(token, "api/v3/IncidentManager/pscsys/{0}/{1}/{2}/{3}", dateFrom.HasValue ? GetDateTimeString(dateFrom.Value) : null, GetDateTimeString(dateTo), UserID, filter);
                }
                else
                {
                    return await Get<List<PSCAnalBreakdown>>(token, "api/v3/IncidentManager/pscsys/{0}/{1}/{2}", dateFrom.HasValue ? GetDateTimeString(dateFrom.Value) : null, GetDateTimeString(dateTo), filter);
                }
            }
            catch (Exception ex)
            {
                return null;
            }

        }

        /// <summary>
        /// Always uses the four-segment route, so an empty UserID or fltType is sent as-is rather
        /// than choosing a shorter route.
        /// </summary>
        public async Task<List<SireInspection>> GetInspSireAnalysisInfo(DateTime dateFrom, DateTime dateTo, string UserID = "", string fltType = "")
        {
            try
            {
                List<SireInspection> response = await Get<List<SireInspection>>("api/v3/IncidentManager/sire/{0}/{1}/{2}/{3}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo), UserID, fltType);
                // A null response makes ToList throw, and the catch below turns that into null.
                response.ToList().ForEach(i =>
                {

                    int tempResult;
                    // A chapter of "5" gives 5; null or non-numeric text gives 0. Parsing uses the
                    // current culture.
                    if (int.TryParse(i.chapter, out tempResult))
                        i.chapterNo = tempResult;
                    else
                        i.chapterNo = 0;

                    decimal result;
                    // dwt is parsed as a decimal under the current culture, with 0 when the text
                    // is null or unparseable.
                    if (decimal.TryParse(i.dwt, out result))
                        i.dwtNo = result;
                    else
                        i.dwtNo = 0;

                    // The quarter comes from dateTo, not from the inspection, so every row gets
                    // the same label; month 8 gives (7 / 3) + 1 = 3, so the label is "Q 3"
                    // followed by the year.
                    i.currentQuarter = "Q " + (((dateTo.Month - 1) / 3) + 1) + " " + dateTo.Year;
                    // The month is not zero-padded, so March is written as "3" followed by a space
                    // and the year.
                    i.inspDateMonthYear = i.inspectionDate.Month + " " + i.inspectionDate.Year;
                });

                return response;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Formats as year-month-day, then "T", then hours and minutes; seconds and fractions are
        /// dropped, so 14:07:59 becomes "T14:07". In a custom format ":" is the current culture's
        /// time separator, while "-" is literal.
        /// </summary>
        private string GetDateTimeString(DateTime dateTime)
        {
            return (dateTime.ToString("yyyy-MM-dd") + "T" + dateTime.ToString("HH:mm"));
        }

        /// <summary>
        /// Segment order is fleet type, user, then the dates; unlike most methods here, failures
        /// are not converted to null.
        /// </summary>
        public async Task<List<InsFleetVisitationSummaryForCargoVessel>> GetFleetVisitationCargoVesselData(CancellationToken token, DateTime dateFrom, DateTime dateTo, string UserID = "", string fltType = "")
        {
            try
            {
                return await Get<List<InsFleetVisitationSummaryForCargoVessel>>(token, "api/v1/IncidentManager/inspmanfleetvisitsummary/{0}/{1}/{2}/{3}", fltType, UserID, GetDateTimeString(dateFrom), GetDateTimeString(dateTo));
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// The user id comes before the two dates, and any exception is rethrown to the caller.
        /// </summary>
        public async Task<List<InvoiceComparatorDetail>> GetInvoiceComparatorByUserId(string userId, DateTime fromDate, DateTime toDate, CancellationToken token)
        {
            try
            {
                return await Get<List<InvoiceComparatorDetail>>(token, "api/v2/IncidentManager/getinvoicecomparatordetailsbyuserid/{0}/{1}/{2}", userId, GetDateTimeString(fromDate), GetDateTimeString(toDate));
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Same shape and error handling as GetInvoiceComparatorByUserId, on the purchasing
        /// invoices route.
        /// </summary>
        public async Task<List<InvoiceComparatorDetail>> GetPurchasingInvoicesByUserId(string userId, DateTime fromDate, DateTime toDate, CancellationToken token)
        {
            try
            {
                return await Get<List<InvoiceComparatorDetail>>(token, "api/v2/IncidentManager/getpurchasinginvoicesbyuserid/{0}/{1}/{2}", userId, GetDateTimeString(fromDate), GetDateTimeString(toDate));
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
