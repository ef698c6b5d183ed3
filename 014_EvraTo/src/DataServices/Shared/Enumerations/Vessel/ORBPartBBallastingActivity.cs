using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// These enums holds all the possible values for ORB - PART B Ballasting Activity
    /// Key,Value pair of value as the description of each type of activity

    /// </summary>   
    public enum ORBPartBBallastingActivity
    {
        /// <summary>
        /// This enum uses codes GLAS00000229 to GLAS00000232, in the same order as the members.
        /// </summary>
        [EnumValueData(Name = "Ballasting Of Dedicated Clean Ballast Tanks (CBT Tankers Only) Details", KeyValue = "GLAS00000229")]
        BallastingOfDedicatedCleanBallastTanksDetails,
        [EnumValueData(Name = "Cleaning", KeyValue = "GLAS00000230")]
        Cleaning,

        [EnumValueData(Name = "Valves Seperating", KeyValue = "GLAS00000231")]
        ValvesSeperating,

        [EnumValueData(Name = "Additional Ballast Water", KeyValue = "GLAS00000232")]
        AdditionalBallastWater

    }

}
