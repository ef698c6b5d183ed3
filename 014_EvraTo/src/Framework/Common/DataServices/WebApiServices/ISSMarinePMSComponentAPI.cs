/*
 * Declares the asynchronous contract for the PMS component web API: alternative numbers, linked
 * components, and three counts per component. Each count takes the same ptrId and vesId pair and
 * returns a plain int.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.PMSComponent;
using EvraTo.Framework.Common.Model.Marine.PMSComponent;


namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSMarinePMSComponentAPI
    {
        Task<List<ComponentAlternativeNumberResponse>> GetAlternativeNumberDetail(ComponentAlternativeNumberRequest request, CancellationToken token);
        Task<List<LinkedComponentResponse>> GetLinkedComponentDetails(LinkedComponentRequest request, CancellationToken token);
        /// <summary>
        /// The three count methods share one parameter list and differ only in what they count.
        /// </summary>
        Task<int> GetOpenDefectsCountForComponent(string ptrId, string vesId, CancellationToken token);
        Task<int> GetDefectsClosedInLast30DaysCountForComponent(string ptrId, string vesId, CancellationToken token);
        Task<int> GetOpenFindingsCountForComponent(string ptrId, string vesId, CancellationToken token);
    }
}
