using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.GlobalSettings;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    /// <summary>
    /// IGlobalSettingAPI
    /// </summary>
    public interface IGlobalSettingAPI
    {
        /// <summary>
        /// Get global setting.
        /// </summary>
        /// <returns>Global Setting information.</returns>
        Task<GlobalSettings> GetGlobalSetting(CancellationToken token);
    }
}
