/*
 * Wraps a document folder office response entity for data binding, passing each property read and
 * write straight through to that entity. Each setter writes only when an entity exists and the new
 * value differs from the stored one. After writing, it raises a change notification for that one
 * property and calls AddConditionalIsDirty, which lets the base wrapper track unsaved edits. Reads
 * on a missing entity give null for the strings and false for the flag.
 */
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager
{
    /// <summary>
    /// A document folder office response, as its views show and edit it.
    /// </summary>
    public class DocumentFolderOfficeResponseViewModel : BaseEntityWrapper<DocumentFolderOfficeResponse>
    {
        #region Constructors

        /// <summary>
        /// The third base argument is always false for this type. isStartMarkingDirty and
        /// showDeleteConfirmation pass through unchanged and both default to true.
        /// </summary>
        public DocumentFolderOfficeResponseViewModel(DocumentFolderOfficeResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DocumentFolderOfficeResponse.CompanyId"/>
        /// </summary>
        public string CompanyId
        {
            get { return Entity != null ? Entity.CompanyId : default(string); }
            set
            {
                // Writing the value already stored, for example "A" over "A", is a no-op: nothing
                // is notified and dirty tracking is not touched. With a null entity every write is
                // silently dropped.
                if (Entity != null && !Equals(Entity.CompanyId, value))
                {
                    Entity.CompanyId = value;
                    RaisePropertyChanged(() => CompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentFolderOfficeResponse.DfoId"/>
        /// </summary>
        public string DfoId
        {
            get { return Entity != null ? Entity.DfoId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DfoId, value))
                {
                    Entity.DfoId = value;
                    RaisePropertyChanged(() => DfoId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocumentFolderOfficeResponse.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    // Setting this flag only updates the entity field, raises the notification and
                    // calls AddConditionalIsDirty. The setter calls nothing else.
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
