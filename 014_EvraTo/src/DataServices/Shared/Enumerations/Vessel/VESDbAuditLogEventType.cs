using System;
using System.ComponentModel.DataAnnotations;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// IMPORTANT :  
    /// Keep the below fields in all EnumValueDataAttribute in sync with LookupCode_Value table.
    /// --> The KeyValue need to be the same as LookupCodeValueID in the LookupCode_Value table
    /// --> The name you can change as per your naming convension. Changing the names will NOT have an impact in the database
    /// --> If you are adding your value extensively please use the above to ensure that the values are in sync. 
    /// </summary>
    public enum VESDbAuditLogEventType
    {
        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "Create Database", KeyValue = "SYST00000011")]
        CreateDatabase,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "Database Restored", KeyValue = "SYST00000012")]
        DatabaseRestored,
        
        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "Data Insert / Update", KeyValue = "SYST00000013")]
        DataInsertUpdate,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "Database Backup", KeyValue = "SYST00000014")]
        DatabaseBackup,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "Exception Occured", KeyValue = "SYST00000015")]
        ExceptionOccured
    }
}
