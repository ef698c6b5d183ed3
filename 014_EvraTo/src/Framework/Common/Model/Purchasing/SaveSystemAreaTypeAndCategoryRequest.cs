/*
 * Saves a list of PTOMPPMVesselComponentMain entries together with one SystemAreaUpdateType value.
 */
using System.Collections.Generic;

using EvraTo.DataServices.Shared.Enumerations.Purchasing;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveSystemAreaTypeAndCategoryRequest
    {
        public List<PTOMPPMVesselComponentMain> SystemAreaTypeAndCategoryDetailsList { get; set; }

        /// <summary>
        /// Newtonsoft.Json writes and reads this enum by its name rather than its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public SystemAreaUpdateType SystemAreaUpdateType { get; set; }

    }

}
