/*
 * Posts a generic payload to the shortening route of the service at the VUtilitiesAPI app setting
 * and returns the generated short value, or null on any exception.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.VUtilities;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class VUtilitiesAPI : NodeJsAPIServiceOMNIAndVesselJWT, IVUtilitiesAPI
    {
        public VUtilitiesAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService,
            System.Configuration.ConfigurationManager.AppSettings["VUtilitiesAPI"],requiresToken: true)
        {
        }

        public VUtilitiesAPI()
        {
        }

        public async Task<GenerateShortValueResponse> GetShortenURL<T>(GenerateShortValueRequest<T> request, CancellationToken token)
        {
            try
            {
                // The IsVesselApplication setting is converted to a bool and forwarded as the
                // first PostAsJSon flag; a value that cannot be converted makes Convert.ToBoolean
                // throw, and the method returns null.
                var _isVesselView = Convert.ToBoolean(EndPoints.GetAppSetting("IsVesselApplication"));

                var uri = $@"v1/shortening/generate-short-value";
                var response = await PostAsJSon<GenerateShortValueResponse, GenerateShortValueRequest<T>>(uri, request, token, _isVesselView, true);

                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
