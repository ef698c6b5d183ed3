/*
 * Reads ship money companion card details from a remote API, whose base address comes from the
 * CrewShipMoneyAPI app setting. The single lookup sends an HTTP GET through the inherited Get
 * helper, with the card id placed in the {0} slot of the query string template.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using Newtonsoft.Json;
using System.Net.Http;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class CrewShipmoneyService : WebApiService, ICrewShipmoneyService
    {
        public CrewShipmoneyService(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["CrewShipMoneyAPI"], true)
        { }
        public CrewShipmoneyService() : base()
        { }
        public Task<List<ShipMoneyCompanionCardDetailsResponse>> GetShipMoneyCompanionCardDetails(string cpcId, CancellationToken token)
        {
            return Get<List<ShipMoneyCompanionCardDetailsResponse>>(token, "/api/CompanionCard/get?cpcId={0}", cpcId);
        }
    }
}
