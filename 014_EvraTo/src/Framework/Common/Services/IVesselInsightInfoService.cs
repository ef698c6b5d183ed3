using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;

namespace EvraTo.Framework.Common.Services
{
    /// <summary>
    /// A vessel's current insight information (its position among it), by IMO number.
    /// </summary>
    public interface IVesselInsightInfoService
    {
        Task<VesselInsightInfo> GetVesselInsightInfoAsync(string imo, CancellationToken token);
    }
}
