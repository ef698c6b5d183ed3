using System;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Auditing
{
    /// <summary>
    /// The filters of the unread files report: a blank text or a null date leaves that filter off.
    /// Fleet and office match exactly; folder and file name match any part, ignoring case.
    /// </summary>
    public class DocManUnreadFilesFilterRequest
    {
        public string SelectedFleet { get; set; }

        public string SelectedOffice { get; set; }

        public string FolderSearch { get; set; }

        public string FilenameSearch { get; set; }

        public DateTime? DateFromSearch { get; set; }

        public DateTime? DateToSearch { get; set; }
    }
}
