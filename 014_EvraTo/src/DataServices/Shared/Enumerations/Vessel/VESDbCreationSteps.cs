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
    public enum VESDbCreationSteps
    {
        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "Database restored & global data copy started", KeyValue = "Step1")]
        Step1,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "Global data copy completed & common data copy started", KeyValue = "Step2")]
        Step2,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "Common data copy completed & vessel ID wise data copy started", KeyValue = "Step3")]
        Step3,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "Vessel ID wise data copy completed & reference table data copy started", KeyValue = "Step4")]
        Step4,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "Reference table data copy completed & user table data creation started", KeyValue = "Step5")]
        Step5,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "User table data creation completed & counter table data update started", KeyValue = "Step6")]
        Step6,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "Counter table data update completed", KeyValue = "Step7")]
        Step7,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "Copying Planned maintenance data for tables with vessel ID started", KeyValue = "Step8")]
        Step8,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "Copying Planned maintenance data for tables with vessel ID completed & copying planned maintenance data for reference tables started", KeyValue = "Step9")]
        Step9,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "Copying planned maintenance data for reference tables completed", KeyValue = "Step10")]
        Step10,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "Database backup completed", KeyValue = "Step11")]
        Step11,
        [EnumValueDataAttribute(Name = "Started", KeyValue = "Started")]
        Started,
        [EnumValueDataAttribute(Name = "Global Data Inserted", KeyValue = "GlobalDataInserted")]
        GlobalDataInserted,
        [EnumValueDataAttribute(Name = "Common Data Inserted", KeyValue = "CommonDataInserted")]
        CommonDataInserted,
        [EnumValueDataAttribute(Name = "This Vessel Data Inserted", KeyValue = "ThisVesselDataInserted")]
        ThisVesselDataInserted,
        [EnumValueDataAttribute(Name = "Vessel Specific Data Inserted", KeyValue = "VesselSpecificDataInserted")]
        VesselSpecificDataInserted,
        [EnumValueDataAttribute(Name = "User Data Inserted", KeyValue = "UserDataInserted")]
        UserDataInserted,
        [EnumValueDataAttribute(Name = "Counter Updated", KeyValue = "CounterUpdated")]
        CounterUpdated,
        [EnumValueDataAttribute(Name = "Reference Vessel Data Started", KeyValue = "ReferenceVesselDataStarted")]
        ReferenceVesselDataStarted,
        [EnumValueDataAttribute(Name = "Reference Vessel Data Inserted", KeyValue = "ReferenceVesselDataInserted")]
        ReferenceVesselDataInserted,
        [EnumValueDataAttribute(Name = "Reference Vessel All Data Inserted", KeyValue = "ReferenceVesselAllDataInserted")]
        ReferenceVesselAllDataInserted,
        [EnumValueDataAttribute(Name = "Finished", KeyValue = "Finished")]
        Finished
    }
}
