/*
 * Lists crew employment categories, each tagged with EnumValueData whose KeyValue equals the
 * identifier and whose Name spaces it out, as AddOn becomes Add On. With no explicit values, the
 * members are numbered 0 to 41 in declaration order, Payroll first and Contract last. Several
 * members overlap in wording, such as Direct, DirectHire and DirectEmployment, but each keeps its
 * own key and number.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew Employment Type.
    /// </summary>
    public enum CrewEmploymentType
    {
        /// <summary>
        /// Payroll is 0, so default(CrewEmploymentType) and any unset field of this type read as
        /// Payroll.
        /// </summary>
        [EnumValueData(Name = "Payroll", KeyValue = "Payroll")]
        Payroll,

        [EnumValueData(Name = "Managed", KeyValue = "Managed")]
        Managed,

        /// <summary>
        /// Temporary is 2 here, while CrewPlanningStatus has its own Temporary member with the same
        /// key string but the value 151.
        /// </summary>
        [EnumValueData(Name = "Temporary", KeyValue = "Temporary")]
        Temporary,

        [EnumValueData(Name = "Permanent", KeyValue = "Permanent")]
        Permanent,

        [EnumValueData(Name = "Add On", KeyValue = "AddOn")]
        AddOn,

        [EnumValueData(Name = "Temp Relief", KeyValue = "TempRelief")]
        TempRelief,

        [EnumValueData(Name = "Direct Hire", KeyValue = "DirectHire")]
        DirectHire,

        /// <summary>
        /// The Name splits only before Operated, so it reads CM Operated with the leading capitals
        /// kept together.
        /// </summary>
        [EnumValueData(Name = "CM Operated", KeyValue = "CMOperated")]
        CMOperated,

        [EnumValueData(Name = "Both", KeyValue = "Both")]
        Both,

        [EnumValueData(Name = "Previously Employed", KeyValue = "PreviouslyEmployed")]
        PreviouslyEmployed,

        [EnumValueData(Name = "New To System", KeyValue = "NewToSystem")]
        NewToSystem,

        [EnumValueData(Name = "Passed Recently", KeyValue = "PassedRecently")]
        PassedRecently,

        [EnumValueData(Name = "Supplier", KeyValue = "Supplier")]
        Supplier,

        /// <summary>
        /// Offsigner (13) has a lower-case s in both its Name and its key. OnSigner (21) has the
        /// Name On Signer and a capital S in its key.
        /// </summary>
        [EnumValueData(Name = "Offsigner", KeyValue = "Offsigner")]
        Offsigner,

        [EnumValueData(Name = "Company", KeyValue = "Company")]
        Company,

        [EnumValueData(Name = "Maduro", KeyValue = "Maduro")]
        Maduro,

        [EnumValueData(Name = "Former", KeyValue = "Former")]
        Former,

        [EnumValueData(Name = "Vendor", KeyValue = "Vendor")]
        Vendor,

        [EnumValueData(Name = "Contractor", KeyValue = "Contractor")]
        Contractor,

        [EnumValueData(Name = "Employee", KeyValue = "Employee")]
        Employee,

        [EnumValueData(Name = "Group", KeyValue = "Group")]
        Group,

        [EnumValueData(Name = "On Signer", KeyValue = "OnSigner")]
        OnSigner,

        [EnumValueData(Name = "Mobilising", KeyValue = "Mobilising")]
        Mobilising,

        [EnumValueData(Name = "Needs To Be On Signer", KeyValue = "NeedsToBeOnSigner")]
        NeedsToBeOnSigner,

        /// <summary>
        /// Supply (24), Supplier (12) and SelfSupply (28) are separate members with separate keys.
        /// </summary>
        [EnumValueData(Name = "Supply", KeyValue = "Supply")]
        Supply,

        /// <summary>
        /// Direct (25), DirectHire (6) and DirectEmployment (32) are three distinct values.
        /// Likewise ThirdParty (26) and ThirdPartyAgent (33) do not share a key.
        /// </summary>
        [EnumValueData(Name = "Direct", KeyValue = "Direct")]
        Direct,

        [EnumValueData(Name = "Third Party", KeyValue = "ThirdParty")]
        ThirdParty,

        [EnumValueData(Name = "Employer", KeyValue = "Employer")]
        Employer,

        [EnumValueData(Name = "Self Supply", KeyValue = "SelfSupply")]
        SelfSupply,

        [EnumValueData(Name = "Agency", KeyValue = "Agency")]
        Agency,

        [EnumValueData(Name = "Experience", KeyValue = "Experience")]
        Experience,

        [EnumValueData(Name = "New Hire", KeyValue = "NewHire")]
        NewHire,

        [EnumValueData(Name = "Direct Employment", KeyValue = "DirectEmployment")]
        DirectEmployment,

        [EnumValueData(Name = "Third Party Agent", KeyValue = "ThirdPartyAgent")]
        ThirdPartyAgent,

        [EnumValueData(Name = "Sineline", KeyValue = "Sineline")]
        Sineline,

        [EnumValueData(Name = "Relief", KeyValue = "Relief")]
        Relief,

        [EnumValueData(Name = "Owner", KeyValue = "Owner")]
        Owner,

        [EnumValueData(Name = "Pro Forma", KeyValue = "ProForma")]
        ProForma,

        /// <summary>
        /// SPOT keeps upper case in both its Name and its key, so a case-sensitive key match needs
        /// SPOT, not Spot.
        /// </summary>
        [EnumValueData(Name = "SPOT", KeyValue = "SPOT")]
        SPOT,

        [EnumValueData(Name = "Office", KeyValue = "Office")]
        Office,

        [EnumValueData(Name = "Casual", KeyValue = "Casual")]
        Casual,

        /// <summary>
        /// Contract is last at 41. Appending after it keeps earlier numbers, while inserting
        /// anywhere above it shifts every later member up by one.
        /// </summary>
        [EnumValueData(Name = "Contract", KeyValue = "Contract")]
        Contract
    }
}
