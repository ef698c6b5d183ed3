/*
 * Calls the work-order service's project defect endpoints: a POST returns defect counts and a GET
 * returns the defect details of one project. Both use relative "v1/..." paths against the base
 * address from the "WorkOrderAPI" setting. Both methods return null whenever the call throws.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Marine.ProjectList;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class WorkOrderAPI : WebApiService, IWorkOrderAPI
    {
        /// <summary>
        /// The base address comes from the "WorkOrderAPI" app setting rather than the vessel
        /// service key that the voyage and Eform clients read.
        /// </summary>
        public WorkOrderAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["WorkOrderAPI"], true)
        {
        }

        public WorkOrderAPI()
        {
        }

        public async Task<List<ProjectLinkedDefectCountRes>> GetProjectLinkedDefectCount(ProjectLinkedDefectCountReq request, CancellationToken token)
        {
            try
            {
                // The path is a fixed lowercase route rather than nameof, so renaming the method
                // leaves the endpoint unchanged.
                string uri = "v1/getProjectLinkedDefectCount";
                return await PostAsJSon<List<ProjectLinkedDefectCountRes>, ProjectLinkedDefectCountReq>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<ProjectLinkedDefectDetails>> GetProjectLinkedDefectDetails(string prjId, CancellationToken token)
        {
            try
            {
                // prjId is passed to Get separately from this "{0}" template, in the same way the
                // voyage client passes vesselId.
                string uri = "v1/getProjectLinkedDefectDetails?prjId={0}";
                return await Get<List<ProjectLinkedDefectDetails>>(token, uri, prjId);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
