/*
 * Fetches analysis data from a REST service whose base address comes from application settings,
 * and builds per-vessel pollution totals locally from incident-class rows. Each fetch method
 * builds a relative route from its arguments, with dates formatted by GetDateTimeString, runs a
 * GET through the one shared RestClient and returns the deserialized list. A cancellation
 * exception is always rethrown, and a response without data yields null. The hazard and PSC
 * methods also turn any other exception into null, while the fleet visit and invoice methods let
 * it reach the caller. GetHazOccAnalysisPollutionInfo sends no request and works on rows of the
 * type GetHazOccAnalysisIncClassInfo returns.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Analysis;

namespace EvraTo.Framework.Common.Services.Default
{
    public class AnalysisInfoService : IAnalysisInfoService
    {
        /// <summary>
        /// Holds the route of the latest request and is overwritten before each use. Every method
        /// reads it into a RestRequest before its first await, so each call sends the route it just
        /// built.
        /// </summary>
        string serviceArea;
        /// <summary>
        /// One RestClient is created per instance and used for every request, and each relative
        /// route is resolved against its base address.
        /// </summary>
        RestClient client;
        public AnalysisInfoService() 
        {
            // The base address is read once per instance from the appSettings section of the
            // application configuration.
            var server = System.Configuration.ConfigurationManager.AppSettings["WebApiShipsureAnalysis"];
            client = new RestClient(server);
        }
        ~AnalysisInfoService() 
        {
            client = null;
        }
        

        public async Task<List<HazOccRpts>> GetHazOccAnalysisInfo(DateTime dateFrom, DateTime dateTo, CancellationToken token, string UserID = "", string fltType = "")
        {
            try
            {
                // Route depth follows the optional arguments. With no UserID only the date range
                // is sent, and fltType is added only when UserID is non-empty, so a fltType given
                // without a UserID is dropped. A null UserID throws here, and the general catch
                // turns that into a null result.
                if (UserID.Length > 0)
                {
                    if (fltType.Length > 0)
                    {
                        serviceArea = string.Format("/v2/incidentmanager/{0}/{1}/{2}/{3}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo), UserID, fltType);
                    }
                    else
                    {
                        serviceArea = string.Format("/v2/incidentmanager/{0}/{1}/{2}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo), UserID);
                    }
                }
                else
                {
                    serviceArea = string.Format("/v2/incidentmanager/{0}/{1}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo));
                }
                var request = new RestRequest(serviceArea, Method.Get);
                var response = await client.ExecuteGetAsync<List<HazOccRpts>>(request).WithWaitCancellation(token);
                // A null response or null Data falls through to the final return null.
                if (response != null && response.Data != null)
                {
                    return response.Data;
                }
            } catch (OperationCanceledException)
            { throw; }
            catch (Exception)
            { }
            // Callers get null both when the response carried no data and when any exception other
            // than cancellation was caught. An empty list comes back only when the service
            // returned one.
            return null;
        }

        public async Task<List<HazOccIncClass>> GetHazOccAnalysisIncClassInfo(DateTime dateFrom, DateTime dateTo, CancellationToken token, string UserID = "")
        {
            try
            {
                // Without a UserID the route holds only the date range. A null UserID throws here
                // and the method returns null.
                if (UserID.Length > 0)
                {
                    // A slash separates "classes" from the first date.
                    serviceArea = string.Format("/v2/classes/{0}/{1}/{2}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo), UserID);
                }
                else
                {
                    serviceArea = string.Format("/v2/classes/{0}/{1}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo));
                }
                var request = new RestRequest(serviceArea, Method.Get);
                var response = await client.ExecuteGetAsync<List<HazOccIncClass>>(request).WithWaitCancellation(token);
                if (response != null && response.Data != null)
                {
                    return response.Data;
                }
            } catch (OperationCanceledException)
            { throw; }
            catch (Exception)
            { }
            return null;
        }

        public async Task<List<HazOccCause>> GetHazOccAnalysisCausationInfo(DateTime dateFrom, DateTime dateTo, CancellationToken token, string UserID = "")
        {
            try {
                // This uses the same UserID rule as the classes route: the user segment is
                // appended only when the UserID is non-empty.
                if (UserID.Length > 0)
                {
                    // As with the classes route, a slash separates "causations" from the
                    // from-date.
                    serviceArea = string.Format("/v1/causations/{0}/{1}/{2}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo), UserID);
                }
                else
                {
                    serviceArea = string.Format("/v1/causations/{0}/{1}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo));
                }
                var request = new RestRequest(serviceArea, Method.Get);
                var response = await client.ExecuteGetAsync<List<HazOccCause>>(request).WithWaitCancellation(token);
                if (response != null && response.Data != null)
                {
                    return response.Data;
                }
            } catch (OperationCanceledException)
            { throw; }
            catch (Exception)
            { }
            return null;
        }

        public async Task<List<HazOccQuest>> GetHazOccAnalysisQuestInfo(DateTime dateFrom, DateTime dateTo, CancellationToken token, string UserID = "")
        {
            try
            {
                if (UserID.Length > 0)
                {
                    // A slash separates "questionnaires" from the from-date.
                    serviceArea = string.Format("/v1/questionnaires/{0}/{1}/{2}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo), UserID);
                }
                else
                {
                    serviceArea = string.Format("/v1/questionnaires/{0}/{1}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo));
                }
                var request = new RestRequest(serviceArea, Method.Get);
                var response = await client.ExecuteGetAsync<List<HazOccQuest>>(request).WithWaitCancellation(token);
                if (response != null && response.Data != null)
                {
                    return response.Data;
                }
            }
            catch (OperationCanceledException)
            { throw; }
            catch (Exception)
            { }
            return null;
        }

        /// <summary>
        /// Totals pollution per vessel and per pollution class. Nothing is awaited, so the task is
        /// already complete when it is returned. Example: vessel A has row 1 (sea "Oil", deck null,
        /// oilLtrsSea 10) and row 2 (sea "Oil", deck "Oil", oilLtrsSea 5, imrOilLtrsDeck 3). The
        /// "Oil" row for A then gets OilLtsSea 15, OilLtsDeck 3 and TotalInc 3, because row 2
        /// counts once for sea and once for deck. Null input returns null, and an empty list
        /// returns an empty list.
        /// </summary>
        public async Task<List<HazOccIncPoll>> GetHazOccAnalysisPollutionInfo(List<HazOccIncClass> incClasses)
        {
            if (incClasses != null)
            {
                List<HazOccIncPoll> response = new List<HazOccIncPoll>();
                // Builds one header per vesId, copying every descriptive field from the first row
                // of that vessel's group. Later rows with different names or status do not affect
                // the output.
                var reports = incClasses.GroupBy(x => x.vesId).Select(x => new HazOccIncPoll { vesId = x.First().vesId, vesName = x.First().vesName, cmpName = x.First().cmpName, vgtDesc = x.First().vgtDesc, imsStatus = x.First().imsStatus }).ToList();
                // The categories are the distinct non-null deck values; GroupBy accepts a null
                // key, and the Where step removes it.
                var pollDeck = incClasses.GroupBy(x => x.polutionDeck).Select(g => g.First()).Select(x => x.polutionDeck).Where(x => x != null).ToList();
                var pollSea = incClasses.GroupBy(x => x.polutionSea).Select(g => g.First()).Select(x => x.polutionSea).Where(x => x != null).ToList();
                // Union removes duplicates, so a class that appears in both the deck and sea
                // columns yields a single category.
                var pollCats = pollDeck.Union(pollSea).ToList() ?? pollSea;
                // Every vessel gets a row for every category, including categories none of its
                // incidents used; those rows carry zero sums and a zero count.
                foreach(var r in reports)
                {
                    foreach (var p in pollCats)
                    {
                        // Sea litres are summed over rows whose sea class matches, and deck litres
                        // over rows whose deck class matches. TotalInc adds both match counts, so
                        // a row matching on both sides counts twice.
                        response.Add(new HazOccIncPoll
                        {
                            Class = p.ToString(),
                            OilLtsSea = incClasses.FindAll(y => y.polutionSea == p.ToString() && y.vesId == r.vesId).Sum(s => s.oilLtrsSea),
                            OilLtsDeck = incClasses.FindAll(y => y.polutionDeck == p.ToString() && y.vesId == r.vesId).Sum(s => s.imrOilLtrsDeck),
                            TotalInc = incClasses.FindAll(y => y.polutionSea == p.ToString() && y.vesId == r.vesId).Select(x => x.imrId).Count() + incClasses.FindAll(y => y.polutionDeck == p.ToString() && y.vesId == r.vesId).Select(x => x.imrId).Count(),
                            vesId = r.vesId,
                            vesName = r.vesName,
                            cmpName = r.cmpName,
                            vgtDesc = r.vgtDesc,
                            imsStatus = r.imsStatus
                        });
                    }
                }
                return response;
            }
            return null;
        }

        /// <summary>
        /// Declares a local serviceArea, so this method never touches the field. The route version
        /// depends on the branch: calls with a UserID go to v1, and calls without one go to v2.
        /// </summary>
        public async Task<List<PSCInspection>> GetInspPSCAnalysisInfo(DateTime dateFrom, DateTime dateTo, CancellationToken token, string UserID = "", string fltType = "")
        {
            try
            {
                string serviceArea;
                if (UserID.Length > 0)
                {
                    if (fltType.Length > 0)
                    {
                        serviceArea = string.Format("api/v1/IncidentManager/portstate/{0}/{1}/{2}/{3}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo), UserID, fltType);
                    }
                    else
                    {
                        serviceArea = string.Format("api/v1/IncidentManager/portstate/{0}/{1}/{2}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo), UserID);
                    }
                }
                else
                {
                    serviceArea = string.Format("api/v2/IncidentManager/portstate/{0}/{1}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo));
                }
                var request = new RestRequest(serviceArea, Method.Get);
                var response = await client.ExecuteGetAsync<List<PSCInspection>>(request).WithWaitCancellation(token);
                if (response != null && response.Data != null)
                {
                    return response.Data;
                }

            }
            catch (OperationCanceledException) { throw; }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// filter is always the last segment. With an empty filter the route ends in a slash, as in
        /// ".../{to}/{UserID}/". fltType is inserted only when a UserID is present.
        /// </summary>
        public async Task<List<PSCAnalBreakdown>> GetInspPSCAnalysisBreakdowns(DateTime dateFrom, DateTime dateTo, CancellationToken token, string UserID = "", string fltType = "", string filter = "")
        {
            try
            {
                
                if (UserID.Length > 0)
                {
                    if (fltType.Length > 0)
                    {
                        serviceArea = string.Format("api/v3/IncidentManager/pscsys/{0}/{1}/{2}/{3}/{4}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo), UserID, fltType, filter);
                    }
                    else
                    {
                        serviceArea = string.Format("api/v3/IncidentManager/pscsys/{0}/{1}/{2}/{3}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo), UserID, filter);
                    }
                }
                else
                {
                    serviceArea = string.Format("api/v3/IncidentManager/pscsys/{0}/{1}/{2}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo), filter);
                }
                var request = new RestRequest(serviceArea, Method.Get);
                var response = await client.ExecuteGetAsync<List<PSCAnalBreakdown>>(request).WithWaitCancellation(token);
                if (response != null && response.Data != null)
                {
                    return response.Data;
                }
                
            }
            catch (OperationCanceledException) { throw; }
            catch (Exception) { }
            return null;
        }

        public async Task<List<PSCCausations>> GetInspPSCAnalysisCauses(DateTime dateFrom, DateTime dateTo, CancellationToken token, string UserID = "", string fltType = "")
        {
            try
            {
                // fltType is always appended, even when empty, which leaves a trailing slash.
                // UserID is inserted before it only when non-empty.
                if (UserID.Length > 0)
                {
                    serviceArea = string.Format("api/v3/IncidentManager/psccauseanalysis/{0}/{1}/{2}/{3}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo), UserID, fltType);
                }
                else
                {
                    serviceArea = string.Format("api/v3/IncidentManager/psccauseanalysis/{0}/{1}/{2}", GetDateTimeString(dateFrom), GetDateTimeString(dateTo), fltType);
                }
                var request = new RestRequest(serviceArea, Method.Get);
                var response = await client.ExecuteGetAsync<List<PSCCausations>>(request).WithWaitCancellation(token);
                if (response != null && response.Data != null)
                {
                    return response.Data;
                }
            }
            catch (OperationCanceledException) { throw; }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Formats to the minute with a literal T: 14:30:59 on the fifth day of the third month
        /// gives the four-digit year followed by "-03-05T14:30". Seconds are dropped, so times
        /// within the same minute produce the same route segment.
        /// </summary>
        private string GetDateTimeString(DateTime dateTime) => dateTime.ToString("yyyy-MM-dd") + "T" + dateTime.ToString("HH:mm");

        public async Task<List<InsFleetVisitationSummaryForCargoVessel>> GetFleetVisitationCargoVesselData(DateTime dateFrom, DateTime dateTo, CancellationToken token, string UserID = "", string fltType = "")
        {
            // Only cancellation is caught here; any other exception reaches the caller instead of
            // becoming null.
            try
            {
                // The segment order is fltType, UserID, then the dates, with no emptiness checks.
                // Two empty arguments give "/v1/inspmanfleetvisitsummary///{from}/{to}".
                serviceArea = string.Format("/v1/inspmanfleetvisitsummary/{0}/{1}/{2}/{3}", fltType, UserID, GetDateTimeString(dateFrom), GetDateTimeString(dateTo));
                var request = new RestRequest(serviceArea, Method.Get);
                var response = await client.ExecuteGetAsync<List<InsFleetVisitationSummaryForCargoVessel>>(request).WithWaitCancellation(token);
                if (response != null && response.Data != null)
                {
                    return response.Data;
                }
            }
            catch (OperationCanceledException)
            { throw; }
            return null;
        }
        /// <summary>
        /// userId is the only route segment and is inserted unchecked. Only cancellation is caught,
        /// so other exceptions propagate.
        /// </summary>
        public async Task<List<InvoiceComparatorDetail>> GetInvoiceComparatorByUserId(string userId, CancellationToken token)
        {
            try
            {
                serviceArea = string.Format("/v2/getinvoicecomparatordetailsbyuserid/{0}", userId);
                var request = new RestRequest(serviceArea, Method.Get);
                var response = await client.ExecuteGetAsync<List<InvoiceComparatorDetail>>(request).WithWaitCancellation(token);
                if (response != null && response.Data != null)
                {
                    return response.Data;
                }
            }
            catch (OperationCanceledException)
            { throw; }
            return null;
        }
        /// <summary>
        /// This call deserializes into the same InvoiceComparatorDetail list type as
        /// GetInvoiceComparatorByUserId, but from a different route.
        /// </summary>
        public async Task<List<InvoiceComparatorDetail>> GetPurchasingInvoicesByUserId(string userId, CancellationToken token)
        {
            try
            {
                serviceArea = string.Format("/v2/getpurchasinginvoicesbyuserid/{0}", userId);
                var request = new RestRequest(serviceArea, Method.Get);
                var response = await client.ExecuteGetAsync<List<InvoiceComparatorDetail>>(request).WithWaitCancellation(token);
                if (response != null && response.Data != null)
                {
                    return response.Data;
                }
            }
            catch (OperationCanceledException)
            { throw; }
            return null;
        }
    }
}
