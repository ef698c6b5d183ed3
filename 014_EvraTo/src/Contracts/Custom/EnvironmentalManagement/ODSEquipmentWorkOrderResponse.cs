/*
 * One work order linked to a component, with its type, due date, job, interval, responsibility and
 * flags, as used in EquipmentContainingODSDetail.MappedWorkOrder.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class ODSEquipmentWorkOrderResponse
    {
        public string PsaId { get; set; }
        public string PjbId { get; set; }
        public string PstId { get; set; }

        public string PwoId { get; set; }        
        public string WOTypeShortCode { get; set; }
        public string WOTypeDescription { get; set; }

        public DateTime? DueDate { get; set; }
        public string JobName { get; set; }

        /// <summary>
        /// IntervalValue is a plain int, so an omitted interval reads as 0.
        /// </summary>
        public int IntervalValue { get; set; }

        public string IntervalName { get; set; }
        public string ResponsibilityShortCode { get; set; }
        public string ResponsibilityDescription { get; set; }
        public bool IsCritical { get; set; }
        public bool IsDeleted { get; set; }

        /// <summary>
        /// AttributeValue stays a string whatever the parameter kind, and DataType travels beside
        /// it as the enum name or null.
        /// </summary>
        public string MlaIdAttribute { get; set; }

        public string AttributeValue { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public ComponentParameterDataType? DataType { get; set; }
    }
}
