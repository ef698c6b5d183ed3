/*
 * Wraps one search hit of a vessel's document tree for binding, and builds the whole hit tree at
 * once. The entity constructor turns every child entity into a child wrapper of the same type, and
 * that wrapper repeats the step for its own children. Each entity-backed property reads through to
 * the wrapped entity. On a real change it writes the entity back, raises change notification and
 * calls AddConditionalIsDirty. IsExpanded and ChildDocuments live only in the wrapper, so changing
 * them leaves the entity and dirty tracking alone. IsURL is worked out from DmfFileType on every
 * read.
 */
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Linq;

namespace EvraTo.Framework.Common.Module.ViewModel.DocumentManager
{
    /// <summary>
    /// A file or folder found by a vessel document manager search.
    /// </summary>
    public class DocumentManagerVesselSearchResponseViewModel : BaseEntityWrapper<DocumentManagerVesselSearchResponse>
    {
        #region Constructors

        /// <summary>
        /// Leaves ChildDocuments null; a row made this way has no children until ChildDocuments is
        /// assigned.
        /// </summary>
        public DocumentManagerVesselSearchResponseViewModel()
        {
        }

        public DocumentManagerVesselSearchResponseViewModel(DocumentManagerVesselSearchResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
            // Without entity children, ChildDocuments stays null rather than becoming an empty
            // collection, so a leaf shows up as null. The recursion goes as deep as the entity
            // tree: a hit with two folders of three files each yields two child wrappers that hold
            // three wrappers each.
            if (entity?.ChildDocuments != null)
            {
                // Every child wrapper gets the same navigation context as its parent.
                ChildDocuments = new SpecialisedObservableCollection<DocumentManagerVesselSearchResponseViewModel>(navigationContext, entity.ChildDocuments.Select(x => new DocumentManagerVesselSearchResponseViewModel(x, navigationContext)));
            }
        }

        #endregion

        #region Properties

        public string EttId
        {
            // Entity-backed getters return null, or false for the bool ones, when no entity is
            // set, instead of throwing.
            get { return Entity?.EttId; }
            // Equals compares strings by value, so assigning the same text again neither raises a
            // change nor marks the row dirty. With no entity the assignment is dropped silently.
            // The same guard holds for every entity-backed setter below.
            set { if (Entity != null && !Equals(Entity.EttId, value)) { Entity.EttId = value; RaisePropertyChanged(() => EttId); AddConditionalIsDirty(); } }
        }

        public bool IsFile
        {
            get { return Entity != null ? Entity.IsFile : default(bool); }
            set { if (Entity != null && !Equals(Entity.IsFile, value)) { Entity.IsFile = value; RaisePropertyChanged(() => IsFile); AddConditionalIsDirty(); } }
        }

        public bool IsFileRequested
        {
            get { return Entity != null ? Entity.IsFileRequested : default(bool); }
            set { if (Entity != null && !Equals(Entity.IsFileRequested, value)) { Entity.IsFileRequested = value; RaisePropertyChanged(() => IsFileRequested); AddConditionalIsDirty(); } }
        }

        public string DocumentName
        {
            get { return Entity?.DocumentName; }
            set { if (Entity != null && !Equals(Entity.DocumentName, value)) { Entity.DocumentName = value; RaisePropertyChanged(() => DocumentName); AddConditionalIsDirty(); } }
        }

        public string DmcId
        {
            get { return Entity?.DmcId; }
            set { if (Entity != null && !Equals(Entity.DmcId, value)) { Entity.DmcId = value; RaisePropertyChanged(() => DmcId); AddConditionalIsDirty(); } }
        }

        public string VersionNumber
        {
            get { return Entity?.VersionNumber; }
            set { if (Entity != null && !Equals(Entity.VersionNumber, value)) { Entity.VersionNumber = value; RaisePropertyChanged(() => VersionNumber); AddConditionalIsDirty(); } }
        }

        public string DocumentId
        {
            get { return Entity?.DocumentId; }
            set { if (Entity != null && !Equals(Entity.DocumentId, value)) { Entity.DocumentId = value; RaisePropertyChanged(() => DocumentId); AddConditionalIsDirty(); } }
        }

        public bool IsControlledFolder
        {
            get { return Entity != null ? Entity.IsControlledFolder : default(bool); }
            set { if (Entity != null && !Equals(Entity.IsControlledFolder, value)) { Entity.IsControlledFolder = value; RaisePropertyChanged(() => IsControlledFolder); AddConditionalIsDirty(); } }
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

        public string DmfFileType
        {
            get { return Entity?.DmfFileType; }
            set { if (Entity != null && !Equals(Entity.DmfFileType, value)) { Entity.DmfFileType = value; RaisePropertyChanged(() => DmfFileType); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// View state of the tree node: it is kept in the wrapper, never written to the entity, and
        /// never marks the row dirty.
        /// </summary>
        private bool _isExpanded;
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }

        /// <summary>
        /// Child hits; assigning a new collection goes through Set and does not call
        /// AddConditionalIsDirty.
        /// </summary>
        private SpecialisedObservableCollection<DocumentManagerVesselSearchResponseViewModel> _childDocuments;
        public SpecialisedObservableCollection<DocumentManagerVesselSearchResponseViewModel> ChildDocuments
        {
            get { return _childDocuments; }
            set { Set(() => ChildDocuments, ref _childDocuments, value); }
        }

        #endregion

        /// <summary>
        /// A file that is a link (".url") rather than a document: it is neither viewed nor downloaded.
        /// </summary>
        public bool IsURL { get { return string.Equals(DmfFileType, ".url", StringComparison.OrdinalIgnoreCase); } }
    }
}
