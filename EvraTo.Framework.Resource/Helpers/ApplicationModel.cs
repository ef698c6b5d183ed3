using System.Globalization;
using System.Windows;

namespace EvraTo.Framework.Resource.Helpers
{
    /// <summary>
    /// The application object the views put in their resources ("ApplicationModel") to bind texts
    /// to the localisation: {Binding LocalizedResources[Key], Source={StaticResource ApplicationModel}}.
    /// </summary>
    public class ApplicationModel
    {
        private static readonly LocalizedTexts Texts = new LocalizedTexts();

        /// <summary>The localised texts, by key.</summary>
        public LocalizedTexts LocalizedResources
        {
            get { return Texts; }
        }
    }

    /// <summary>The localised texts, looked up by key in the current culture.</summary>
    public class LocalizedTexts
    {
        /// <summary>The text for the key; the key itself when there is none.</summary>
        public string this[string key]
        {
            get { return Properties.Resources.GetResource(key); }
        }
    }

    /// <summary>
    /// The text direction of the current culture ("cultureFlow"), for the views' FlowDirection.
    /// </summary>
    public class CultureFlow
    {
        /// <summary>Right to left for a right-to-left culture (e.g. Arabic), else left to right.</summary>
        public FlowDirection FlowDirection
        {
            get { return For(CultureInfo.CurrentUICulture); }
        }

        /// <summary>The text direction of the culture.</summary>
        internal static FlowDirection For(CultureInfo culture)
        {
            return culture != null && culture.TextInfo.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
        }
    }
}
