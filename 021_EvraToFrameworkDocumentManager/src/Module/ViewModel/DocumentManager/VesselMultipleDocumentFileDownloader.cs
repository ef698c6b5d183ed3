/*
 * Holds a list of file details for one vessel and either opens the first of them in a viewer or
 * sends one replication request for all of them to the office. The single-file constructor chains
 * to the list constructor with an empty list and then adds one detail built from the request, so
 * both ways of building share _files. OpenDocumentViewer turns the first non-null entry back into
 * a comment request when none was given and hands it to DocumentFileOpener.
 * GenerateMultipleDocumentRequestAsync collects the entity ids, sends them with the logged-in user
 * and the vessel id, and calls the refresh callback only after the call returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Replication;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModel.DocumentManager
{
    /// <summary>
    /// Opens or downloads document manager files on a vessel, and asks the office for the files the
    /// vessel does not hold yet; the listing is refreshed once the request is sent.
    /// </summary>
    public class VesselMultipleDocumentFileDownloader : MultipleDocumentFileDownloader
    {
        private readonly List<DocumentDownloaderDetail> _files;
        private readonly Action _refreshFileListing;
        private readonly bool _isControlledFolder;
        private readonly string _vesselId;
        /// <summary>
        /// Not readonly: OpenDocumentViewer fills it from the first list entry when no request was
        /// passed in, and reuses it on later calls.
        /// </summary>
        private DocumentManagerFileCommentRequest _fileDetails;

        public VesselMultipleDocumentFileDownloader(INavigationContext navigationContext, List<DocumentDownloaderDetail> files, Action refreshFileListing, bool isControlledFolder, string vesselId)
            : base(navigationContext, files, isControlledFolder)
        {
            // A null list becomes an empty one so the LINQ queries below never throw; the base
            // still gets the argument as passed.
            _files = files ?? new List<DocumentDownloaderDetail>();
            _refreshFileListing = refreshFileListing;
            _isControlledFolder = isControlledFolder;
            _vesselId = vesselId;
        }

        /// <summary>
        /// One file to open or request.
        /// </summary>
        public VesselMultipleDocumentFileDownloader(INavigationContext navigationContext, DocumentManagerFileCommentRequest fileDetails, Action refreshFileListing, bool isControlledFolder, string vesselId)
            : this(navigationContext, new List<DocumentDownloaderDetail>(), refreshFileListing, isControlledFolder, vesselId)
        {
            _fileDetails = fileDetails;
            if (fileDetails != null)
            {
                // FolderFileName becomes FileName here, and OpenDocumentViewer maps it back the
                // other way.
                _files.Add(new DocumentDownloaderDetail { EttId = fileDetails.EttId, DmcId = fileDetails.DmcId, DmfId = fileDetails.DmfId, FileType = fileDetails.FileType, FileName = fileDetails.FolderFileName });
            }
        }

        /// <summary>
        /// Opens the first file in the viewer its type needs.
        /// </summary>
        public async Task OpenDocumentViewer()
        {
            var file = _files.FirstOrDefault(f => f != null);
            // Null entries are skipped, so a list of [null, fileA] opens fileA.
            if (_fileDetails == null && file != null)
            {
                _fileDetails = new DocumentManagerFileCommentRequest { EttId = file.EttId, DmcId = file.DmcId, DmfId = file.DmfId, FileType = file.FileType, FolderFileName = file.FileName };
            }

            if (_fileDetails != null)
            {
                await new DocumentFileOpener(NavigationContext, _fileDetails, _isControlledFolder).OpenDocumentViewer();
            }
        }

        /// <summary>
        /// Requests the files (by their cloud ids) from the office for this vessel.
        /// </summary>
        public async Task GenerateMultipleDocumentRequestAsync()
        {
            // Blank entity ids are dropped and duplicates are kept; for ids "A", "" and "B" the
            // request carries ["A", "B"].
            var keys = _files.Where(f => f != null && !string.IsNullOrWhiteSpace(f.EttId)).Select(f => f.EttId).ToList();
            if (!keys.Any())
            {
                // With nothing to request there is no busy indicator, no service call and no
                // refresh.
                return;
            }

            AddIsBusy();
            try
            {
                await VMService.DataService.ReplicationCoreAPI.GenerateMultipleDocumentRequest(new ReplicationMultipleDocumentRequest
                {
                    UserId = VMService.SecurityService.UserLoginLogDetail?.UserId,
                    VesselId = _vesselId,
                    DocPrimaryKey = keys
                }, GetCurrentCancellationToken());
            }
            finally
            {
                RemoveIsBusy();
            }

            // If the service call throws, the finally block clears the busy state and the
            // exception skips this line, so the listing is not refreshed.
            _refreshFileListing?.Invoke();
        }
    }
}
