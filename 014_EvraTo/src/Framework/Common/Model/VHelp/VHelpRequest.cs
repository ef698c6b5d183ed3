/*
 * Carries a source URL, a help URL and key-value tags, reusing the chat KeyValueRequest type.
 */
namespace EvraTo.Framework.Common.Model.VHelp
{
    public class VHelpRequest
    {
        public string sourceURL { get; set; }
        public string helpURL { get; set; }
        public System.Collections.Generic.List<VChat.KeyValueRequest> tags { get; set; }
    }
}
