using System;
using System.Windows.Markup;

namespace EvraTo.Framework.Resource.Controls
{
    /// <summary>
    /// Markup extension that gives the localised text for a key: {controls:LocalizeExt KEY}.
    /// </summary>
    [MarkupExtensionReturnType(typeof(string))]
    public class LocalizeExt : MarkupExtension
    {
        public LocalizeExt()
        {
        }

        public LocalizeExt(string key)
        {
            Key = key;
        }

        /// <summary>The key of the text.</summary>
        [ConstructorArgument("key")]
        public string Key { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return Properties.Resources.GetResource(Key);
        }
    }
}
