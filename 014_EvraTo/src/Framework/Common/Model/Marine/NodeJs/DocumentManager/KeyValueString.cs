namespace EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager
{
    /// <summary>
    /// Class KeyValueString.
    /// </summary>
    public class KeyValueString
    {
        /// <summary>
        /// Gets or sets the key.
        /// </summary>
        /// <value>The key.</value>
        [Newtonsoft.Json.JsonProperty("key")]
        public string key { get; set; }
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        [Newtonsoft.Json.JsonProperty("value")]
        public string value { get; set; }
    }
}
