/*
 * Sends crew loyalty lookups and saves to a web API whose base address is read from the
 * "CrewVLoyaltyAPI" app setting. Both methods hand their work to the inherited Get and PostAsJSon
 * helpers on the same "api/User" route.
 */
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.VLoyalty;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class SSVLoyaltyAPI : WebApiService, ISSVLoyaltyAPI
    {
        public SSVLoyaltyAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["CrewVLoyaltyAPI"],true,null,"00000000-0000-0000-0000-000000000000")
        {
            
        }

        public SSVLoyaltyAPI()
        {

        }

        /// <summary>
        /// this method gets crew veracity loyalty details by crew ID
        /// </summary>
        /// <returns></returns>
        public Task<VLoyaltyDetails> GetCrewVLoyaltyDetails(string CrewId, CancellationToken token)
        {
            // CrewId is added to the query string as given, so "C1" requests api/User?CrewId=C1.
            return Get<VLoyaltyDetails>(token, $"api/User?CrewId=" + CrewId);
        }


        /// <summary>
        /// This method saves veracity loyalty details
        /// </summary>
        /// <returns></returns>
        public Task<VLoyaltyCrewDetails> SaveVLoyaltyDetails(VLoyaltyRequest request, CancellationToken token)
        {
            // The request body is sent as JSON, and the reply is read back as VLoyaltyCrewDetails.
            return PostAsJSon<VLoyaltyCrewDetails, VLoyaltyRequest>($"api/User", request, token);
        }
    }
}
