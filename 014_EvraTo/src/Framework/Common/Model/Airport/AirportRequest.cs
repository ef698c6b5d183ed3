using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Airport
{
    /// <summary>
    /// For Airport filters
    /// </summary>
    public class AirportRequest
    {
        /// <summary>
        /// List of AirportCode (AIC_ID)
        /// </summary>
        public List<string> AicIds;
        /// <summary>
        /// AicIds is a public field, which Newtonsoft.Json still serializes; this constructor
        /// leaves it null.
        /// </summary>
        public AirportRequest()
        {
        }
    }
}
