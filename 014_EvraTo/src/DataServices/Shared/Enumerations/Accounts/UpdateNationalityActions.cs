/*
 * Four choices for updating nationality, each with a spaced Name and a KeyValue equal to its
 * identifier. Numbers follow declaration order, from 0 to 3.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Update Nationality Actions.
    /// </summary>
    public enum UpdateNationalityActions
    {
        [EnumValueData(Name = "Update With Default Nationality", KeyValue = "UpdateWithDefaultNationality")]
        UpdateWithDefaultNationality,

        [EnumValueData(Name = "Retain Existing Nationality", KeyValue = "RetainExistingNationality")]
        RetainExistingNationality,

        /// <summary>
        /// Yes and No follow the two named actions, so they are numbered 2 and 3; adding a member
        /// above them would shift both numbers.
        /// </summary>
        [EnumValueData(Name = "Yes", KeyValue = "Yes")]
        Yes,

        [EnumValueData(Name = "No", KeyValue = "No")]
        No
    }
}
