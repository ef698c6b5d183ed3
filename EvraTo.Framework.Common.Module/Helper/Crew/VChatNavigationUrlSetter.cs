using System;
using System.Collections.Concurrent;

namespace EvraTo.Framework.Common.Module.Helper.Crew
{
    /// <summary>
    /// Lets a page keep its address (the URL the chat links to) up to date from its tabs: the
    /// page registers how it sets its URL under its navigation context id, and a tab of the same
    /// context hands it the parameter it now shows.
    /// </summary>
    public class VChatNavigationUrlSetter
    {
        private static readonly VChatNavigationUrlSetter _default = new VChatNavigationUrlSetter();

        private readonly ConcurrentDictionary<string, Action<object>> _setters = new ConcurrentDictionary<string, Action<object>>();

        public static VChatNavigationUrlSetter Default => _default;

        /// <summary>
        /// A later registration for the same context replaces the earlier one.
        /// </summary>
        public void RegisterSetUrl(string contextId, Action<object> setUrl)
        {
            if (string.IsNullOrEmpty(contextId) || setUrl == null)
            {
                return;
            }

            _setters[contextId] = setUrl;
        }

        public void UnregisterSetUrl(string contextId)
        {
            if (string.IsNullOrEmpty(contextId))
            {
                return;
            }

            Action<object> removed;
            _setters.TryRemove(contextId, out removed);
        }

        /// <summary>
        /// Sets the URL of the context's page from the parameter; nothing happens when the page
        /// registered no setter.
        /// </summary>
        public void ExecuteSetUrl(string contextId, object parameter)
        {
            Action<object> setUrl;
            if (!string.IsNullOrEmpty(contextId) && _setters.TryGetValue(contextId, out setUrl))
            {
                setUrl(parameter);
            }
        }

        /// <summary>
        /// <see cref="ExecuteSetUrl(string, object)"/>, as callers name the parameter's type.
        /// </summary>
        public void ExecuteSetUrl<T>(string contextId, T parameter)
        {
            ExecuteSetUrl(contextId, (object)parameter);
        }
    }
}
