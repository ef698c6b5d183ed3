/*
 * Describes one permit attached to a MOC task, with its type, number, validity window and
 * attachment count.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.MOCLibrary
{
    public class MOCLibraryTaskPermitResponse
    {
        public string MtpId { get; set; }
        public string MtdId { get; set; }
        public string MoaId { get; set; }
        public string PermitType { get; set; }
        public string PermitNumber { get; set; }
        public string PermitDescription { get; set; }
        /// <summary>
        /// Non-nullable, so an unset RequestDate reads as DateTime.MinValue, while ValidFromDate
        /// and ValidToDate stay null when unset.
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
