/*
 * Wraps a file-version request and works out the next version number. SetVersionDetails reads the
 * last version and stores the next whole major number in NewVersionNumber. IsVersionLimitExceeded
 * checks that number against the cap. SetSaveForVersionObject writes it into the entity as a full
 * string and as split major and minor parts. The calls must follow that order, since the latter
 * two read NewVersionNumber.
 */
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.DocumentManager
{
    /// <summary>
    /// One version of a document manager file, with the comment and status it is saved or published with.
    /// </summary>
    public class DocumentManagerFileCommentRequestViewModel : BaseEntityWrapper<DocumentManagerFileCommentRequest>
    {
        #region Constructors

        public DocumentManagerFileCommentRequestViewModel()
        {
        }

        /// <summary>
        /// isEditMode defaults to true and fills the same base slot, between a fixed false and a
        /// fixed true.
        /// </summary>
        public DocumentManagerFileCommentRequestViewModel(DocumentManagerFileCommentRequest entity, INavigationContext navigationContext, bool isEditMode = true)
            : base(entity, navigationContext, false, isEditMode, true)
        {
        }

        /// <summary>
        /// Starts from a new, empty request entity, so every entity-backed property begins at its
        /// default until set.
        /// </summary>
        public DocumentManagerFileCommentRequestViewModel(INavigationContext navigationContext, bool isEditMode = true)
            : this(new DocumentManagerFileCommentRequest(), navigationContext, isEditMode)
        {
        }

        #endregion

        #region Properties

        public string DatId
        {
            get { return Entity?.DatId; }
            set { if (Entity != null && !Equals(Entity.DatId, value)) { Entity.DatId = value; RaisePropertyChanged(() => DatId); AddConditionalIsDirty(); } }
        }

        public string DmcId
        {
            get { return Entity?.DmcId; }
            set { if (Entity != null && !Equals(Entity.DmcId, value)) { Entity.DmcId = value; RaisePropertyChanged(() => DmcId); AddConditionalIsDirty(); } }
        }

        public string VlkIdStatus
        {
            get { return Entity?.VlkIdStatus; }
            set { if (Entity != null && !Equals(Entity.VlkIdStatus, value)) { Entity.VlkIdStatus = value; RaisePropertyChanged(() => VlkIdStatus); AddConditionalIsDirty(); } }
        }

        public string VesId
        {
            get { return Entity?.VesId; }
            set { if (Entity != null && !Equals(Entity.VesId, value)) { Entity.VesId = value; RaisePropertyChanged(() => VesId); AddConditionalIsDirty(); } }
        }

        public string DmfId
        {
            get { return Entity?.DmfId; }
            set { if (Entity != null && !Equals(Entity.DmfId, value)) { Entity.DmfId = value; RaisePropertyChanged(() => DmfId); AddConditionalIsDirty(); } }
        }

        public string FileType
        {
            get { return Entity?.FileType; }
            set { if (Entity != null && !Equals(Entity.FileType, value)) { Entity.FileType = value; RaisePropertyChanged(() => FileType); AddConditionalIsDirty(); } }
        }

        public string StatusName
        {
            get { return Entity?.StatusName; }
            set { if (Entity != null && !Equals(Entity.StatusName, value)) { Entity.StatusName = value; RaisePropertyChanged(() => StatusName); AddConditionalIsDirty(); } }
        }

        public string VersionNumber
        {
            get { return Entity?.VersionNumber; }
            set { if (Entity != null && !Equals(Entity.VersionNumber, value)) { Entity.VersionNumber = value; RaisePropertyChanged(() => VersionNumber); AddConditionalIsDirty(); } }
        }

        public string EttId
        {
            get { return Entity?.EttId; }
            set { if (Entity != null && !Equals(Entity.EttId, value)) { Entity.EttId = value; RaisePropertyChanged(() => EttId); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// This is kept in the view model, not the entity. Only SetSaveForVersionObject copies it
        /// into the entity.
        /// </summary>
        private string _newVersionNumber;
        public string NewVersionNumber
        {
            get { return _newVersionNumber; }
            set { Set(() => NewVersionNumber, ref _newVersionNumber, value); }
        }

        private bool _hasLastPublishedVersion;
        public bool HasLastPublishedVersion
        {
            get { return _hasLastPublishedVersion; }
            set { Set(() => HasLastPublishedVersion, ref _hasLastPublishedVersion, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The highest major version a file may reach.
        /// </summary>
        private const int MaxMajorVersion = 999;

        /// <summary>
        /// The new version follows the last published one: its major number one up (1.0 when none
        /// was published yet).
        /// </summary>
        public void SetVersionDetails(DocumentManagerFileCommentRequestViewModel lastVersionDetails, DocumentManagerFileCommentRequestViewModel currentVersionDetails)
        {
            // A last version that is null, empty or only whitespace counts as no published
            // version.
            HasLastPublishedVersion = lastVersionDetails != null && !string.IsNullOrWhiteSpace(lastVersionDetails.VersionNumber);
            // Only the major part is used and the minor part is reset. For example, "3.2" gives
            // "4.0", no last version gives "1.0", and a non-numeric "abc" also gives "1.0" even
            // though HasLastPublishedVersion is then true.
            NewVersionNumber = (GetMajor(HasLastPublishedVersion ? lastVersionDetails.VersionNumber : null) + 1) + ".0";
        }

        public bool IsVersionLimitExceeded()
        {
            // For example, a last version of "999.4" leads to "1000.0", whose major part 1000 is
            // over 999, so this returns true. Called before SetVersionDetails, NewVersionNumber is
            // null, the major part counts as 0, and the result is false.
            return GetMajor(NewVersionNumber) > MaxMajorVersion;
        }

        /// <summary>
        /// The version saved is the new one.
        /// </summary>
        public void SetSaveForVersionObject()
        {
            // With no entity, or no new number yet, the entity is left exactly as it was.
            if (Entity != null && !string.IsNullOrWhiteSpace(NewVersionNumber))
            {
                string[] parts = NewVersionNumber.Split('.');
                Entity.VersionNumber = NewVersionNumber;
                // "4.0" splits into "4" and "0". A number with no dot, such as "4", gets "0" as
                // its minor part. Only the first two parts are used.
                Entity.VersionDetails = new DocumentVersionDetails { MajorVersion = parts[0], MinorVersion = parts.Length > 1 ? parts[1] : "0" };
            }
        }

        private static int GetMajor(string versionNumber)
        {
            int major;
            // Only the text before the first dot is parsed. Null, text that is not a whole number,
            // or a value too large for int gives 0. For example, "12.5" gives 12, while ".5" and
            // "99999999999.0" both give 0.
            return versionNumber != null && int.TryParse(versionNumber.Split('.')[0], out major) ? major : 0;
        }

        #endregion
    }
}
