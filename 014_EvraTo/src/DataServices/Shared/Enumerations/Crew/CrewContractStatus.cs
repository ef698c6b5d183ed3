/*
 * Lists the stages of a crew contract. Keys are text codes equal to the member names, not numbers,
 * and since no numbers are assigned, values run 0 to 25 in declaration order, with Draft at 0 as
 * the default of an unset field.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The status of a crew member's contract, from offer through signing to departure; the
    /// key is the contract's status id.
    /// </summary>
    public enum CrewContractStatus
    {
        [EnumValueData(Name = "Draft", KeyValue = "Draft")]
        Draft,

        [EnumValueData(Name = "Offered", KeyValue = "Offered")]
        Offered,

        [EnumValueData(Name = "Approved", KeyValue = "Approved")]
        Approved,

        [EnumValueData(Name = "Vessel Approved", KeyValue = "VesselApproved")]
        VesselApproved,

        /// <summary>
        /// The Crew_ members keep the underscore in the key, while the display name replaces it
        /// with a space and splits the words.
        /// </summary>
        [EnumValueData(Name = "Crew Contract To Be Prepared", KeyValue = "Crew_ContractToBePrepared")]
        Crew_ContractToBePrepared,

        [EnumValueData(Name = "Crew Contract Prepared", KeyValue = "Crew_ContractPrepared")]
        Crew_ContractPrepared,

        [EnumValueData(Name = "Crew Contract Approval Delegated", KeyValue = "Crew_ContractApprovalDelegated")]
        Crew_ContractApprovalDelegated,

        [EnumValueData(Name = "Crew Contract Fully Approved", KeyValue = "Crew_ContractFullyApproved")]
        Crew_ContractFullyApproved,

        [EnumValueData(Name = "Crew Contract Revision Requested", KeyValue = "Crew_ContractRevisionRequested")]
        Crew_ContractRevisionRequested,

        [EnumValueData(Name = "Crew Contract Signed By Crew Manager", KeyValue = "Crew_ContractSignedByCrewManager")]
        Crew_ContractSignedByCrewManager,

        [EnumValueData(Name = "Ready To Sign", KeyValue = "ReadyToSign")]
        ReadyToSign,

        [EnumValueData(Name = "Send For Signature", KeyValue = "SendForSignature")]
        SendForSignature,

        /// <summary>
        /// The display name has a hyphen in "E-Signature" while the key has none.
        /// </summary>
        [EnumValueData(Name = "Sent For E-Signature", KeyValue = "SentForESignature")]
        SentForESignature,

        [EnumValueData(Name = "Sign", KeyValue = "Sign")]
        Sign,

        /// <summary>
        /// Signed (value 14) and SIGNED (value 25) have keys differing only in case, so a match
        /// that ignores case finds both.
        /// </summary>
        [EnumValueData(Name = "Signed", KeyValue = "Signed")]
        Signed,

        [EnumValueData(Name = "Signed Contract", KeyValue = "SignedContract")]
        SignedContract,

        [EnumValueData(Name = "Signed Contract Uploaded", KeyValue = "SignedContractUploaded")]
        SignedContractUploaded,

        [EnumValueData(Name = "Signed In Your Office", KeyValue = "SignedInYourOffice")]
        SignedInYourOffice,

        [EnumValueData(Name = "Signed Aboard", KeyValue = "SignedAboard")]
        SignedAboard,

        /// <summary>
        /// POSTPONED, like CLOSED below, is upper case in both name and key.
        /// </summary>
        [EnumValueData(Name = "POSTPONED", KeyValue = "POSTPONED")]
        POSTPONED,

        [EnumValueData(Name = "Void Contract", KeyValue = "VoidContract")]
        VoidContract,

        [EnumValueData(Name = "Signing Off", KeyValue = "SigningOff")]
        SigningOff,

        [EnumValueData(Name = "Depart", KeyValue = "Depart")]
        Depart,

        [EnumValueData(Name = "Annulment", KeyValue = "Annulment")]
        Annulment,

        [EnumValueData(Name = "CLOSED", KeyValue = "CLOSED")]
        CLOSED,

        /// <summary>
        /// SIGNED is last with value 25; statuses appended after it keep earlier numbers unchanged.
        /// </summary>
        [EnumValueData(Name = "SIGNED", KeyValue = "SIGNED")]
        SIGNED
    }
}
