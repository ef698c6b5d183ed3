/*
 * Lists the kinds of change recorded against a vessel in its audit log. EnumValueData tags each
 * member with a readable Name and a KeyValue of the form GLAS followed by eight digits. No member
 * is given an explicit number, so each member's integer value is its position: VesselAdded is 0
 * and ManagementAuthorisationFreightLimitUpdated, the 33rd member, is 32. The key suffixes have
 * gaps, so a member's key cannot be worked out from its integer value.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common;

/// <summary>
/// Because the numbering is implicit, adding or reordering a member anywhere except after the last
/// one changes the integer value of every member that follows it.
/// </summary>
public enum VesselAuditLogEventType
{
    /// <summary>
    /// VesselAdded is value 0, which is also default(VesselAuditLogEventType), so an unassigned
    /// field of this type reads as VesselAdded.
    /// </summary>
    [EnumValueData(Name = "Vessel Added", KeyValue = "GLAS00000001")]
    VesselAdded,
    [EnumValueData(Name = "Vessel Name Updated", KeyValue = "GLAS00000002")]
    VesselNameUpdated,
    [EnumValueData(Name = "IMO Updated", KeyValue = "GLAS00000003")]
    IMOUpdated,
    [EnumValueData(Name = "Vessel Flag Updated", KeyValue = "GLAS00000004")]
    VesselFlagUpdated,
    [EnumValueData(Name = "Status Updated", KeyValue = "GLAS00000005")]
    StatusUpdated,
    [EnumValueData(Name = "Management Type Updated", KeyValue = "GLAS00000006")]
    ManagementTypeUpdated,
    [EnumValueData(Name = "Management Start Date Updated", KeyValue = "GLAS00000007")]
    ManagementStartDateUpdated,
    [EnumValueData(Name = "Management End Date Updated", KeyValue = "GLAS00000008")]
    ManagementEndDateUpdated,
    [EnumValueData(Name = "Management Owner Updated", KeyValue = "GLAS00000009")]
    ManagementOwnerUpdated,
    [EnumValueData(Name = "Management Beneficiary Owner Updated", KeyValue = "GLAS00000010")]
    ManagementBeneficiaryOwnerUpdated,
    [EnumValueData(Name = "Management Registered Owner Updated", KeyValue = "GLAS00000011")]
    ManagementRegisteredOwnerUpdated,
    [EnumValueData(Name = "Management Services Updated", KeyValue = "GLAS00000012")]
    ManagementServicesUpdated,
    [EnumValueData(Name = "Management Responsibilities Updated", KeyValue = "GLAS00000013")]
    ManagementResponsibilitiesUpdated,
    [EnumValueData(Name = "Management Authorisation Vessel Limit Updated", KeyValue = "GLAS00000014")]
    ManagementAuthorisationVesselLimitUpdated,
    [EnumValueData(Name = "Management Authorisation Office Limit Updated", KeyValue = "GLAS00000015")]
    ManagementAuthorisationOfficeLimitUpdated,
    [EnumValueData(Name = "Management Authorisation Level 1 Limit Updated", KeyValue = "GLAS00000016")]
    ManagementAuthorisationLevel1LimitUpdated,
    [EnumValueData(Name = "Management Authorisation Level 2 Limit Updated", KeyValue = "GLAS00000017")]
    ManagementAuthorisationLevel2LimitUpdated,
    [EnumValueData(Name = "Management Authorisation Level 3 Limit Updated", KeyValue = "GLAS00000018")]
    ManagementAuthorisationLevel3LimitUpdated,
    [EnumValueData(Name = "Insurance Details Updated", KeyValue = "GLAS00000019")]
    InsuranceDetailsUpdated,
    [EnumValueData(Name = "Edit Port Of Registry", KeyValue = "GLAS00000020")]
    EditPortOfRegistry,
    [EnumValueData(Name = "Edit Primary Class Society", KeyValue = "GLAS00000021")]
    EditPrimaryClassSociety,
    [EnumValueData(Name = "Edit Primary Class ID", KeyValue = "GLAS00000022")]
    EditPrimaryClassID,
    [EnumValueData(Name = "Edit IWS Intended", KeyValue = "GLAS00000023")]
    EditIWSIntended,
    /// <summary>
    /// A C# identifier cannot contain an ampersand, so the identifier EditPIClub drops the one in
    /// "P&amp;I", while the Name keeps it.
    /// </summary>
    [EnumValueData(Name = "Edit P&I Club", KeyValue = "GLAS00000024")]
    EditPIClub,
    /// <summary>
    /// Here the key suffixes jump from 24 to 31. AccountCurrencyAdded has value 24 but suffix 31,
    /// so from this member on the suffix runs seven ahead of the value (ManagementCancelled is 31
    /// with suffix 38), while earlier members run one ahead (EditPIClub is 23 with suffix 24).
    /// </summary>
    [EnumValueData(Name = "Onboard Crew Accounts Currency added", KeyValue = "GLAS00000031")]
    AccountCurrencyAdded,
    [EnumValueData(Name = "Onboard Crew Accounts Currency removed", KeyValue = "GLAS00000032")]
    AccountCurrencyRemoved,
    [EnumValueData(Name = "Management Effective Group Client Updated", KeyValue = "GLAS00000033")]
    ManagementEffectiveGroupClientUpdated,
    [EnumValueData(Name = "Non Trading Period Created", KeyValue = "GLAS00000034")]
    NonTradingPeriodCreated,
    [EnumValueData(Name = "Non Trading Period Updated", KeyValue = "GLAS00000035")]
    NonTradingPeriodUpdated,
    [EnumValueData(Name = "Non Trading Period Activated", KeyValue = "GLAS00000036")]
    NonTradingPeriodActivated,
    /// <summary>
    /// The Name keeps "&amp;" and the identifier spells it "And", so the Name text is not a
    /// spaced-out copy of the identifier here.
    /// </summary>
    [EnumValueData(Name = "Non Trading Period Deactivated & Closed", KeyValue = "GLAS00000037")]
    NonTradingPeriodDeactivatedAndClosed,
    [EnumValueData(Name = "Management Cancelled", KeyValue = "GLAS00000038")]
    ManagementCancelled,
    /// <summary>
    /// This is the last member, with value 32. Its key suffix 41 follows 38, a second gap. It has
    /// no trailing comma, so appending a member means adding a comma after it first.
    /// </summary>
    [EnumValueData(Name = "Management Authorisation Freight Limit Updated", KeyValue = "GLAS00000041")]
    ManagementAuthorisationFreightLimitUpdated
}
