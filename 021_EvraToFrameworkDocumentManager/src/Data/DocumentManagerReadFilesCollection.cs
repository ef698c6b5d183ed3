using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DocumentManager.Data
{
    /// <summary>
    /// The vessels that have read a file, or that have not read it yet: the file properties'
    /// "read by vessel" and "unread by vessel" tabs list it. Refresh loads the rows of the
    /// request's file; a failed or empty answer leaves the list empty.
    /// </summary>
    public class DocumentManagerReadFilesCollection : BaseEntityCollection<DocumentManagerReadFilesResponse>
    {
        private readonly DocumentManagerReadFileRequest _request;

        private readonly bool _isReadFiles;

        /// <param name="isReadFiles">true lists the vessels that read the file, false those that have not.</param>
        public DocumentManagerReadFilesCollection(INavigationContext context, DocumentManagerReadFileRequest request, bool isReadFiles)
            : base(context)
        {
            _request = request;
            _isReadFiles = isReadFiles;
        }

        protected override async Task Refresh(CancellationToken token)
        {
            if (_request == null || string.IsNullOrWhiteSpace(_request.DmfId))
            {
                return;
            }

            List<DocumentManagerReadFilesResponse> result = null;
            try
            {
                result = _isReadFiles
                    ? await VMService.DataService.DocumentManagerAPI.GetReadFilesById(_request.DmfId, token)
                    : await VMService.DataService.DocumentManagerAPI.GetUnReadFilesById(_request.DmfId, token);
            }
            catch (OperationCanceledException)
            {
            }

            if (result != null)
            {
                AddRange(result);
            }
        }
    }
}
