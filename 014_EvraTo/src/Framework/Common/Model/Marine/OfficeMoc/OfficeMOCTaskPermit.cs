using System;

namespace EvraTo.Framework.Common.Model.Marine.OfficeMoc
{
    /// <summary>
    /// One permit attached to a task.
    /// </summary>
    public class OfficeMOCTaskPermit
    {
        /// <summary>
        /// MocTaskPermit Id
        /// </summary>
        public string MtpId { get; set; }
        public string VesId { get; set; }

        /// <summary>
        /// MocTaskBreakDown Id
        /// </summary>
        public string MtdId { get; set; }

        /// <summary>
        /// Permit of Moc Attribute (ie.below)
        /// </summary>
        public string MoaId { get; set; }

        /// <summary>
        /// Permit Type (ie.Transfer Permit)
        /// </summary>
        public string PermitType { get; set; }

        /// <summary>
        /// Permit Number
        /// </summary>
        public string PermitNumber { get; set; }

        /// <summary>
        /// Permit Description
        /// </summary>
        public string PermitDescription { get; set; }
        /// <summary>
        /// RequestDate is required, while the validity dates are nullable; an open ValidToDate has
        /// no end.
        /// </summary>
        public DateTime RequestDate { get; set; }
        public DateTime? ValidFromDate { get; set; }
        public DateTime? ValidToDate { get; set; }
        public bool IsDeleted { get; set; }
        public Guid? RowIdentifier { get; set; }
        /// <summary>
        /// Plain int count; zero when none.
        /// </summary>
        public int AttachmentCount { get; set; }
        public string JjdId { get; set; }
    }
}
