/*
 * Lists the categories counted in defect statistics. Here Layover and Drydock key on their own
 * names, while in DefectSiteType the same members key on codes.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum DefectStatistics
    {
        [EnumValueData(Name = "Gurantee Claim", KeyValue = "GuranteeClaim")]
        GuranteeClaim,
        [EnumValueData(Name = "Damage Form", KeyValue = "DamageForm")]
        DamageForm,
        [EnumValueData(Name = "Layover", KeyValue = "Layover")]
        Layover,
        [EnumValueData(Name = "Drydock", KeyValue = "Drydock")]
        Drydock,
        /// <summary>
        /// The Name wording differs from the key, so this member cannot be found by converting its
        /// Name into the key.
        /// </summary>
        [EnumValueData(Name = "Awaiting COC Approval", KeyValue = "CocPending")]
        CocPending,
        [EnumValueData(Name = "Approved COC", KeyValue = "CocApproved")]
        CocApproved
    }
}
