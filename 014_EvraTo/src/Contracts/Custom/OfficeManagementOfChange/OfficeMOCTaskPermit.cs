/*
 * One permit attached to an MOC task, linked through the task and vessel identifiers. It holds the
 * permit type, number, request date and an optional validity window.
 */
using System;

namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    public class OfficeMOCTaskPermit
    {
        public string MtpId { get; set; }
        public string VesId { get; set; }
        public string MtdId { get; set; }
        public string MoaId { get; set; }
        public string PermitType { get; set; } 
        public string PermitNumber { get; set; }
        public string PermitDescription { get; set; }
        /// <summary>
        /// Not nullable, so an unset value is DateTime.MinValue, while either end of the validity
        /// window may be null.
        /// </summary>
        public DateTime RequestDate { get; set; }
        public DateTime? ValidFromDate { get; set; }
        public DateTime? ValidToDate { get; set; }
        public bool IsDeleted { get; set; }
        public Guid? RowIdentifier { get; set; }
        public int AttachmentCount { get; set; }
        public string JjdId { get; set; }

    }
}
