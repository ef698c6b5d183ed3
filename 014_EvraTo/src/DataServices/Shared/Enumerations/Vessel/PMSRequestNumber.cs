/*
 * Defines three request kinds whose KeyValue strings "0", "1" and "2" match their integer values.
 * Inserting a member anywhere but the end would break that match.
 */
using System.ComponentModel;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum PMSRequestNumber
    {
        [EnumValueData(Name = "Reschedule Request", KeyValue = "0")]
        RescheduleRequest,
        [EnumValueData(Name = "Add/Edit Job Request", KeyValue = "1")]
        AddEditJobRequest,
        [EnumValueData(Name = "Add Component Request", KeyValue = "2")]
        AddComponentRequest
    }
}
