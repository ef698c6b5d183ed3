/*
 * Defines nine mapping module values, 0 to 8 in declaration order, each with a Name and a KeyValue
 * equal to its identifier.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Master Table Mapping Module.
    /// </summary>
    public enum MasterTableMappingModule
    {
        [EnumValueData(Name = "Budget", KeyValue = "Budget")]
        Budget,

        [EnumValueData(Name = "Accounts", KeyValue = "Accounts")]
        Accounts,

        [EnumValueData(Name = "Contract Length To Operator", KeyValue = "ContractLengthToOperator")]
        ContractLengthToOperator,

        [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
        Vessel,

        [EnumValueData(Name = "Budget Module", KeyValue = "BudgetModule")]
        BudgetModule,

        /// <summary>
        /// NONE is 5 and Default is 8; neither is zero, so an unassigned field of this type reads
        /// as Budget, not as either of them.
        /// </summary>
        [EnumValueData(Name = "NONE", KeyValue = "NONE")]
        NONE,

        [EnumValueData(Name = "Budget Maintainer", KeyValue = "BudgetMaintainer")]
        BudgetMaintainer,

        [EnumValueData(Name = "Others", KeyValue = "Others")]
        Others,

        [EnumValueData(Name = "Default", KeyValue = "Default")]
        Default
    }
}
