/*
 * Ten service note categories whose keys are "0" to "9". Values are implicit and start at 0, so
 * each key equals its member's value, e.g. PlanningNote 0 with key "0".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Service Note Type.
    /// </summary>
    public enum ServiceNoteType
    {
        [EnumValueData(Name = "Planning Note", KeyValue = "0")]
        PlanningNote,

        [EnumValueData(Name = "Mobilisation Note", KeyValue = "1")]
        MobilisationNote,

        [EnumValueData(Name = "Onboard Note", KeyValue = "2")]
        OnboardNote,

        /// <summary>
        /// Mobilisation (3), Planning (4) and Onboard (5) are members apart from MobilisationNote
        /// (1), PlanningNote (0) and OnboardNote (2).
        /// </summary>
        [EnumValueData(Name = "Mobilisation", KeyValue = "3")]
        Mobilisation,

        [EnumValueData(Name = "Planning", KeyValue = "4")]
        Planning,

        [EnumValueData(Name = "Onboard", KeyValue = "5")]
        Onboard,

        /// <summary>
        /// OnBoard (6) differs from Onboard (5) only by the capital B, and has its own key "6".
        /// </summary>
        [EnumValueData(Name = "On Board", KeyValue = "6")]
        OnBoard,

        [EnumValueData(Name = "Previous Contract", KeyValue = "7")]
        PreviousContract,

        [EnumValueData(Name = "Mobilisation Service Notes", KeyValue = "8")]
        MobilisationServiceNotes,

        /// <summary>
        /// MobilizationNotes (9, with a z) is a separate member from MobilisationServiceNotes (8).
        /// </summary>
        [EnumValueData(Name = "Mobilization Notes", KeyValue = "9")]
        MobilizationNotes
    }
}
