/*
 * Names four e-form attribute kinds. EFormGroup carries a coded KeyValue, while the other three
 * use a KeyValue identical to their member name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Maintainer
{
    public enum EFormAttributeEnum
    {
        [EnumValueData(Name = "EFormGroup", KeyValue = "GLAS00000245")]
        EFormGroup,
        [EnumValueData(Name = "Eform Form Group", KeyValue = "EformFormGroup")]
        EformFormGroup,
        [EnumValueData(Name = "Master Filter", KeyValue = "MasterFilter")]
        MasterFilter,
        [EnumValueData(Name = "Form Group", KeyValue = "Form_Group")]
        Form_Group
    }
}
