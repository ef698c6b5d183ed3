/*
 * Sends the project analysis report request to the service at the PurchaseOrderAPI setting, but
 * through the OMNI/vessel JWT base class rather than WebApiService. Any exception, cancellation
 * included, is caught and the method returns null.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.EntityPo;
using EvraTo.Framework.Common.Model.Marine.ProjectList;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class PurchaseOrderOMNIAPI : NodeJsAPIServiceOMNIAndVesselJWT, IPurchaseOrderOMNIAPI
    {
        public PurchaseOrderOMNIAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService,
                 ConfigurationManager.AppSettings["PurchaseOrderAPI"], true)
        { }

        public PurchaseOrderOMNIAPI() { }

        
        /// <summary>
        /// Uses the same endpoint and types as the method of the same name in PurchaseOrderAPI;
        /// only the base class and the trailing flags passed to PostAsJSon differ.
        /// </summary>
        public async Task<List<ProjectCodeAnalysisReportResponse>> getProjectAnalysisReportDetail(ProjectCodeAnalysisReportRequest request, CancellationToken token)
        {
            try
            {
                string uri = string.Format("getProjectAnalysisReportDetail");
                var response = await PostAsJSon<List<ProjectCodeAnalysisReportResponse>, ProjectCodeAnalysisReportRequest>(uri, request, token, false, false);
                return response;
            }
            catch (Exception e)
            {
            }
            return null;
        }
    }
}
