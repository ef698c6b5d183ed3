/*
 * Declares one cancellable asynchronous call that deletes an HDM component and returns a boolean
 * result wrapped in an update response.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSHotelDefectManagerAPI
    {
        Task<UpdateResponse<bool>> DeleteHDMComponent(Model.Marine.HDM.DeleteHDMComponentRequest request, CancellationToken token);
    }
}
