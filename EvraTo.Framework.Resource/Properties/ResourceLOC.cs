using System;
using System.Windows.Markup;

namespace EvraTo.Framework.Resource.Properties
{
    /// <summary>
    /// Markup extension that gives the localised text for a key: {P:ResourceLOC KEY}.
    /// </summary>
    [MarkupExtensionReturnType(typeof(string))]
    public class ResourceLOC : MarkupExtension
    {
        public ResourceLOC()
        {
        }

        public ResourceLOC(string key)
        {
            Key = key;
        }

        /// <summary>The key of the text.</summary>
        [ConstructorArgument("key")]
        public string Key { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return Resources.GetResource(Key);
        }
    }
}
