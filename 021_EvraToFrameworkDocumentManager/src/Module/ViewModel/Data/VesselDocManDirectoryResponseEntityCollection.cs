using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// The folders and files of one folder of a vessel's document manager, folders first, each
    /// sorted by reference number and name. Nothing loads until SetDocumentListRequest names the
    /// folder.
    /// </summary>
    public class VesselDocManDirectoryResponseEntityCollection : BaseEntityCollection<VesselDocManDirectoryResponseViewModel>
    {
        private DocumentManagerSearchRequest _request;

        public Action OnRefreshComplete;

        /// <summary>
        /// Raised when a row asks for the listing to be reloaded (after a file request).
        /// </summary>
        public event Action RefreshListing;

        public VesselDocManDirectoryResponseEntityCollection(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        public void SetDocumentListRequest(DocumentManagerSearchRequest request)
        {
            _request = request;
        }

        protected override async Task Refresh(CancellationToken token)
        {
            List<VesselDocManDirectoryResponse> result = null;
            if (_request != null)
            {
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.DocumentManagerAPI.GetFolderStructureForVesselByFolderId(_request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (result != null)
            {
                AddRange(result.OrderBy(r => !string.IsNullOrWhiteSpace(r.DmfId)).ThenBy(r => r.DmfDocRefNo, StringComparer.OrdinalIgnoreCase)
                    .ThenBy(r => string.IsNullOrWhiteSpace(r.DmfId) ? r.FolderName : r.FileName, StringComparer.OrdinalIgnoreCase)
                    .Select(x => new VesselDocManDirectoryResponseViewModel(x, NavigationContext, false) { RefreshFileListing = () => RefreshListing?.Invoke() }));
            }

            OnRefreshComplete?.Invoke();
        }
    }
}
