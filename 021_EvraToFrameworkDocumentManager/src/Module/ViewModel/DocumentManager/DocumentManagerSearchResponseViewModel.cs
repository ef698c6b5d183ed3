/*
 * Wraps one search result, a file or a folder, together with any child results beneath it. The
 * constructor wraps the entity's child list recursively, so one call turns a whole result tree
 * into view models. Entity-backed properties read from and write to the entity and mark it dirty
 * only on a real change. IsExpanded and the child collection live only in the view model.
 */
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Linq;

namespace EvraTo.Framework.Common.Module.ViewModel.DocumentManager
{
    /// <summary>
    /// A file or folder found by an office document manager search.
    /// </summary>
    public class DocumentManagerSearchResponseViewModel : BaseEntityWrapper<DocumentManagerSearchResponse>
    {
        #region Constructors

        public DocumentManagerSearchResponseViewModel()
        {
        }

        /// <summary>
        /// Only a fixed false reaches the base besides the entity and navigation context.
        /// </summary>
        public DocumentManagerSearchResponseViewModel(DocumentManagerSearchResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
            // When the entity has no child list, ChildDocuments stays null rather than becoming an
            // empty collection.
            if (entity?.ChildDocuments != null)
            {
                // Each child is wrapped through this same constructor, so grandchildren and deeper
                // results are wrapped as well. The children keep the order they have in the
                // entity's list.
                ChildDocuments = new SpecialisedObservableCollection<DocumentManagerSearchResponseViewModel>(navigationContext, entity.ChildDocuments.Select(x => new DocumentManagerSearchResponseViewModel(x, navigationContext)));
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// IsFolder and IsFile are stored separately and each reads false when there is no entity.
        /// Nothing here keeps them opposite to each other.
        /// </summary>
        public bool IsFolder
        {
            get { return Entity != null ? Entity.IsFolder : default(bool); }
            set { if (Entity != null && !Equals(Entity.IsFolder, value)) { Entity.IsFolder = value; RaisePropertyChanged(() => IsFolder); AddConditionalIsDirty(); } }
        }

        public bool IsFile
        {
            get { return Entity != null ? Entity.IsFile : default(bool); }
            set { if (Entity != null && !Equals(Entity.IsFile, value)) { Entity.IsFile = value; RaisePropertyChanged(() => IsFile); AddConditionalIsDirty(); } }
        }

        public string DocumentName
        {
            get { return Entity?.DocumentName; }
            set { if (Entity != null && !Equals(Entity.DocumentName, value)) { Entity.DocumentName = value; RaisePropertyChanged(() => DocumentName); AddConditionalIsDirty(); } }
        }

        public string EttId
        {
            get { return Entity?.EttId; }
            set { if (Entity != null && !Equals(Entity.EttId, value)) { Entity.EttId = value; RaisePropertyChanged(() => EttId); AddConditionalIsDirty(); } }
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

        /// <summary>
        /// Unlike the nullable flag on the file response, this is a plain bool, so a missing entity
        /// reads as false.
        /// </summary>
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

        public string DmfFileType
        {
            get { return Entity?.DmfFileType; }
            set { if (Entity != null && !Equals(Entity.DmfFileType, value)) { Entity.DmfFileType = value; RaisePropertyChanged(() => DmfFileType); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// The expanded state is held only in the view model, starts as false, and is not written
        /// to the entity.
        /// </summary>
        private bool _isExpanded;
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }

        /// <summary>
        /// This is filled by the constructor, or stays null when the entity has no child list.
        /// </summary>
        private SpecialisedObservableCollection<DocumentManagerSearchResponseViewModel> _childDocuments;
        public SpecialisedObservableCollection<DocumentManagerSearchResponseViewModel> ChildDocuments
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
