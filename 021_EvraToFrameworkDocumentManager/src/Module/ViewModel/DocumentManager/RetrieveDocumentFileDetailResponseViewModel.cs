/*
 * Wraps one deleted file or folder for the retrieve screen. A folder row is built with the
 * four-argument constructor, which turns the given file entities into child wrappers in FileList.
 * It subscribes to each child so that a change to the child's IsSelected calls the supplied
 * callback. File rows use the two-argument constructor and have no FileList. Entity-backed
 * properties read through to the entity and, on a real change, write it, notify and call
 * AddConditionalIsDirty; FileList and NewFileName live only in the wrapper. Validate checks
 * NewFileName, and ConvertedFileSizeDisplay and DeletedOnStr format entity values for the grid on
 * every read.
 */
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.Common.Module.ViewModel.DocumentManager
{
    /// <summary>
    /// A deleted file or folder that the user may retrieve.
    /// </summary>
    public class RetrieveDocumentFileDetailResponseViewModel : BaseEntityWrapper<RetrieveDocumentFileDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Leaves FileList null; only the folder constructor fills it.
        /// </summary>
        public RetrieveDocumentFileDetailResponseViewModel()
        {
        }

        /// <summary>
        /// Used for single files, including each child made by the folder constructor; FileList
        /// stays null.
        /// </summary>
        public RetrieveDocumentFileDetailResponseViewModel(RetrieveDocumentFileDetailResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        /// <summary>
        /// A deleted folder with its deleted files; ticking a file reports the change.
        /// </summary>
        public RetrieveDocumentFileDetailResponseViewModel(RetrieveDocumentFileDetailResponse entity, INavigationContext navigationContext, Action onSelectionChanged, List<RetrieveDocumentFileDetailResponse> files)
            : base(entity, navigationContext, false)
        {
            // A null files list gives an empty FileList, so a folder with no deleted files still
            // has a list to bind and count. Each child is built with the two-argument constructor
            // and gets no callback of its own.
            FileList = (files ?? new List<RetrieveDocumentFileDetailResponse>()).Select(x => new RetrieveDocumentFileDetailResponseViewModel(x, navigationContext)).ToList();
            // The handler filters on the property name, so other changes on a child, such as a new
            // NewFileName, do not fire the callback, and a missing callback is skipped. Only the
            // children present now are wired. A wrapper added to FileList later does not report
            // selection changes, and assigning a new FileList loses the reporting.
            FileList.ForEach(x => x.PropertyChanged += (o, e) => { if (e.PropertyName == nameof(IsSelected)) { onSelectionChanged?.Invoke(); } });
        }

        #endregion

        #region Properties

        public string DmId
        {
            get { return Entity?.DmId; }
            set { if (Entity != null && !Equals(Entity.DmId, value)) { Entity.DmId = value; RaisePropertyChanged(() => DmId); AddConditionalIsDirty(); } }
        }

        public string DmfId
        {
            get { return Entity?.DmfId; }
            set { if (Entity != null && !Equals(Entity.DmfId, value)) { Entity.DmfId = value; RaisePropertyChanged(() => DmfId); AddConditionalIsDirty(); } }
        }

        public string DmfDocRefNo
        {
            get { return Entity?.DmfDocRefNo; }
            set { if (Entity != null && !Equals(Entity.DmfDocRefNo, value)) { Entity.DmfDocRefNo = value; RaisePropertyChanged(() => DmfDocRefNo); AddConditionalIsDirty(); } }
        }

        public string FileName
        {
            get { return Entity?.FileName; }
            set { if (Entity != null && !Equals(Entity.FileName, value)) { Entity.FileName = value; RaisePropertyChanged(() => FileName); AddConditionalIsDirty(); } }
        }

        public string FileStatus
        {
            get { return Entity?.FileStatus; }
            set { if (Entity != null && !Equals(Entity.FileStatus, value)) { Entity.FileStatus = value; RaisePropertyChanged(() => FileStatus); AddConditionalIsDirty(); } }
        }

        public string FileType
        {
            get { return Entity?.FileType; }
            set { if (Entity != null && !Equals(Entity.FileType, value)) { Entity.FileType = value; RaisePropertyChanged(() => FileType); AddConditionalIsDirty(); } }
        }

        public string VersionNumber
        {
            get { return Entity?.VersionNumber; }
            set { if (Entity != null && !Equals(Entity.VersionNumber, value)) { Entity.VersionNumber = value; RaisePropertyChanged(() => VersionNumber); AddConditionalIsDirty(); } }
        }

        public string CriticalityStatus
        {
            get { return Entity?.CriticalityStatus; }
            set { if (Entity != null && !Equals(Entity.CriticalityStatus, value)) { Entity.CriticalityStatus = value; RaisePropertyChanged(() => CriticalityStatus); AddConditionalIsDirty(); } }
        }

        public string DeletedBy
        {
            get { return Entity?.DeletedBy; }
            set { if (Entity != null && !Equals(Entity.DeletedBy, value)) { Entity.DeletedBy = value; RaisePropertyChanged(() => DeletedBy); AddConditionalIsDirty(); } }
        }

        public bool IsFolder
        {
            get { return Entity != null ? Entity.IsFolder : default(bool); }
            set { if (Entity != null && !Equals(Entity.IsFolder, value)) { Entity.IsFolder = value; RaisePropertyChanged(() => IsFolder); AddConditionalIsDirty(); } }
        }

        public decimal FileSize
        {
            get { return Entity != null ? Entity.FileSize : default(decimal); }
            // FileSize is the raw byte count that ConvertedFileSizeDisplay works from; with no
            // entity it reads 0.
            set { if (Entity != null && !Equals(Entity.FileSize, value)) { Entity.FileSize = value; RaisePropertyChanged(() => FileSize); AddConditionalIsDirty(); } }
        }

        public string EttId
        {
            get { return Entity?.EttId; }
            set { if (Entity != null && !Equals(Entity.EttId, value)) { Entity.EttId = value; RaisePropertyChanged(() => EttId); AddConditionalIsDirty(); } }
        }

        public DateTime DeletedOn
        {
            get { return Entity != null ? Entity.DeletedOn : default(DateTime); }
            // With no entity, DeletedOn reads as DateTime's default value, while DeletedOnStr
            // reads null.
            set { if (Entity != null && !Equals(Entity.DeletedOn, value)) { Entity.DeletedOn = value; RaisePropertyChanged(() => DeletedOn); AddConditionalIsDirty(); } }
        }

        public int FileVersion
        {
            get { return Entity != null ? Entity.FileVersion : default(int); }
            set { if (Entity != null && !Equals(Entity.FileVersion, value)) { Entity.FileVersion = value; RaisePropertyChanged(() => FileVersion); AddConditionalIsDirty(); } }
        }

        public bool DraftVersionAvailable
        {
            get { return Entity != null ? Entity.DraftVersionAvailable : default(bool); }
            set { if (Entity != null && !Equals(Entity.DraftVersionAvailable, value)) { Entity.DraftVersionAvailable = value; RaisePropertyChanged(() => DraftVersionAvailable); AddConditionalIsDirty(); } }
        }

        public string VlkIdCriticality
        {
            get { return Entity?.VlkIdCriticality; }
            set { if (Entity != null && !Equals(Entity.VlkIdCriticality, value)) { Entity.VlkIdCriticality = value; RaisePropertyChanged(() => VlkIdCriticality); AddConditionalIsDirty(); } }
        }

        public string PublishedFileStatusId
        {
            get { return Entity?.PublishedFileStatusId; }
            set { if (Entity != null && !Equals(Entity.PublishedFileStatusId, value)) { Entity.PublishedFileStatusId = value; RaisePropertyChanged(() => PublishedFileStatusId); AddConditionalIsDirty(); } }
        }

        public string DraftFileStatusId
        {
            get { return Entity?.DraftFileStatusId; }
            set { if (Entity != null && !Equals(Entity.DraftFileStatusId, value)) { Entity.DraftFileStatusId = value; RaisePropertyChanged(() => DraftFileStatusId); AddConditionalIsDirty(); } }
        }

        public string LastDraftEttId
        {
            get { return Entity?.LastDraftEttId; }
            set { if (Entity != null && !Equals(Entity.LastDraftEttId, value)) { Entity.LastDraftEttId = value; RaisePropertyChanged(() => LastDraftEttId); AddConditionalIsDirty(); } }
        }

        public bool IsApplicableForAllUsers
        {
            get { return Entity != null ? Entity.IsApplicableForAllUsers : default(bool); }
            set { if (Entity != null && !Equals(Entity.IsApplicableForAllUsers, value)) { Entity.IsApplicableForAllUsers = value; RaisePropertyChanged(() => IsApplicableForAllUsers); AddConditionalIsDirty(); } }
        }

        public string FriendlyFileName
        {
            get { return Entity?.FriendlyFileName; }
            set { if (Entity != null && !Equals(Entity.FriendlyFileName, value)) { Entity.FriendlyFileName = value; RaisePropertyChanged(() => FriendlyFileName); AddConditionalIsDirty(); } }
        }

        private List<RetrieveDocumentFileDetailResponseViewModel> _fileList;
        public List<RetrieveDocumentFileDetailResponseViewModel> FileList
        {
            get { return _fileList; }
            set { Set(() => FileList, ref _fileList, value); }
        }

        /// <summary>
        /// The name a file takes when it is retrieved. It is held only in the wrapper, so editing
        /// it does not mark the entity dirty.
        /// </summary>
        private string _newFileName;
        public string NewFileName
        {
            get { return _newFileName; }
            set { Set(() => NewFileName, ref _newFileName, value); }
        }

        #endregion

        /// <summary>
        /// A file retrieved under a name already taken needs a new name.
        /// </summary>
        public bool Validate()
        {
            // Only a name with at least one non-blank character passes; null, an empty string or
            // spaces alone give false. Whether the name is unique is not checked here.
            return !string.IsNullOrWhiteSpace(NewFileName);
        }

        /// <summary>
        /// The file's size as the grid shows it, e.g. "512 KB" or "2.5 MB".
        /// </summary>
        public string ConvertedFileSizeDisplay
        {
            // Sizes of 1048576 bytes or more show in MB and smaller ones in KB, each divided by
            // the matching power of 1024 and rounded to one decimal place. For 1500 bytes, 1500 /
            // 1024 = 1.46484375, which rounds to "1.5 KB", and exactly 1048576 gives "1 MB".
            // Math.Round on a decimal sends midpoints to the even digit, so 256 bytes gives 0.25
            // and shows as "0.2 KB". The text uses the current culture's decimal separator. No
            // entity gives null.
            get { return Entity == null ? null : Entity.FileSize >= 1024 * 1024 ? Math.Round(Entity.FileSize / (1024 * 1024), 1) + " MB" : Math.Round(Entity.FileSize / 1024, 1) + " KB"; }
        }

        /// <summary>
        /// When the file was deleted, as text the grid's filter reads back as a date.
        /// </summary>
        public string DeletedOnStr { get { return Entity?.DeletedOn.ToString("dd-MMM-yyyy HH:mm"); } }
    }
}
