using System;

namespace EvraTo.Framework.Common.Model.Marine.DaughterCraft
{
    /// <summary>
    /// Current assignment of a daughter craft. CraftId holds the craft's vessel key, and
    /// AssignedToId holds the key of the vessel it is assigned to. StartDate is nullable, so an
    /// assignment without a start date stays null. DcmId is the key of the DCM row.
    /// </summary>
    public class DaughterCraftDetailsResponse
    {
        /// <summary>
        /// Get/Set Craft Name of VesselId= CraftId
        /// </summary>
        public string CraftName { get; set; }

        /// <summary>
        /// Get/Set Craft PKID VesselId=CraftId
        /// </summary>
        public string CraftId { get; set; }

        /// <summary>
        /// Get/Set AssignedTo Name (Vessel Name)
        /// </summary>
        public string AssignedToName { get; set; }

        /// <summary>
        /// Get/Set AssignedTo PKID
        /// </summary>
        public string AssignedToId { get; set; }

        /// <summary>
        /// Get/Set Start date of Movement
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Get/Set Assignemnt Type Id (CMN_LookupKeyValue VLkId)
        /// </summary>
        public string AssignnemtTypeId { get; set; }

        /// <summary>
        /// Get/Set VlkCategoryName
        /// </summary>
        public string AssignmentType { get; set; }

        /// <summary>
        /// Get/Set the Vessel type
        /// </summary>
        public string VesselType { get; set; }

        /// <summary>
        /// Get/Set PK Id of DCM table
        /// </summary>
        public string DcmId { get; set; }
    }
}
