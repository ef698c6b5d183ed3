/*
 * Declares one asynchronous call that reads ShipMoneyCompanionCardDetailsResponse records for a
 * cpcId and can be cancelled by token.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ICrewShipmoneyService
    {
        Task<List<ShipMoneyCompanionCardDetailsResponse>> GetShipMoneyCompanionCardDetails(string cpcId, CancellationToken token);
    }
}
