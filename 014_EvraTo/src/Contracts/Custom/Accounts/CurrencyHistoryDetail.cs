using System;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// One currency rate entry that takes effect from CrhDateEffective, with its create, update and
    /// authorise audit fields.
    /// </summary>
    public class CurrencyHistoryDetail
    {
        #region Properties

        /// <summary>
        /// CRH_Admin:This is provided in case there's a need to differentiate between administratorial and function based operations. In practice we have a restricted form allowing only administrators to change function or general base currency. It's also possible to set this restriction in the properties
        /// </summary>
        public System.Nullable<bool> CrhAuthorised { get; set; }

        /// <summary>
        /// CRH_AuthBy
        /// </summary>
        public string CrhAuthorisedBy { get; set; }

        /// <summary>
        /// CRH_AuthByRoleIdentifier
        /// </summary>
        public string CrhAuthorisedByRoleIdentifier { get; set; }

        /// <summary>
        /// CRH_AuthOn
        /// </summary>
        public System.Nullable<System.DateTime> CrhAuthorisedOn { get; set; }

        /// <summary>
        /// CRH_UpdateBy
        /// </summary>
        public UserDetail UserDetailCreator { get; set; } 

        /// <summary>
        /// ROL_RoleIdentifier
        /// </summary>
        public RoleDetail Role_ { get; set; } 

        /// <summary>
        /// CRH_CreateBy
        /// </summary>
        public string CrhCreatedBy { get; set; }

        /// <summary>
        /// CRH_CreateByRoleIdentifier
        /// </summary>
        public string CrhCreatedByRoleIdentifier { get; set; }

        /// <summary>
        /// CRH_CreateOn
        /// </summary>
        public System.Nullable<System.DateTime> CrhCreatedOn { get; set; }

        /// <summary>
        /// CRH_Date
        /// </summary>
        public System.DateTime CrhDateEffective { get; set; }

        /// <summary>
        /// CRH_CrhId
        /// </summary>
        public string CrhId { get; set; }

        /// <summary>
        /// CRH_ClosingEntry:Check if closing rate or yearly closing rate was defined
        /// </summary>
        public System.Nullable<bool> CrhIsClosingEntry { get; set; }

        /// <summary>
        /// CRH_Rate: Rate of common currency vs functional currency
        /// </summary>
        public System.Nullable<float> CrhRate { get; set; }

        /// <summary>
        /// CRH_UpdateBy
        /// </summary>
        public string CrhUpdatedBy { get; set; }

        /// <summary>
        /// CRH_UpdateByRoleIdentifier
        /// </summary>
        public string CrhUpdatedByRoleIdentifier { get; set; }

        /// <summary>
        /// CRH_UpdateOn
        /// </summary>
        public System.DateTime CrhUpdatedOn { get; set; }

        /// <summary>
        /// CRH_CurId:Primary Key, Foreign Key
        /// </summary>
        public string CurId { get; set; }
         
        #endregion
    }

}
