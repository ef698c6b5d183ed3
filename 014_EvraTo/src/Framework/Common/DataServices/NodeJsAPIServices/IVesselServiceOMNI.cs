/*
 * Declares asynchronous, cancellable lookups of vessel owner, responsibility and auxiliary data;
 * each takes a request object and returns a list.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public interface IVesselServiceOMNI
    {
        public Task<List<VesselOwnerResponse>> GetVesselDetails(VesselOwnerRequest request, CancellationToken token);
        public Task<List<VesselResponsibilityResponse>> GetVesselReponsibility(VesselResponsibilityRequest request, CancellationToken token);
        /// <summary>
        /// Has the same request and response types as GetVesselReponsibility, so the signatures
        /// alone do not tell callers which one to use.
        /// </summary>
        public Task<List<VesselResponsibilityResponse>> GetVesselReponsibility2(VesselResponsibilityRequest request, CancellationToken token);
        public Task<List<VesselAuxRes>> GetVesselAuxByAuxCodes(VesselAuxReq request, CancellationToken token);
    }
}
