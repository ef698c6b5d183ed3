/*
 * Lists memo recipient types, numbered 0 to 20 in declaration order with no Flags attribute, so
 * each value names exactly one type. Each KeyValue equals its identifier, and Name splits that
 * identifier into words.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Memo Recipient Type.
    /// </summary>
    public enum MemoRecipientType
    {
        /// <summary>
        /// Other is 0, so an unassigned recipient type reads as Other.
        /// </summary>
        [EnumValueData(Name = "Other", KeyValue = "Other")]
        Other,

        /// <summary>
        /// A split comes before a capital that starts a lowercase run, so AGAandCrewDifference
        /// becomes "AG Aand Crew Difference".
        /// </summary>
        [EnumValueData(Name = "AG Aand Crew Difference", KeyValue = "AGAandCrewDifference")]
        AGAandCrewDifference,

        [EnumValueData(Name = "Sub Case Owner", KeyValue = "SubCaseOwner")]
        SubCaseOwner,

        [EnumValueData(Name = "Case Owner", KeyValue = "CaseOwner")]
        CaseOwner,

        [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
        Vessel,

        [EnumValueData(Name = "Master", KeyValue = "Master")]
        Master,

        [EnumValueData(Name = "PIC", KeyValue = "PIC")]
        PIC,

        [EnumValueData(Name = "Supplier", KeyValue = "Supplier")]
        Supplier,

        [EnumValueData(Name = "Crew", KeyValue = "Crew")]
        Crew,

        [EnumValueData(Name = "Chief Engineer", KeyValue = "ChiefEngineer")]
        ChiefEngineer,

        [EnumValueData(Name = "Invalid Vat", KeyValue = "InvalidVat")]
        InvalidVat,

        [EnumValueData(Name = "User", KeyValue = "User")]
        User,

        [EnumValueData(Name = "Accounts", KeyValue = "Accounts")]
        Accounts,

        [EnumValueData(Name = "Boc", KeyValue = "Boc")]
        Boc,

        [EnumValueData(Name = "Ceo", KeyValue = "Ceo")]
        Ceo,

        [EnumValueData(Name = "Coy Admin", KeyValue = "CoyAdmin")]
        CoyAdmin,

        /// <summary>
        /// Co (16), Com (17) and Cop (18) have keys that begin alike, so only a whole-string
        /// comparison tells them apart.
        /// </summary>
        [EnumValueData(Name = "Co", KeyValue = "Co")]
        Co,

        [EnumValueData(Name = "Com", KeyValue = "Com")]
        Com,

        [EnumValueData(Name = "Cop", KeyValue = "Cop")]
        Cop,

        /// <summary>
        /// FundReq_Creator keeps its underscore in KeyValue but shows a space in Name, "Fund Req
        /// Creator".
        /// </summary>
        [EnumValueData(Name = "Fund Req Creator", KeyValue = "FundReq_Creator")]
        FundReq_Creator,

        [EnumValueData(Name = "Individual", KeyValue = "Individual")]
        Individual
    }
}
