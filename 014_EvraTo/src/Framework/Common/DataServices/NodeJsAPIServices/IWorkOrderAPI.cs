/*
 * Declares asynchronous, cancellable reads of defects linked to projects: counts for the projects
 * named in a request, and full details for one project id.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.ProjectList;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public interface IWorkOrderAPI
    {
        public Task<List<ProjectLinkedDefectCountRes>> GetProjectLinkedDefectCount(ProjectLinkedDefectCountReq request, CancellationToken token);
        public Task<List<ProjectLinkedDefectDetails>> GetProjectLinkedDefectDetails(string prjId, CancellationToken token);
    }
}
