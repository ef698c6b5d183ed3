/*
 * Holds one uploaded document awaiting verification, with its metadata and review outcome. Only
 * IsImage and IsNumberChecked store through the base class's Set helper; the rest are
 * auto-properties.
 */
using System;
using System.Resources;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DummyEntityVerifyCrewTaskDocuments : BaseViewModel
    {
        private bool _isImage;
        private bool _isNumberChecked;

        public string SeafarerName { get; set; }
        public string DocumentName { get; set; }
        /// <summary>
        /// An int holds sizes up to int.MaxValue, 2,147,483,647 bytes, just under 2 GiB.
        /// </summary>
        public int DocumentSizeInBytes { get; set; }
        public DateTime UploadDate { get; set; }
        public string DocumentNumber { get; set; }
        public string Country { get; set; }
        public string Remarks { get; set; }
        public DateTime IssueDate { get; set; }
        public string IssueBy { get; set; }
        /// <summary>
        /// Non-nullable like IssueDate, so an unknown issue or expiry date shows as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime ExpiryDate { get; set; }
        public string Status { get; set; }
        public string RejectReason { get; set; }
        public bool IsImage
        {
            get { return _isImage; }
            set { Set(() => IsImage, ref _isImage, value); }
        }
        public bool IsNumberChecked
        {
            get { return _isNumberChecked; }
            set { Set(() => IsNumberChecked, ref _isNumberChecked, value); }
        }
    }
}
