using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Events;

namespace EvraTo.Framework.Common.Services
{
    /// <summary>
    /// Configuration class to manange setting save or get
    /// </summary>
    public interface IConfiguration
    {
        /// <summary>
        /// Invokes when configuration has been updated with new settings
        /// </summary>
        event EventHandler<EventArgs<KeyValuePair<string, string>>> ItemUpdated;

        /// <summary>
        /// Invokes when configuration has removed setting
        /// </summary>
        event EventHandler<EventArgs<KeyValuePair<string, string>>> ItemRemoved;

        /// <summary>
        /// Invokes when configuration wants to save setting on system.
        /// </summary>
        event EventHandler Saved;

        /// <summary>
        /// Updates value for a key
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="isRoaming"></param>
        /// <returns></returns>
        void Update(string key, string value, bool isRoaming = true);

        /// <summary>
        /// Removes a key with its value
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        void Remove(string key);

        /// <summary>
        /// Returns the value of a key
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        T GetValue<T>(string key, T defaultValue = default(T));

        /// <summary>
        /// Saves the settings
        /// </summary>
        /// <returns></returns>
        bool Save();
    }
}
