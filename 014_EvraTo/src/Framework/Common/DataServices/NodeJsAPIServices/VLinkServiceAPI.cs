/*
 * Asks the service addressed by the VLinkServiceAPI app setting to create an observer group for a
 * set of vessels. The result is typed only as object, so callers must inspect whatever the
 * inherited PostAsJSon returns, and any exception yields null.
 */
using System;
using System.Net.Http;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json.Linq;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VLink;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class VLinkServiceAPI : NodeJsAPIServiceOMNIAndVesselJWT, IVLinkServiceAPI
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

        public VLinkServiceAPI(
            ILoggerService loggerService,
            ISecurityService securityService) :
            base(loggerService, securityService, System.Configuration.ConfigurationManager.AppSettings["VLinkServiceAPI"], true)
        {
        }
        public VLinkServiceAPI()
        {

        }

        public async Task<object> CreateObserverGroupByVessels(CreateObserverGroupByVesselsRequest request, CancellationToken token)
        {
            try
            {
                // The route is passed inline instead of through a local, with the same two false
                // flags used by the other NodeJs API classes.
                return await this.PostAsJSon<object, CreateObserverGroupByVesselsRequest>("v1/create-observer-group-by-vessels", request, token, false, false);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
