/*
 * Holds four enums for the e-permit maintainer: sections, attributes, statuses and roles. Most
 * EnumValueData keys are fixed SYST codes, while Draft and AnyRole use plain words as keys.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// Six sections with implicit values 0 to 5. Acceptance's key does not continue the consecutive
    /// codes of the five before it.
    /// </summary>
    public enum EPermitMaintainerSection
    {
        [EnumValueData(Name = "Permit Details", KeyValue = "SYST00000332")]
        PermitDetails,
        [EnumValueData(Name = "Authorisation Master", KeyValue = "SYST00000333")]
        AuthorisationMaster,
        [EnumValueData(Name = "Office Approval", KeyValue = "SYST00000334")]
        OfficeApproval,
        [EnumValueData(Name = "During Work Check", KeyValue = "SYST00000335")]
        DuringWorkCheck,
        [EnumValueData(Name = "Permit Closure", KeyValue = "SYST00000336")]
        PermitClosure,
        [EnumValueData(Name = "Acceptance", KeyValue = "SYST00000468")]
        Acceptance
    }

    /// <summary>
    /// This enum has a single member, so its only value is 0.
    /// </summary>
    public enum EPermitMaintainerAttribute
    {
        [EnumValueData(Name = "Is Crew List Required", KeyValue = "SYST00000337")]
        IsCrewListRequired,
    }

    /// <summary>
    /// Three statuses with implicit values 0 to 2, so Active is the default value.
    /// </summary>
    public enum EPermitMaintainerStatus
    {
        [EnumValueData(Name = "Active", KeyValue = "SYST00000338")]
        Active,
        [EnumValueData(Name = "InActive", KeyValue = "SYST00000339")]
        InActive,

        [EnumValueData(Name = "Draft", KeyValue = "Draft")]
        Draft
    }

    /// <summary>
    /// This enum has a single member, so AnyRole is value 0 and the default.
    /// </summary>
    public enum EPermitRole
    {
        [EnumValueData(Name = "Any Role", KeyValue = "AnyRole")]
        AnyRole,
    }
}
