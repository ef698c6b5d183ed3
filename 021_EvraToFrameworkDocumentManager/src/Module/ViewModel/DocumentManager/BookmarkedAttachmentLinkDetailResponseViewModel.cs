/*
 * Wraps a bookmark's attachment link so a view can bind to it. The properties backed by the entity
 * write through to it and mark the wrapper dirty only when a value actually changes. IsDeleted and
 * BookmarkedContent live only on the wrapper, and BookmarkedContent is rebuilt from
 * BookmarkDetails on request.
 */
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.DocumentManager
{
    /// <summary>
    /// An attachment linked to a bookmark of a file version.
    /// </summary>
    public class BookmarkedAttachmentLinkDetailResponseViewModel : BaseEntityWrapper<BookmarkedAttachmentLinkDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Without an entity, every getter backed by it returns null and every such setter does
        /// nothing, since each one checks Entity first.
        /// </summary>
        public BookmarkedAttachmentLinkDetailResponseViewModel()
        {
        }

        public BookmarkedAttachmentLinkDetailResponseViewModel(BookmarkedAttachmentLinkDetailResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        #endregion

        #region Properties

        public string DatId
        {
            get { return Entity?.DatId; }
            // Same pattern for each entity-backed property: compare, write, raise the change, then
            // mark dirty conditionally.
            set { if (Entity != null && !Equals(Entity.DatId, value)) { Entity.DatId = value; RaisePropertyChanged(() => DatId); AddConditionalIsDirty(); } }
        }

        public DocManFileMarkDetails BookmarkDetails
        {
            get { return Entity?.BookmarkDetails; }
            set { if (Entity != null && !Equals(Entity.BookmarkDetails, value)) { Entity.BookmarkDetails = value; RaisePropertyChanged(() => BookmarkDetails); AddConditionalIsDirty(); } }
        }

        public string Name
        {
            get { return Entity?.Name; }
            set { if (Entity != null && !Equals(Entity.Name, value)) { Entity.Name = value; RaisePropertyChanged(() => Name); AddConditionalIsDirty(); } }
        }

        public string Type
        {
            get { return Entity?.Type; }
            set { if (Entity != null && !Equals(Entity.Type, value)) { Entity.Type = value; RaisePropertyChanged(() => Type); AddConditionalIsDirty(); } }
        }

        public string VesselName
        {
            get { return Entity?.VesselName; }
            set { if (Entity != null && !Equals(Entity.VesselName, value)) { Entity.VesselName = value; RaisePropertyChanged(() => VesselName); AddConditionalIsDirty(); } }
        }

        public string VersionNumber
        {
            get { return Entity?.VersionNumber; }
            set { if (Entity != null && !Equals(Entity.VersionNumber, value)) { Entity.VersionNumber = value; RaisePropertyChanged(() => VersionNumber); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// Held on the wrapper rather than the entity, and Set here does not mark the wrapper
        /// dirty.
        /// </summary>
        private bool _isDeleted;
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set { Set(() => IsDeleted, ref _isDeleted, value); }
        }

        private string _bookmarkedContent;
        public string BookmarkedContent
        {
            get { return _bookmarkedContent; }
            set { Set(() => BookmarkedContent, ref _bookmarkedContent, value); }
        }

        #endregion

        /// <summary>
        /// Shows the bookmark as its title and page, e.g. "Scope (page 3)".
        /// </summary>
        public void SetBookmarkDisplayContent()
        {
            // Setting BookmarkDetails does not refresh this text, so this has to be called again
            // afterwards; with no details the text is cleared, and a null title leaves only "
            // (page 3)".
            BookmarkedContent = BookmarkDetails == null ? null : string.Format("{0} (page {1})", BookmarkDetails.BookmarkedTitle, BookmarkDetails.BookmarkedPageNumber);
        }
    }
}
