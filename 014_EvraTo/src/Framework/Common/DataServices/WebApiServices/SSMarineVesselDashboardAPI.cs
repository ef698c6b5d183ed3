/*
 * Exposes the vessel dashboard certificate statistics endpoint of the same marine Web API through
 * the WebApiService base. When the logging constructor is used, the base address comes from the
 * SS.MarineAPI app setting. Its single call POSTs the request as JSON and returns null on any
 * exception, so callers must treat null as either a failed call or an empty reply.
 */
using System;
using System.Configuration;
using System.Net.Http;
using System.Runtime.Caching;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
	public class SSMarineVesselDashboardAPI : WebApiService, ISSMarineVesselDashboardAPI
    {
        #region FIELDS
        private readonly string _authenticationUrl;
        private readonly IViewModelService _vMService;
        private readonly string _queryUrl;
        #endregion
        #region PROPERTIES

        protected IViewModelService VMService => _vMService;
        #endregion

        /// <summary>
        /// ConstructorHandler
        /// </summary>
        public SSMarineVesselDashboardAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"], true)
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }

        /// <summary>
        /// Sets no fields and reads no app settings.
        /// </summary>
        public SSMarineVesselDashboardAPI()
        { }

		#region Methods
		public async Task<CertificateDashboardDetailResponse> GetVesselDashboardCertificateStats(VesselDashboardRequest request, CancellationToken token)
		{
			try
			{
				// A fixed relative path: all request data travels in the JSON body.
				string uri = "api/V1/VesselDashboard/GetVesselDashboardCertificateStats";
				// The token is passed by name, leaving any other optional PostAsJSon parameters at
				// their defaults.
				return await PostAsJSon<CertificateDashboardDetailResponse, VesselDashboardRequest>(uri, request, token: token);
			}
			catch (Exception)
			{
				return null;
			}
		}
		#endregion
	}
}
