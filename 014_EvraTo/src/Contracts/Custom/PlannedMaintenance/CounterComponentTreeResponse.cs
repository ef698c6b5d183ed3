/*
 * Describes one node of a counter component tree: its ComponentRunTimeId, ComponentId,
 * IntervalTypeId and Name, linked to its parent by ParentComponentRunTimeId.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract(Name = "CounterComponentTreeResponse")]
    public class CounterComponentTreeResponse
    {
        [DataMember(Name = "ComponentRunTimeId", IsRequired = false, EmitDefaultValue = false)]
        public string ComponentRunTimeId { get; set; }

        [DataMember(Name = "ComponentId", IsRequired = false, EmitDefaultValue = false)]
        public string ComponentId { get; set; }

        [DataMember(Name = "IntervalTypeId", IsRequired = false, EmitDefaultValue = false)]
        public string IntervalTypeId { get; set; }

        [DataMember(Name = "Name", IsRequired = false, EmitDefaultValue = false)]
        public string Name { get; set; }

        /// <summary>
        /// Only the parent id is carried, not a child list, and when it is null it is omitted from
        /// the output.
        /// </summary>
        [DataMember(Name = "ParentComponentRunTimeId", IsRequired = false, EmitDefaultValue = false)]
        public string ParentComponentRunTimeId { get; set; }
    }
}
