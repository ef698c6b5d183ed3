/*
 * Carries one workflow functionality value, DischargeType, for a discharge auto-approval check.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.EnvironmentalManagement
{
    /// <summary>
    /// The StringEnumConverter on DischargeType makes Json.NET write and read the enum by member
    /// name instead of by number.
    /// </summary>
    public class CheckIsDischargeAutoApprovalRequest
    {
        /// <summary>
        /// Specifies the work flow functionality type.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public WorkFlowFunctionalityEnum DischargeType { get; set; }
    }
}
