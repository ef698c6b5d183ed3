/*
 * Saves a list of crew allowance tracking rows under one tracker type.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.ZENNOZA;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class SaveAllowanceTrackingRequest
    {
        public List<CrewAllowanceTrackingDetails> CrewAllowanceTrackingDetails { get; set; }

        /// <summary>
        /// Non-nullable enum, so an omitted value falls back to the enum's zero value.
        /// </summary>
        public AllowanceTrackerType AllowanceTrackerType { get; set; }
    }
}
