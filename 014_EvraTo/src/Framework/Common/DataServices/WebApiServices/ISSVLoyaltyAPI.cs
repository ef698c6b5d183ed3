/*
 * Declares two asynchronous loyalty operations: reading details for one crew id, and saving a
 * request, which returns crew details.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.VLoyalty;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSVLoyaltyAPI
    {
        Task<VLoyaltyDetails> GetCrewVLoyaltyDetails(string crewId, CancellationToken token);
        Task<VLoyaltyCrewDetails> SaveVLoyaltyDetails(VLoyaltyRequest request, CancellationToken token);
    }
}
