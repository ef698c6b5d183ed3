/*
 * Describes one file upload as the UI sees it: full and short names, progress, upload state and
 * thumbnail. It also offers a bool Validate and an asynchronous Save.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model
{
    public interface IDocumentUpload
    {
        string FileName { get; }
        string ShortFileName { get; }

        ProgressIndicator Progress { get; }

        UploadStates UploadState { get; }

        BaseImageViewModel Thumbnail { get; }

        Task Save();

        Boolean Validate();
    }
}
