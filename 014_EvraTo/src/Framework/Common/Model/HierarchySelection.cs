using System.ComponentModel;
using System.Runtime.CompilerServices;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// Explicit values with matching KeyValue strings. OneOfBoth displays as "Hierarchy /
    /// Component" and MultipleComponent displays as "Components".
    /// </summary>
    public enum HierarchySelection
    {
        [EnumValueData(Name = "Hierarchy", KeyValue = "0")]
        Hierarchy = 0,
        [EnumValueData(Name = "Component", KeyValue = "1")]
        Component = 1,
        [EnumValueData(Name = "Hierarchy / Component", KeyValue = "2")]
        OneOfBoth = 2,
        [EnumValueData(Name = "Components", KeyValue = "3")]
        MultipleComponent = 3,
        [EnumValueData(Name = "HierarchyWithComponent", KeyValue = "4")]
        HierarchyWithComponent = 4,
        [EnumValueData(Name = "ComponentFromHierarchy", KeyValue = "5")]
        ComponentFromHierarchy = 5,
    }
}
