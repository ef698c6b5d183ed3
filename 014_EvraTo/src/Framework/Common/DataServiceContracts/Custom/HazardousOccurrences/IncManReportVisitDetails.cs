using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// Visit record of a hazardous occurrence report. Nullable members stay null when a value was
    /// never recorded, so callers must check before use.
    /// </summary>
    public class IncManReportVisitDetails
    {
        /// <summary>
        /// Describes hazardous occurrences reported id.
        /// </summary>
        public string ImrId { get; set; }
        /// <summary>
        /// Describes hazardous occurrences reported visit id.
        /// </summary>
        public string ImvId { get; set; }
        /// <summary>
        /// Describes hazardous occurrences reported visit number.
        /// </summary>
        public short? ImvVisitNo { get; set; }
        /// <summary>
        /// Describes hazardous occurrences reported visit date.
        /// </summary>
        public DateTime? ImvVisitOn { get; set; }
        /// <summary>
        /// Represents whether the user has deleted or not
        /// </summary>
        public bool? ImvDeleted { get; set; }
        /// <summary>
        /// Represents who has modified the changes in database
        /// </summary>
        public string ImvUpdateBy { get; set; }
        /// <summary>
        /// Date when data is updated
        /// </summary>
        public DateTime? ImvUpdatedOn { get; set; }
        /// <summary>
        /// Report entity this visit belongs to, linked through ImrId.
        /// </summary>
        public IncManReportEntity IncManReport { get; set; }
        /// <summary>
        /// Row identifier kept apart from the string key ImvId.
        /// </summary>
        public Guid Rowguid { get; set; }
        /// <summary>
        /// When true, the change is meant to be saved without an automatic audit entry.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
    }
}
