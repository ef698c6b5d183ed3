/*
 * Lists company kinds, each with a display Name and a KeyValue string that is null for the first
 * member and text for the rest.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    public enum EntCompanyTypeEnum
    {
        /// <summary>
        /// Default is the only member whose KeyValue is null. As int value 0, it is also what
        /// default(EntCompanyTypeEnum) and any unassigned field of this type hold, so code reading
        /// KeyValue must expect null here.
        /// </summary>
        [EnumValueData(Name = "All Companies", KeyValue = null)]
        Default,
        [EnumValueData(Name = "Group Company", KeyValue = "EGROUP")]
        GroupCompany,
        [EnumValueData(Name = "Non Group Company", KeyValue = "NONEGROUP")]
        NonGroupCompany,
        [EnumValueData(Name = "Vendor", KeyValue = "Vendor")]
        Vendor,
        [EnumValueData(Name = "Both", KeyValue = "Both")]
        Both,
        [EnumValueData(Name = "Customer", KeyValue = "Customer")]
        Customer,
        [EnumValueData(Name = "Supplier", KeyValue = "Supplier")]
        Supplier
    }
}
