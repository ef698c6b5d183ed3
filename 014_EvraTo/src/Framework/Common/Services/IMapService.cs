/*
 * Returns a nullable Telerik Location, so callers must handle the no-value case.
 */
using System.Threading.Tasks;
using Telerik.Windows.Controls.Map;

namespace EvraTo.Framework.Common.Services
{
    public interface IMapService
    {
        Task<Location?> GetLocationFromAddress(string postcode, string addressLine);

    }
}
