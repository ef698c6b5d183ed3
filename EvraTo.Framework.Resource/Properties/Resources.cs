using System.Globalization;
using System.Resources;

namespace EvraTo.Framework.Resource.Properties
{
    /// <summary>
    /// The localisation resources of the library (Resources.resx): the texts the views and view
    /// models look up by key.
    /// </summary>
    public class Resources
    {
        private static ResourceManager resourceMan;

        /// <summary>The resource manager of Resources.resx.</summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("EvraTo.Framework.Resource.Properties.Resources", typeof(Resources).Assembly);
                }

                return resourceMan;
            }
        }

        /// <summary>The culture the texts are read in; null for the current UI culture.</summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// The text for the key in the current culture; the key itself when there is no such
        /// text, and an empty text for no key.
        /// </summary>
        public static string GetResource(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return string.Empty;
            }

            return ResourceManager.GetString(key, Culture) ?? key;
        }
    }
}
