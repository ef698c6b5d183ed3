/*
 * Names the kinds of node a budget tree can hold, each tagged through EnumValueData with a display
 * Name and a KeyValue that equals the member name. The numbers are implicit and count from 0 in
 * declaration order.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Budget Node Type.
    /// </summary>
    public enum BudgetNodeType
    {
        /// <summary>
        /// TopNode is 0, so an unset BudgetNodeType field or default(BudgetNodeType) reads as
        /// TopNode, not None. Inserting or moving any member shifts the number of every later
        /// member, which matters wherever the number is stored or cast.
        /// </summary>
        [EnumValueData(Name = "Top Node", KeyValue = "TopNode")]
        TopNode,

        [EnumValueData(Name = "Account", KeyValue = "Account")]
        Account,

        [EnumValueData(Name = "Object", KeyValue = "Object")]
        Object,

        [EnumValueData(Name = "Cost Element", KeyValue = "CostElement")]
        CostElement,

        [EnumValueData(Name = "Child", KeyValue = "Child")]
        Child,

        [EnumValueData(Name = "Budget Option", KeyValue = "BudgetOption")]
        BudgetOption,

        [EnumValueData(Name = "Account Class", KeyValue = "AccountClass")]
        AccountClass,

        [EnumValueData(Name = "Node", KeyValue = "Node")]
        Node,

        [EnumValueData(Name = "Chart Account", KeyValue = "ChartAccount")]
        ChartAccount,

        [EnumValueData(Name = "Crew", KeyValue = "Crew")]
        Crew,

        [EnumValueData(Name = "Parent Node", KeyValue = "ParentNode")]
        ParentNode,

        /// <summary>
        /// None is 11 rather than 0, so a value only becomes None by explicit assignment.
        /// </summary>
        [EnumValueData(Name = "None", KeyValue = "None")]
        None,

        [EnumValueData(Name = "Folder", KeyValue = "Folder")]
        Folder,

        [EnumValueData(Name = "Invalid", KeyValue = "Invalid")]
        Invalid,

        [EnumValueData(Name = "Account Code", KeyValue = "AccountCode")]
        AccountCode,

        [EnumValueData(Name = "Budget", KeyValue = "Budget")]
        Budget,

        [EnumValueData(Name = "Menu Item", KeyValue = "MenuItem")]
        MenuItem,

        [EnumValueData(Name = "Expense", KeyValue = "Expense")]
        Expense,

        [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
        Vessel,

        [EnumValueData(Name = "Technical", KeyValue = "Technical")]
        Technical,

        [EnumValueData(Name = "Crew Own Ship", KeyValue = "CrewOwnShip")]
        CrewOwnShip,

        [EnumValueData(Name = "Management", KeyValue = "Management")]
        Management,

        [EnumValueData(Name = "All", KeyValue = "All")]
        All,

        /// <summary>
        /// SubBudgetDetail is 23, the highest number. Unlike the other members, its Name has no
        /// spaces between words.
        /// </summary>
        [EnumValueData(Name = "SubBudgetDetail", KeyValue = "SubBudgetDetail")]
        SubBudgetDetail
    }
}
