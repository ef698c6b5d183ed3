/*
 * Lists the modes a hierarchy or component picker can be opened in. Each mode has an explicit
 * value from 0 to 15 and an EnumValueData key equal to that value as a string.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model
{
    public enum HierarchySelection
    {
        [EnumValueData(Name = "Hierarchy", KeyValue = "0")]
        Hierarchy = 0,
        [EnumValueData(Name = "Component", KeyValue = "1")]
        Component = 1,
        /// <summary>
        /// OneOfBoth's display name is Hierarchy / Component, not its member name.
        /// </summary>
        [EnumValueData(Name = "Hierarchy / Component", KeyValue = "2")]
        OneOfBoth = 2,
        /// <summary>
        /// MultipleComponent's display name is Components. The Components alias further down has
        /// the same value 3 and the same data.
        /// </summary>
        [EnumValueData(Name = "Components", KeyValue = "3")]
        MultipleComponent = 3,
        [EnumValueData(Name = "HierarchyWithComponent", KeyValue = "4")]
        HierarchyWithComponent = 4,
        [EnumValueData(Name = "ComponentFromHierarchy", KeyValue = "5")]
        ComponentFromHierarchy = 5,
        // The other selections the pickers are opened for.
        [EnumValueData(Name = "SingleSingle", KeyValue = "6")]
        SingleSingle = 6,
        [EnumValueData(Name = "SingleComponent", KeyValue = "7")]
        SingleComponent = 7,
        [EnumValueData(Name = "ManagementOfChange", KeyValue = "8")]
        ManagementOfChange = 8,
        [EnumValueData(Name = "MocAddComponent", KeyValue = "9")]
        MocAddComponent = 9,
        [EnumValueData(Name = "SingleSelection", KeyValue = "10")]
        SingleSelection = 10,
        [EnumValueData(Name = "SingleWithoutDetach", KeyValue = "11")]
        SingleWithoutDetach = 11,
        [EnumValueData(Name = "Single", KeyValue = "12")]
        Single = 12,
        [EnumValueData(Name = "SingleLevel", KeyValue = "13")]
        SingleLevel = 13,
        [EnumValueData(Name = "CommonPassthrough", KeyValue = "14")]
        CommonPassthrough = 14,
        [EnumValueData(Name = "AddComponent", KeyValue = "15")]
        AddComponent = 15,
        // The other spellings of the same selections, with the same data, so a description or
        // key read under either name is the same.
        [EnumValueData(Name = "Components", KeyValue = "3")]
        Components = MultipleComponent,
        /// <summary>
        /// component differs from Component only in case. Both are value 1, so parsing either
        /// spelling gives 1, and converting 1 back to a name returns just one of the two.
        /// </summary>
        [EnumValueData(Name = "Component", KeyValue = "1")]
        component = Component,
    }
}
