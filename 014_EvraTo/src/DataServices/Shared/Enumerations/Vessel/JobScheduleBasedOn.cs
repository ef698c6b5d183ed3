/*
 * Dates a job schedule can be based on. By declaration order, CompletionDate is 0 and DueDate is
 * 1.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum JobScheduleBasedOn
    {
        [EnumValueData(KeyValue = "GLAS00000009", Name = "Completion Date")]
        CompletionDate=0,

        [EnumValueData(KeyValue = "GLAS00000010", Name = "Due Date")]
        DueDate,
    }
}
