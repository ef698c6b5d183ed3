using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// A node in the unplanned berth tree. Children recursively repeat the same shape, and the item
    /// type is serialised by name.
    /// </summary>
    public class UnplannedBerthHierarchyItem
    {
        public string Identifier { get; set; }

        public string DisplayText { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public UnplannedBerthHierarchyItemType UnplannedBerthItemType { get; set; }

        /// <summary>
        /// HasChildren can be set before Children is loaded.
        /// </summary>
        public bool HasChildren { get; set; }

        public bool IsExpanded { get; set; }

        public bool IsSelected { get; set; }

        public List<UnplannedBerthHierarchyItem> Children { get; set; }

        /// <summary>
        /// Count of berths only
        /// </summary>
        public int UnplannedBerthCount { get; set; }

        /// <summary>
        /// this will be used if user selected unfitted berth
        /// unfitted berth count is slots count - berth count
        /// </summary>
        public int SlotsCount { get; set; }

        /// <summary>
        /// Defines a list of berth group ids included in this item's identifier e.g Rankid1;Rankid2... or VesId1;VesId2
        /// </summary>
        public List<string> IdentifierList { get; set; }

        /// <summary>
        /// This will be used aganist identifier which shows more info e.g Rankid1;Rankid2... or VesId1;VesId2
        /// </summary>
        public string ParentIdentifier { get; set; }
    }
}
