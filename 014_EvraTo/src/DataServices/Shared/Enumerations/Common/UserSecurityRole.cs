/*
 * Defines the user security roles as an enumeration and tags each member with an EnumValueData
 * attribute that pairs a spaced display Name with a KeyValue equal to the member's identifier. No
 * values are assigned explicitly, so each member's underlying integer is its zero-based position
 * in the declaration, from BaseDirector at 0 to FleetTechnicalManager at 24.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// Inserting, removing or reordering members shifts the integer of every member after that
    /// point, so any stored or compared numeric role value would then resolve to a different role.
    /// Appending at the end keeps the existing numbers.
    /// </summary>
    public enum UserSecurityRole
    {
        [EnumValueData(Name = "Base Director", KeyValue = "BaseDirector")]
        BaseDirector,

        [EnumValueData(Name = "Purchaser", KeyValue = "Purchaser")]
        Purchaser,

        [EnumValueData(Name = "Accounting", KeyValue = "Accounting")]
        Accounting,

        [EnumValueData(Name = "Expert", KeyValue = "Expert")]
        Expert,

        [EnumValueData(Name = "Human Resource", KeyValue = "HumanResource")]
        HumanResource,

        [EnumValueData(Name = "Head Office", KeyValue = "HeadOffice")]
        HeadOffice,

        /// <summary>
        /// Administrator (6) and Admin (17) are separate members with separate KeyValues, so a
        /// check against one does not cover the other.
        /// </summary>
        [EnumValueData(Name = "Administrator", KeyValue = "Administrator")]
        Administrator,

        [EnumValueData(Name = "HQ Crewing", KeyValue = "HQCrewing")]
        HQCrewing,

        [EnumValueData(Name = "Chief Officer", KeyValue = "ChiefOfficer")]
        ChiefOfficer,

        [EnumValueData(Name = "Cadet", KeyValue = "Cadet")]
        Cadet,

        [EnumValueData(Name = "Hd Console User", KeyValue = "HdConsoleUser")]
        HdConsoleUser,

        /// <summary>
        /// The purchasing authority levels are declared from Level5 down to Level1, so Level5 gets
        /// 11 and Level1 gets 15. Their numeric order runs opposite to the level number.
        /// </summary>
        [EnumValueData(Name = "User Purchasing Auth Level5 Po Supplier", KeyValue = "UserPurchasingAuthLevel5PoSupplier")]
        UserPurchasingAuthLevel5PoSupplier,

        [EnumValueData(Name = "User Purchasing Auth Level4 Po Supplier", KeyValue = "UserPurchasingAuthLevel4PoSupplier")]
        UserPurchasingAuthLevel4PoSupplier,

        [EnumValueData(Name = "User Purchasing Auth Level3 Po Supplier", KeyValue = "UserPurchasingAuthLevel3PoSupplier")]
        UserPurchasingAuthLevel3PoSupplier,

        [EnumValueData(Name = "User Purchasing Auth Level2 Po Supplier", KeyValue = "UserPurchasingAuthLevel2PoSupplier")]
        UserPurchasingAuthLevel2PoSupplier,

        [EnumValueData(Name = "User Purchasing Auth Level1 Po Supplier", KeyValue = "UserPurchasingAuthLevel1PoSupplier")]
        UserPurchasingAuthLevel1PoSupplier,

        [EnumValueData(Name = "Purchasing Manager", KeyValue = "PurchasingManager")]
        PurchasingManager,

        [EnumValueData(Name = "Admin", KeyValue = "Admin")]
        Admin,

        [EnumValueData(Name = "Buyer", KeyValue = "Buyer")]
        Buyer,

        [EnumValueData(Name = "Marine Personnel", KeyValue = "MarinePersonnel")]
        MarinePersonnel,

        [EnumValueData(Name = "Superintendent", KeyValue = "Superintendent")]
        Superintendent,

        [EnumValueData(Name = "Head Of Department", KeyValue = "HeadOfDepartment")]
        HeadOfDepartment,

        [EnumValueData(Name = "Tech Superintendent", KeyValue = "TechSuperintendent")]
        TechSuperintendent,

        [EnumValueData(Name = "Fleet Manager", KeyValue = "FleetManager")]
        FleetManager,

        /// <summary>
        /// This last member, at value 24, has no trailing comma, so appending a member after it
        /// needs one added here.
        /// </summary>
        [EnumValueData(Name = "Fleet Technical Manager", KeyValue = "FleetTechnicalManager")]
        FleetTechnicalManager
    }
}
