/*
 * Declares one cancellable, asynchronous call that turns a ticket count request into its count
 * details.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Ticketing;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ITicketingAPI
    {
        Task<TicketCountDetailsResponse> GetTicketCountDetails(TicketCountDetailRequest request, CancellationToken token);
    }
}
