/*
 * Declares asynchronous reads of session data: the current user, global settings, site info,
 * allowed report-download extensions and an application access check. It also has a synchronous
 * unread-count string setter and getter and a method that clears session cache.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.SharedAPI;

namespace EvraTo.Framework.Common.Services
{
    public interface IUserSession
    {
        Task<User> GetCurrentUser();

        Task<GlobalSettings> GetGlobalSettings();

        Task<SiteInfo> GetCurrentSiteInfo();

        void ClearUserSessesionCache();

        Task<List<string>> GetAllowedExtensionsForReportDownload();

        /// <summary>
        /// Returns a bool for the omniClientId passed in.
        /// </summary>
        Task<bool> UserHasAccessToApplication(string omniClientId);
        void SetUnreadCount(string count);
        string GetUnreadCount();
    }
}
