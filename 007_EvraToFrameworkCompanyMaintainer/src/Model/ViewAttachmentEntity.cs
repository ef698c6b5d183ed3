/*
 * Describes one attachment row with plain auto-properties that raise no change notification.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.CompanyMaintainer.Model
{
    public class ViewAttachmentEntity : BaseViewModel
    {
        public string DocumentId { get; set; }
        /// <summary>
        /// Not nullable, so an unset value reads as DateTime.MinValue, unlike the nullable
        /// UploadedDate.
        /// </summary>
        public DateTime CreatedDate { get; set; }
        public string Title { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
        public string CompanyName { get; set; }
        public string UploadedBy { get; set; }
        public DateTime? UploadedDate { get; set; }
    }
}
