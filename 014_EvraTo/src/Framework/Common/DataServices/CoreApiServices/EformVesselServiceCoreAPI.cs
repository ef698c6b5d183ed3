/*
 * Calls the vessel service core API's Eform endpoints through the inherited WebApiService helpers.
 * It reads the Eforms to map and the latest report Eform id, and posts two kinds of history
 * record. Each endpoint path is the shared "api/v1/Eform/" prefix followed by the calling method's
 * own name. Every call catches any exception and returns null, so callers must read null as no
 * result.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Eform;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public class EformVesselServiceCoreAPI : WebApiService, IEformVesselServiceCoreAPI
    {
        /// <summary>
        /// Each method joins this prefix with nameof(itself), so renaming a method changes the
        /// endpoint it calls; GetReportEFormsToMap requests "api/v1/Eform/GetReportEFormsToMap".
        /// </summary>
        private static string UrlV1 = "api/v1/Eform/";
        /// <summary>
        /// The base address comes from the "VesselServiceCoreAPI" app setting, which is read each
        /// time this constructor builds an instance.
        /// </summary>
        public EformVesselServiceCoreAPI(ILoggerService loggerService, ISecurityService securityService)
          : base(loggerService, securityService, ConfigurationManager.AppSettings["VesselServiceCoreAPI"], true)
        {
        }

        /// <summary>
        /// Only the base class's parameterless constructor runs here, so no settings key is passed.
        /// </summary>
        public EformVesselServiceCoreAPI()
        {
        }

        public async Task<List<ReportEFormDetailResponse>> GetReportEFormsToMap(CancellationToken cancelToken)
        {
            try
            {
                return await Get<List<ReportEFormDetailResponse>>(cancelToken, UrlV1 + $@"{nameof(GetReportEFormsToMap)}");
            }
            catch (Exception ex)
            {

            }
            return null;
        }

        public async Task<string> GetLatestReportEFormId(string reportEformEtpId, CancellationToken cancelToken)
        {
            try
            {
                // The id goes into the query string as given; with "E7" the path is
                // "api/v1/Eform/GetLatestReportEFormId?reportEformEtpId=E7".
                return await Get<string>(cancelToken, UrlV1 + $@"{nameof(GetLatestReportEFormId)}?reportEformEtpId={reportEformEtpId}");
            }
            catch (Exception ex)
            {

            }
            return null;
        }

        public async Task<UpdateResponse<EformHistoryDetail>> SaveEformHistory(EformHistoryDetail eformDetail,
            CancellationToken cancelToken)
        {
            try
            {
                string url = UrlV1 + $"{nameof(SaveEformHistory)}";
                // The detail is sent as the JSON body, and the UpdateResponse wrapper is read back
                // from the reply.
                return await PostAsJSon<UpdateResponse<EformHistoryDetail>, EformHistoryDetail>(url, eformDetail, cancelToken);
            }
            catch (Exception ex)
            {
            }

            return null;
        }

        public async Task<UpdateResponse<PmsReportEformHistoryDetail>> SavePmsReportEformHistory(PmsReportEformHistoryDetail eformDetail,
    CancellationToken cancelToken)
        {
            try
            {
                string url = UrlV1 + $"{nameof(SavePmsReportEformHistory)}";
                return await PostAsJSon<UpdateResponse<PmsReportEformHistoryDetail>, PmsReportEformHistoryDetail>(url, eformDetail, cancelToken);
            }
            catch (Exception ex)
            {
            }

            return null;
        }
    }
}
