/*
 * Plain key/value tag pair with no JSON name attributes.
 */
namespace EvraTo.Framework.Common.Model.VChat;

public class KeyValueChannelTags
{
    public string Key { get; set; }

    public string Value { get; set; }
}
