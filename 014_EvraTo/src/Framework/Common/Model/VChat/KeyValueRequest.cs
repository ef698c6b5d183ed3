namespace EvraTo.Framework.Common.Model.VChat
{
    /// <summary>
    /// A key and value pair used as a tag in chat requests.
    /// </summary>
    public class KeyValueRequest
    {
        /// <summary>
        /// Key and Value are joined as "Key:Value" when building the chat list address tags.
        /// </summary>
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
