using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvraTo.Contracts.Custom.UserTask
{
    /// <summary>
    /// This is serialized by member name, so renaming a member breaks stored JSON.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum DocumentSourceType
    {
        EvraToAmazonRepository = 0,
        EvraToOnBoardingRepository = 10,

        /// <summary>A document from outside the program's repositories.</summary>
        External = 20
    }
}
