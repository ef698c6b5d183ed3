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
    public enum VESDatabaseTypeEnum
    {
        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "Vessel Database", KeyValue = "SYST00000004")]
        VesselDatabase,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "Recreate db of Current Vessel SS Version", KeyValue = "SYST00000005")]
        RecreateDatabase,
        
        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "Database for PPM Builder", KeyValue = "SYST00000006")]
        DatabasePPMBuilder,
        [EnumValueDataAttribute(Name = "Marine No Portal", KeyValue = "MarineNoPortal")]
        MarineNoPortal,
        [EnumValueDataAttribute(Name = "PMS Builder", KeyValue = "PMSBuilder")]
        PMSBuilder,
        [EnumValueDataAttribute(Name = "Ppm PMS Library", KeyValue = "PpmPMSLibrary")]
        PpmPMSLibrary,
        [EnumValueDataAttribute(Name = "PMS Library", KeyValue = "PMSLibrary")]
        PMSLibrary,
        [EnumValueDataAttribute(Name = "Fleet DB", KeyValue = "FleetDB")]
        FleetDB,
        [EnumValueDataAttribute(Name = "Actual", KeyValue = "Actual")]
        Actual,
        [EnumValueDataAttribute(Name = "Database For PPM Builder", KeyValue = "DatabaseForPPMBuilder")]
        DatabaseForPPMBuilder,
        [EnumValueDataAttribute(Name = "Marine Pms Database", KeyValue = "MarinePmsDatabase")]
        MarinePmsDatabase
    }
}
