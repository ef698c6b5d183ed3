/*
 * Lists the workflow maintainer attribute codes to look up. Each item is written to and read from
 * JSON by its enum name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.WorkFlowMaintainer
{
   public class WorkflowAttributeByLookupCodeRequest
    {
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))] public List<WorkFlowMaintainerAttributeEnum> LookupCodes { get; set; }
    }
    
}
