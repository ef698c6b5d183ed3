/*
 * Describes a work order mapped to a defect task, with its defect number and name, status,
 * category and optional due date.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.DefectManager
{
    public class DefectTaskMappedWorkOrder
    {
        public string DwmId { get; set; }
        public string DwoId { get; set; }
        public string DefectNumber { get; set; }
        public string DefectName { get; set; }
        public string StatusShortCode { get; set; }
        public string StatusDescription { get; set; }
        public string Category { get; set; }
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// With StringEnumConverter, Json.NET writes WorkOrdersStatus as the enum member's name
        /// rather than its number, and reads names back.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DefectWorkOrderStatus WorkOrdersStatus { get; set; }
    }
}
