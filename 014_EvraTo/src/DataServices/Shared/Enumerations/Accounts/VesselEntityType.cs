/*
 * Lists 29 kinds of vessel-related entity, each tagged with EnumValueData whose Name is the
 * identifier split into words and whose KeyValue repeats the identifier. No explicit numbers are
 * given, so each member's value is its position from 0, Vessel through VesselEntity at 28. Several
 * members differ only in letter case or wording from others, yet each is a separate member with
 * its own number and key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Vessel Entity Type.
    /// </summary>
    public enum VesselEntityType
    {
        /// <summary>
        /// First member, so Vessel is 0 and is what default(VesselEntityType) yields.
        /// </summary>
        [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
        Vessel,

        [EnumValueData(Name = "Ship", KeyValue = "Ship")]
        Ship,

        [EnumValueData(Name = "Consolidated Unit", KeyValue = "ConsolidatedUnit")]
        ConsolidatedUnit,

        /// <summary>
        /// ENTITY (3) and Entity (13) differ only in case; they are distinct members whose
        /// KeyValues also differ only in case.
        /// </summary>
        [EnumValueData(Name = "ENTITY", KeyValue = "ENTITY")]
        ENTITY,

        /// <summary>
        /// VESSEL (4) is a separate member from Vessel (0); their keys match only if compared
        /// without case.
        /// </summary>
        [EnumValueData(Name = "VESSEL", KeyValue = "VESSEL")]
        VESSEL,

        [EnumValueData(Name = "Company", KeyValue = "Company")]
        Company,

        [EnumValueData(Name = "Accounting Company", KeyValue = "AccountingCompany")]
        AccountingCompany,

        [EnumValueData(Name = "For Entity", KeyValue = "ForEntity")]
        ForEntity,

        [EnumValueData(Name = "V Chat", KeyValue = "VChat")]
        VChat,

        [EnumValueData(Name = "Owner Ap Closing", KeyValue = "OwnerApClosing")]
        OwnerApClosing,

        [EnumValueData(Name = "Crew", KeyValue = "Crew")]
        Crew,

        [EnumValueData(Name = "Accounts Payable", KeyValue = "AccountsPayable")]
        AccountsPayable,

        [EnumValueData(Name = "Invoice Accounting Company", KeyValue = "InvoiceAccountingCompany")]
        InvoiceAccountingCompany,

        /// <summary>
        /// Entity sits at 13, well after ENTITY at 3, so the two cannot be told apart by number
        /// order alone.
        /// </summary>
        [EnumValueData(Name = "Entity", KeyValue = "Entity")]
        Entity,

        [EnumValueData(Name = "PO", KeyValue = "PO")]
        PO,

        [EnumValueData(Name = "Invoice", KeyValue = "Invoice")]
        Invoice,

        [EnumValueData(Name = "Owner", KeyValue = "Owner")]
        Owner,

        [EnumValueData(Name = "Group", KeyValue = "Group")]
        Group,

        [EnumValueData(Name = "Vessels Only", KeyValue = "VesselsOnly")]
        VesselsOnly,

        [EnumValueData(Name = "Client", KeyValue = "Client")]
        Client,

        [EnumValueData(Name = "Internal Only", KeyValue = "InternalOnly")]
        InternalOnly,

        [EnumValueData(Name = "Account", KeyValue = "Account")]
        Account,

        [EnumValueData(Name = "Operating", KeyValue = "Operating")]
        Operating,

        [EnumValueData(Name = "Vsl", KeyValue = "Vsl")]
        Vsl,

        [EnumValueData(Name = "Fleet", KeyValue = "Fleet")]
        Fleet,

        [EnumValueData(Name = "Operational", KeyValue = "Operational")]
        Operational,

        /// <summary>
        /// The identifier keeps its underscore in KeyValue, while Name replaces it with a space,
        /// giving "Account Company".
        /// </summary>
        [EnumValueData(Name = "Account Company", KeyValue = "Account_Company")]
        Account_Company,

        [EnumValueData(Name = "Controller", KeyValue = "Controller")]
        Controller,

        /// <summary>
        /// Last member, value 28; new members are best added after it so earlier numbers stay
        /// fixed.
        /// </summary>
        [EnumValueData(Name = "Vessel Entity", KeyValue = "VesselEntity")]
        VesselEntity
    }
}
