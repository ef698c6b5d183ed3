/*
 * Wraps a compliance coverage document response so views can edit its document id, its parent's id
 * and whether it is a first-level parent. Each setter writes through to the entity only when one
 * is wrapped and the value differs, then raises a change notice for itself and calls
 * AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A compliance coverage document response, as its views show and edit it.
    /// </summary>
    public class ComplianceCoverageDocumentResponseViewModel : BaseEntityWrapper<ComplianceCoverageDocumentResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing response, passing false as the base's third argument and the two flags
        /// on unchanged.
        /// </summary>
        public ComplianceCoverageDocumentResponseViewModel(ComplianceCoverageDocumentResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public ComplianceCoverageDocumentResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ComplianceCoverageDocumentResponse.DocumentId"/>
        /// </summary>
        public string DocumentId
        {
            get { return Entity != null ? Entity.DocumentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentId, value))
                {
                    Entity.DocumentId = value;
                    RaisePropertyChanged(() => DocumentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCoverageDocumentResponse.IsFirstLevelParent"/>
        /// </summary>
        public bool IsFirstLevelParent
        {
            // With no entity wrapped this reads false, so a view can't tell a missing response
            // from one that isn't a first-level parent.
            get { return Entity != null ? Entity.IsFirstLevelParent : default(bool); }
            set
            {
                // Booleans compare by value, so setting the flag to the state it already has
                // neither notifies nor marks the response dirty.
                if (Entity != null && !Equals(Entity.IsFirstLevelParent, value))
                {
                    Entity.IsFirstLevelParent = value;
                    RaisePropertyChanged(() => IsFirstLevelParent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCoverageDocumentResponse.ParentDocumentId"/>
        /// </summary>
        public string ParentDocumentId
        {
            get { return Entity != null ? Entity.ParentDocumentId : default(string); }
            set
            {
                // The parent id is stored as given; nothing here checks it against DocumentId or
                // the first-level flag.
                if (Entity != null && !Equals(Entity.ParentDocumentId, value))
                {
                    Entity.ParentDocumentId = value;
                    RaisePropertyChanged(() => ParentDocumentId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
