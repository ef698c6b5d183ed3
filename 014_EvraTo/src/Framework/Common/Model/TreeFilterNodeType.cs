/*
 * Names the kinds of node a filter tree can hold, such as departments, order stages, parent and
 * child items or ranks. Each of the twelve members carries a display name and a key identical to
 * its member name, and values run implicitly from Department 0 to DrillCampaignAsset 11.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model
{
    [EnumValueDataAttribute()]
    public enum TreeFilterNodeType
    {
        [EnumValueDataAttribute(Name = "Department", KeyValue = "Department")]
        Department,
        [EnumValueDataAttribute(Name = "Responsibility", KeyValue = "Responsibility")]
        Responsibility,
        [EnumValueDataAttribute(Name = "OrderStage", KeyValue = "OrderStage")]
        OrderStage,
        [EnumValueDataAttribute(Name = "OrderStatus", KeyValue = "OrderStatus")]
        OrderStatus,
        [EnumValueDataAttribute(Name = "Group", KeyValue = "Group")]
        Group,
        /// <summary>
        /// ChildItem is 5 and ParentItem 6; these structural roles share one value range with the
        /// domain kinds around them.
        /// </summary>
        [EnumValueDataAttribute(Name = "ChildItem", KeyValue = "ChildItem")]
        ChildItem,
        [EnumValueDataAttribute(Name = "ParentItem", KeyValue = "ParentItem")]
        ParentItem,
        [EnumValueDataAttribute(Name = "Category", KeyValue = "Category")]
        Category,
        [EnumValueDataAttribute(Name = "Filter", KeyValue = "Filter")]
        Filter,
        [EnumValueDataAttribute(Name = "Item", KeyValue = "Item")]
        Item,
        [EnumValueDataAttribute(Name = "Rank", KeyValue = "Rank")]
        Rank,
        [EnumValueDataAttribute(Name = "DrillCampaignAsset", KeyValue = "DrillCampaignAsset")]
        DrillCampaignAsset

    }
}
