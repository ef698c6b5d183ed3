/*
 * Lists escalation types, each tagged through EnumValueData with a display Name and a KeyValue.
 */
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum EscalationType
    {
        [EnumValueData(Name = "Task Details", KeyValue = "GLAS00000192")]
        TaskDetails=0,

        [EnumValueData(Name = "Risk Assessment", KeyValue = "GLAS00000193")]
        RiskAssessment=1,

        [EnumValueData(Name = "Additional Hazard", KeyValue = "GLAS00000194")]
        AdditionalHazard=2,
        [EnumValueData(Name = "Task", KeyValue = "Task")]
        Task = 3,
        [EnumValueData(Name = "MOC", KeyValue = "MOC")]
        MOC = 4,
        [EnumValueData(Name = "None", KeyValue = "None")]
        None = 5,
        [EnumValueData(Name = "To Do List", KeyValue = "ToDoList")]
        ToDoList = 6,
        [EnumValueData(Name = "RA", KeyValue = "RA")]
        RA = 7
    }
}
