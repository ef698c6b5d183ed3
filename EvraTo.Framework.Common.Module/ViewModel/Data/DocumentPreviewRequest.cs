using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// What the document preview window opens on: the files to show, whether more may be added,
    /// and what to do when the preview is cancelled.
    /// </summary>
    public class DocumentPreviewRequest
    {
        /// <summary>
        /// The paths of the files to show.
        /// </summary>
        public List<string> Files { get; set; }

        public bool CanAddNewFiles { get; set; }

        /// <summary>
        /// Called when the preview is cancelled (the file is rejected).
        /// </summary>
        public Action CloseOnCancelAction { get; set; }
    }
}
