/*
 * The full record of one break in passage, keyed by SpaId, PosId, VesId and SpbId, with nullable
 * from and to dates. Break type, off-hire type and activity type each come as an id plus display
 * text. It also carries attribute data rows and a linked defect and work order detail.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class LinketalteFenBreakInPassageDetail
    {
        public string SpaId { get; set; }

        public string PosId { get; set; }

        public string VesId { get; set; }
        /// <summary>
        /// Identifies Break In Passage Event Identifier.
        /// </summary>
        public string SpbId { get; set; }

        /// <summary>
        /// Identifies BreakInPassage FromDate
        /// </summary>
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// Identifies BreakInPassage ToDate
        /// </summary>
        public DateTime? ToDate { get; set; }

        public string BreakInPassageTypeId { get; set; }

        public string BreakInPassageType { get; set; }

        public string OffHireTypeId { get; set; }

        public string OffHireType { get; set; }

        public string ActivityTypeId { get; set; }

        public string ActivityType { get; set; }

        /// <summary>
        /// An optional float, so a break can be saved without any distance.
        /// </summary>
        public float? OutDistance { get; set; }

        public string PtrId { get; set; }

        public string PgrId { get; set; }

        public string ComponentName { get; set; }

        /// <summary>
        /// Define Break In Passsage Event Attribute Data 
        /// </summary>
        public List<POSSeaBreakAttributeData> Attributes { get; set; }

        /// <summary>
        /// An object from the Common namespace, which may be null.
        /// </summary>
        public LinkedDefectWorkOrderDetail LinkedDefectWorkOrderDetail { get; set; }
    }
}
