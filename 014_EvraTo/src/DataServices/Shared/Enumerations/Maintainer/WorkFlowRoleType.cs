/*
 * Lists six workflow role types, each with a display Name and a short text KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Maintainer
{
    public enum WorkFlowRoleType
    {
        /// <summary>
        /// AnyRole and the last member, Any, are separate members with the keys AnyRole and Any, so
        /// a string comparison must not treat them as one.
        /// </summary>
        [EnumValueData(Name = "Any Role", KeyValue = "AnyRole")]
        AnyRole,

        /// <summary>
        /// NotApplicable is keyed by the abbreviation NA. Each of the other members uses its member
        /// name as its key.
        /// </summary>
        [EnumValueData(Name = "Not Applicable", KeyValue = "NA")]
        NotApplicable,
        [EnumValueData(Name = "Ship Sure", KeyValue = "ShipSure")]
        ShipSure,
        [EnumValueData(Name = "Workflow Starter", KeyValue = "WorkflowStarter")]
        WorkflowStarter,
        [EnumValueData(Name = "Committee Role", KeyValue = "CommitteeRole")]
        CommitteeRole,
        [EnumValueData(Name = "Any", KeyValue = "Any")]
        Any
    }
}
