using System;

namespace EvraTo.Framework.Common.Model.Marine.DaughterCraft
{
    /// <summary>
    /// One movement in a craft's assignment history. It repeats the fields of
    /// DaughterCraftDetailsResponse and adds the end date, reason, remarks and who made the change.
    /// EndDate is nullable, so a movement without an end date reads null. UpdatedBy holds the user
    /// key and UpdatedByName the display name. RoleIdentifier and RoleName form the same kind of
    /// pair for the role, and VlkIdReason and Reason pair a lookup key with its text.
    /// </summary>
    public class DaughterCraftMovementDetailsResponse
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
        /// Get/Set End Date
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Get/Set the UpdatedBy
        /// </summary>
        public string UpdatedBy { get; set; }

        /// <summary>
        /// Get/Set the Updated On
        /// </summary>
        public DateTime? UpdatedOn { get; set; }

        /// <summary>
        /// Get/Set Updated By Name
        /// </summary>
        public string UpdatedByName { get; set; }

        /// <summary>
        /// Get/Set vlk ID Reason
        /// </summary>
        public string VlkIdReason { get; set; }

        /// <summary>
        /// Get/Set Reason
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// Get/Set Remarks
        /// </summary>
        public string Remarks { get; set; }

        /// <summary>
        /// Get/Set Role Id
        /// </summary>
        public string RoleIdentifier { get; set; }

        /// <summary>
        /// Get/Set Role Name
        /// </summary>
        public string RoleName { get; set; }
    }
}
