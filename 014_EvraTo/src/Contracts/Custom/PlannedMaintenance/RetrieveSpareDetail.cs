/*
 * Holds one spare item record as settable properties with no logic: its references, drawing
 * position, owning component and deletion stamp.
 */
using System;


namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RetrieveSpareDetail
    {
        public string VivId { get; set; }

        public string VesselInventoryName { get; set; }

        public string MakerReferenceNumber { get; set; }

        public string PlateSheetNumber { get; set; }

        public string DrawingPosition { get; set; }

        /// <summary>
        /// This is nullable, unlike DeletedOn in RetrieveComponentDetail and RetrieveJobDetail, so
        /// a missing deletion time stays null.
        /// </summary>
        public System.Nullable<System.DateTime> DeletedOn { get; set; }

        public string DeletedBy { get; set; }

        public string ComponentName { get; set; }

        /// <summary>
        /// Nullable, so an absent count stays distinct from a count of zero.
        /// </summary>
        public System.Nullable<int> RemainingOnBoard { get; set; }

        public string ComponentId { get; set; }
    }
}
