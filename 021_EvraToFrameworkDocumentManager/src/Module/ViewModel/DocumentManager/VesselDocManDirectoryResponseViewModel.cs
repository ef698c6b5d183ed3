/*
 * Wraps one row of a vessel's document directory, which is a file when DmfId holds text and a
 * folder otherwise. Entity-backed properties write through with change notification and
 * AddConditionalIsDirty, while the callbacks and IsFileRequested live only in the wrapper. Two
 * lazily built commands act on files: one requests a file the vessel lacks and then calls
 * GetUnprocessedDocuments with true, and the other opens an available file. Both go through
 * CreateDownloader, which packs this row into a one-item list for a new
 * VesselMultipleDocumentFileDownloader. It passes RefreshList, or RefreshFileListing when
 * RefreshList is not set, as the downloader's refresh callback.
 */
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModel.DocumentManager
{
    /// <summary>
    /// A folder or file of a vessel's document manager directory.
    /// </summary>
    public class VesselDocManDirectoryResponseViewModel : BaseEntityWrapper<VesselDocManDirectoryResponse>
    {
        #region Constructors

        public VesselDocManDirectoryResponseViewModel()
        {
        }

        /// <summary>
        /// isStartMarkingDirty defaults to true and goes straight to the base constructor along
        /// with fixed arguments; what they switch is decided there.
        /// </summary>
        public VesselDocManDirectoryResponseViewModel(VesselDocManDirectoryResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        public string EttId
        {
            get { return Entity?.EttId; }
            set { if (Entity != null && !Equals(Entity.EttId, value)) { Entity.EttId = value; RaisePropertyChanged(() => EttId); AddConditionalIsDirty(); } }
        }

        public string DatId
        {
            get { return Entity?.DatId; }
            set { if (Entity != null && !Equals(Entity.DatId, value)) { Entity.DatId = value; RaisePropertyChanged(() => DatId); AddConditionalIsDirty(); } }
        }

        public bool IsDocumentAvailable
        {
            get { return Entity != null ? Entity.IsDocumentAvailable : default(bool); }
            set { if (Entity != null && !Equals(Entity.IsDocumentAvailable, value)) { Entity.IsDocumentAvailable = value; RaisePropertyChanged(() => IsDocumentAvailable); AddConditionalIsDirty(); } }
        }

        public bool IsControlledFolder
        {
            get { return Entity != null ? Entity.IsControlledFolder : default(bool); }
            set { if (Entity != null && !Equals(Entity.IsControlledFolder, value)) { Entity.IsControlledFolder = value; RaisePropertyChanged(() => IsControlledFolder); AddConditionalIsDirty(); } }
        }

        public string FileType
        {
            get { return Entity?.FileType; }
            set { if (Entity != null && !Equals(Entity.FileType, value)) { Entity.FileType = value; RaisePropertyChanged(() => FileType); AddConditionalIsDirty(); } }
        }

        public string DmId
        {
            get { return Entity?.DmId; }
            set { if (Entity != null && !Equals(Entity.DmId, value)) { Entity.DmId = value; RaisePropertyChanged(() => DmId); AddConditionalIsDirty(); } }
        }

        private Action<bool> _getUnprocessedDocuments;
        public Action<bool> GetUnprocessedDocuments
        {
            get { return _getUnprocessedDocuments; }
            set { Set(() => GetUnprocessedDocuments, ref _getUnprocessedDocuments, value); }
        }

        private Action _refreshFileListing;
        public Action RefreshFileListing
        {
            get { return _refreshFileListing; }
            set { Set(() => RefreshFileListing, ref _refreshFileListing, value); }
        }

        /// <summary>
        /// RequestDocumentCommand can execute only while this is false; changing it does not mark
        /// the entity dirty.
        /// </summary>
        private bool _isFileRequested;
        public bool IsFileRequested
        {
            get { return _isFileRequested; }
            set { Set(() => IsFileRequested, ref _isFileRequested, value); }
        }

        private Action _refreshList;
        public Action RefreshList
        {
            get { return _refreshList; }
            set { Set(() => RefreshList, ref _refreshList, value); }
        }

        #endregion

        /// <summary>
        /// A file that is a link (".url") rather than a document: it is neither viewed nor downloaded.
        /// </summary>
        public bool IsURL { get { return string.Equals(FileType, ".url", StringComparison.OrdinalIgnoreCase); } }

        /// <summary>
        /// A row is a file when it names one; otherwise it is a folder.
        /// </summary>
        public bool IsFile { get { return !string.IsNullOrWhiteSpace(Entity?.DmfId); } }

        private RelayCommand _requestDocumentCommand;
        private RelayCommand _viewDocumentCommand;

        /// <summary>
        /// Asks the office for a file the vessel does not hold yet.
        /// </summary>
        public RelayCommand RequestDocumentCommand
        {
            // Built on first read and cached. Execution awaits the request before calling
            // GetUnprocessedDocuments(true), so that callback runs only after the request step
            // finishes. It is enabled only for a file that is neither available nor already
            // requested; a folder, an available file or a requested file each disable it.
            get { return _requestDocumentCommand ?? (_requestDocumentCommand = new RelayCommand(async () => { await CreateDownloader().GenerateMultipleDocumentRequestAsync(); GetUnprocessedDocuments?.Invoke(true); }, () => IsFile && !IsDocumentAvailable && !IsFileRequested)); }
        }

        /// <summary>
        /// Opens a file the vessel holds.
        /// </summary>
        public RelayCommand ViewDocumentCommand
        {
            // Enabled only for a file the vessel holds and disabled for a folder or a missing
            // file. Each run builds a fresh downloader.
            get { return _viewDocumentCommand ?? (_viewDocumentCommand = new RelayCommand(async () => await CreateDownloader().OpenDocumentViewer(), () => IsFile && IsDocumentAvailable)); }
        }

        private VesselMultipleDocumentFileDownloader CreateDownloader()
        {
            // Reads Entity directly, so it needs an entity. Both commands are enabled only when
            // IsFile holds, and IsFile needs an entity with a non-blank DmfId.
            var file = new DocumentDownloaderDetail { EttId = EttId, DmcId = Entity.DmcId, DmfId = Entity.DmfId, FileName = Entity.FileName, FileType = FileType };
            // RefreshList is used when it is set, and null is passed when neither callback is set.
            // A missing navigation context passes a null ID.
            return new VesselMultipleDocumentFileDownloader(NavigationContext, new List<DocumentDownloaderDetail> { file }, RefreshList ?? RefreshFileListing, IsControlledFolder, NavigationContext?.ID);
        }
    }
}
