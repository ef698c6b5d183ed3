/*
 * Asynchronously returns the local date and time for a given Zones value.
 */
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Common.Services
{
    public interface ITimeService
    {
        Task<System.DateTime> GetLocalDateTime(Zones zone);
    }
}
