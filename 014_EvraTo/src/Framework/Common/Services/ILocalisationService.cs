using System;

namespace EvraTo.Framework.Common.Services
{
    /// <summary>
    /// English is the only locale, so setting Locale cannot pick any other value.
    /// </summary>
    public enum Locales
    {
        English
    }

    /// <summary>
    /// Looks up localised strings by section and key and raises LocaleChanged when the locale
    /// changes.
    /// </summary>
    public interface ILocalisationService
    {
        /// <summary>
        /// Subscribers should read their strings again when this is raised.
        /// </summary>
        event EventHandler<EventArgs> LocaleChanged;

        /// <summary>
        /// Localises the specified section.
        /// </summary>
        /// <param name="section">The section in which the resource has been defined.</param>
        /// <param name="key">The key associated with the resource.</param>
        string Localise(string section, string key);

        /// <summary>Gets the locale.</summary>
        /// <value>The locale.</value>
        Locales Locale { get; set; }
    }
}
