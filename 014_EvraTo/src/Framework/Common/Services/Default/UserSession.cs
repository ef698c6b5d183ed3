/*
 * Caches per-session data fetched through data services resolved from the global service locator:
 * the current user, global settings, site info, allowed report-download extensions and the
 * application ids the user may open. Each getter fetches on first use and returns the stored value
 * afterwards. ClearUserSessesionCache drops everything so that the next calls fetch again. The
 * class also holds an unread-count string that is only set and read here.
 */
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model.SharedAPI;

namespace EvraTo.Framework.Common.Services.Default
{
    public class UserSession : IUserSession
    {
        private User _currentUser;
        private GlobalSettings _globalSettings;
        private SiteInfo _currentSiteInfo;

        private List<String> _allowedExtension;
        private List<String> _allowedApplicationList;

        /// <summary>
        /// Kept as a string; nothing here parses or validates it.
        /// </summary>
        public String _latestVChatUnreadCount = "0";


        #region Public Method
        public UserSession()
        {
        }

        public async Task<User> GetCurrentUser()
        {
            // A null result from the service is stored as null, so the next call fetches again.
            if (_currentUser == null)
            {
                var service = ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI;
                _currentUser = await service.GetCurrentUser();
                return _currentUser;
            }
            return _currentUser;
        }

        public async Task<Boolean> UserHasAccessToApplication(String omniClientId)
        {
            // An empty list is treated like no list, so a user with no applications triggers a
            // fetch on every call.
            if ((_allowedApplicationList == null) || ((_allowedApplicationList != null) && !_allowedApplicationList.Any()))
            {
                var service = ServiceLocator.Current.GetInstance<IDataService>().VSecurityAPI;
                _allowedApplicationList = await service.GetApplicationIdsByUserId();
            }
            // Matching is exact, case-sensitive string equality against the cached ids.
            return _allowedApplicationList.Any(x => x == omniClientId);
        }

        public async Task<GlobalSettings> GetGlobalSettings()
        {
            if (_globalSettings == null)
            {
                var service = ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI;
                _globalSettings = await service.GetGlobalSettings();
                return _globalSettings;
            }
            return _globalSettings;
        }

        public async Task<SiteInfo> GetCurrentSiteInfo()
        {
            if (_currentSiteInfo == null)
            {
                var service = ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI;
                _currentSiteInfo = await service.GetCurrentSiteInfo();
                return _currentSiteInfo;
            }
            return _currentSiteInfo;
        }

        public async Task<List<String>> GetAllowedExtensionsForReportDownload()
        {
            // Returns the cached list instance itself, so every caller shares that one list.
            if ((_allowedExtension == null) || ((_allowedExtension != null) && !_allowedExtension.Any()))
            {
                var service = ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI;
                _allowedExtension = await service.GetAllowedExtensionsForReportDownload();
                return _allowedExtension;
            }
            return _allowedExtension;
        }

        public void ClearUserSessesionCache()
        {
            _currentSiteInfo = null;
            _currentUser = null;
            // The lists are cleared in place before being dropped, so any list a caller got from
            // the getters is emptied as well.
            if (_allowedExtension != null)
                _allowedExtension.Clear();
            if (_allowedApplicationList != null)
                _allowedApplicationList.Clear();

            _allowedExtension = null;
            _globalSettings = null;
            _allowedApplicationList = null;
            // Resetting to "0" restores the field's initial value.
            _latestVChatUnreadCount = "0";
        }

        public void SetUnreadCount(String count)
        {
            _latestVChatUnreadCount = count;
        }

        public String GetUnreadCount()
        {
            return _latestVChatUnreadCount;
        }
        #endregion
    }
}
