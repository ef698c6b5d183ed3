/*
 * Lists 16 supplier contract types numbered 0 to 15 in declaration order, each tagged with a
 * display name and key. Inserting or reordering a member changes the number of every later one.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    /// <summary>
    /// The Supplier Contract Type.
    /// </summary>
    public enum SupplierContractType
    {
        [EnumValueData(Name = "Belvito", KeyValue = "Belvito")]
        Belvito,

        [EnumValueData(Name = "OEM", KeyValue = "OEM")]
        OEM,

        [EnumValueData(Name = "All Suppliers And Contractors", KeyValue = "AllSuppliersAndContractors")]
        AllSuppliersAndContractors,

        [EnumValueData(Name = "Group Company", KeyValue = "GroupCompany")]
        GroupCompany,

        [EnumValueData(Name = "Preferred Vendor", KeyValue = "PreferredVendor")]
        PreferredVendor,

        [EnumValueData(Name = "Contract", KeyValue = "Contract")]
        Contract,

        [EnumValueData(Name = "Marcus", KeyValue = "Marcus")]
        Marcus,

        [EnumValueData(Name = "Preferred", KeyValue = "Preferred")]
        Preferred,

        /// <summary>
        /// This member (8) and the first member (0) have keys that differ only in letter case. So
        /// do PREFERRED (9) and Preferred (7), and CONTRACT (10) and Contract (5). A
        /// case-insensitive key match cannot tell these pairs apart.
        /// </summary>
        [EnumValueData(Name = "BELVITO", KeyValue = "BELVITO")]
        BELVITO,

        [EnumValueData(Name = "PREFERRED", KeyValue = "PREFERRED")]
        PREFERRED,

        [EnumValueData(Name = "CONTRACT", KeyValue = "CONTRACT")]
        CONTRACT,

        /// <summary>
        /// This key keeps an underscore, unlike GroupCompany (3), so the two keys differ by more
        /// than case.
        /// </summary>
        [EnumValueData(Name = "GROUP COMPANY", KeyValue = "GROUP_COMPANY")]
        GROUP_COMPANY,

        [EnumValueData(Name = "Regular", KeyValue = "Regular")]
        Regular,

        [EnumValueData(Name = "Operational", KeyValue = "Operational")]
        Operational,

        [EnumValueData(Name = "Agent", KeyValue = "Agent")]
        Agent,

        [EnumValueData(Name = "Market Rate", KeyValue = "MarketRate")]
        MarketRate
    }
}
