/*
 * Declares an asynchronous entity-purchasing service contract with two members.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSEntityPurchasingAPI
    {
        /// <summary>
        /// Takes no arguments, not even a cancellation token.
        /// </summary>
        Task<string> IsAPIRunning();
        Task<List<EntityProductResponse>> GetEntityProductParentDetails(EntityProductRequest request, CancellationToken token);
    }
}
