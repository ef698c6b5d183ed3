/*
 * Labels the office roles tied to a vessel, each with a display name and a text key set through
 * EnumValueData.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    public enum VesselOfficeType
    {
        /// <summary>
        /// ResponsibleOffice has value 0, so it is what an unset field of this type holds.
        /// </summary>
        [EnumValueData(Name = "Responsible Office", KeyValue = "ResponsibleOffice")]
        ResponsibleOffice,

        [EnumValueData(Name = "Responsible", KeyValue = "Responsible")]
        Responsible,

        [EnumValueData(Name = "PO", KeyValue = "PO")]
        PO,

        [EnumValueData(Name = "Office", KeyValue = "Office")]
        Office,

        [EnumValueData(Name = "Tech Management", KeyValue = "TechManagement")]
        TechManagement
    }
}
