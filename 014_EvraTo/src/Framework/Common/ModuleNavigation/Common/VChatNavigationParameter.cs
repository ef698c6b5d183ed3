/*
 * Holds a VChat URL and a button type value, both as strings.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    public class VChatNavigationParameter
    {
        public string VChatURL { get; set; }
        public string VChatButtonTypeValue { get; set; }
    }
}
