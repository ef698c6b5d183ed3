/*
 * Holds one vessel entry of a port STS record: the vessel's name and IMO, activity type and date,
 * quantity, a deletion flag and attachment information.
 */
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PosPortSTSVesselDetail
    {
        public string PsdId { get; set; }
        public string PsfId { get; set; }
        public string VesId { get; set; }
        public string PsdVesselName { get; set; }
        public string PsdVesselIMO { get; set; }
        public string PlkIdActivityType { get; set; }
        public DateTime? PsdActivityDate { get; set; }
        public decimal? PsdQuantity { get; set; }
        /// <summary>
        /// PsdIsDeleted is a nullable bool, unlike the plain IsDeleted flags on the fuel correction
        /// classes, so null is a third state.
        /// </summary>
        public bool? PsdIsDeleted { get; set; }
        public int AttachmentCount { get; set; }
        /// <summary>
        /// AttachmentCount and HasAttachment are set independently, and nothing here keeps them in
        /// step.
        /// </summary>
        public bool HasAttachment { get; set; }
        public string ActivityName { get; set; }
        public Guid UniqueIdentifier { get; set; }
    }
}
