 

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// response model for Enum type: Charge Bearer.
    /// </summary>
    public class ChargeBearerEnumResponse
    {
        /// <summary>
        /// Public fields, not properties; serialisers that read only properties will skip them.
        /// </summary>
        public string key;
        public string value;
    }

}
