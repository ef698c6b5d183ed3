/*
 * Calls vessel owner, responsibility and auxiliary-code lookups on the service addressed by the
 * VesselAPI app setting. VesselAPI reads the same setting, but this class goes through the
 * NodeJsAPIServiceOMNIAndVesselJWT base and its five-argument PostAsJSon. Each method posts its
 * request as JSON and returns null on any exception.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class VesselServiceOMNI : NodeJsAPIServiceOMNIAndVesselJWT, IVesselServiceOMNI
    {
        private readonly string _authenticationUrl;
        /// <summary>
        /// Static, so one value is shared by every instance of this class.
        /// </summary>
        private static string _clientId;
        private readonly IViewModelService _vMService;
        protected IViewModelService VMService
        {
            get { return this._vMService; }
        }
        private readonly string _queryUrl;
	    private AccessToken _token;

        public VesselServiceOMNI(
            ILoggerService loggerService,
            ISecurityService securityService) :
            base(loggerService, securityService, System.Configuration.ConfigurationManager.AppSettings["VesselAPI"], true)
        {
        }
        public VesselServiceOMNI()
        {

        }

        public async Task<List<VesselOwnerResponse>> GetVesselDetails(VesselOwnerRequest request, CancellationToken token)
        {
            try
            {                
                // Despite the method name, this posts to v1/GetVesselOwnerByCoyId and reads a list
                // of VesselOwnerResponse, a different result type from VesselAPI.GetVesselDetails.
                return await this.PostAsJSon<List<VesselOwnerResponse>, VesselOwnerRequest>("v1/GetVesselOwnerByCoyId", request, token, false, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<VesselResponsibilityResponse>> GetVesselReponsibility(VesselResponsibilityRequest request, CancellationToken token)
        {
            try
            {           
                return await this.PostAsJSon<List<VesselResponsibilityResponse>, VesselResponsibilityRequest>("v1/getVesselReponsibility", request, token, false, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<VesselResponsibilityResponse>> GetVesselReponsibility2(VesselResponsibilityRequest request, CancellationToken token)
        {
            try
            {
                // Same request and response types as GetVesselReponsibility; only the route
                // version differs, v2 instead of v1.
                return await this.PostAsJSon<List<VesselResponsibilityResponse>, VesselResponsibilityRequest>("v2/getVesselReponsibility", request, token, false, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<VesselAuxRes>> GetVesselAuxByAuxCodes(VesselAuxReq request, CancellationToken token)
        {
            try
            {
                var uri = "v1/getVesselAuxByAuxCodes";
                // The route is held in a local here, unlike the other methods in this class; the
                // body and flags follow the same pattern, and any exception gives null.
                return await this.PostAsJSon<List<VesselAuxRes>, VesselAuxReq>(uri, request, token, false, false);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
