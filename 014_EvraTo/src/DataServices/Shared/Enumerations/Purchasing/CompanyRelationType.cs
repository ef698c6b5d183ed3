/*
 * Single-member enum: Parent has value 0 and is also the default.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    public enum CompanyRelationType
    {
        [EnumValueData(Name = "Parent", KeyValue = "Parent")]
        Parent
    }
}
