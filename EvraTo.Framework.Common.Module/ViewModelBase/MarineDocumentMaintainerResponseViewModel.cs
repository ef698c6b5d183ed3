/*
 * Presents a marine document maintainer record for binding. Five text fields read and write
 * through the wrapped entity, while a parent navigation id and an attachment flag are held only on
 * the view model. The entity-backed setters skip a null entity or an unchanged value; otherwise
 * they update the entity, raise the change notification and call AddConditionalIsDirty, in that
 * order. The two view-model-only properties go through Set and never call AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.MarineDocumentMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A marine document maintainer response, as its views show and edit it.
    /// </summary>
    public class MarineDocumentMaintainerResponseViewModel : BaseEntityWrapper<MarineDocumentMaintainerResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing record and passes false as the base's third argument. Both flags
        /// default to true.
        /// </summary>
        public MarineDocumentMaintainerResponseViewModel(MarineDocumentMaintainerResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty marine document maintainer response; the caller fills it in.
        /// </summary>
        public MarineDocumentMaintainerResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new MarineDocumentMaintainerResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves Entity to the base default, so each entity-backed property guards against null
        /// and returns null when there is no entity.
        /// </summary>
        public MarineDocumentMaintainerResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MarineDocumentMaintainerResponse.CategoryName"/>
        /// </summary>
        public string CategoryName
        {
            get { return Entity != null ? Entity.CategoryName : default(string); }
            set
            {
                // Without the equality check, rebinding the same category name would still raise a
                // notification and call AddConditionalIsDirty. With it, setting "X" over "X" does
                // nothing.
                if (Entity != null && !Equals(Entity.CategoryName, value))
                {
                    Entity.CategoryName = value;
                    RaisePropertyChanged(() => CategoryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MarineDocumentMaintainerResponse.DctId"/>
        /// </summary>
        public string DctId
        {
            get { return Entity != null ? Entity.DctId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DctId, value))
                {
                    Entity.DctId = value;
                    RaisePropertyChanged(() => DctId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MarineDocumentMaintainerResponse.SourceId"/>
        /// </summary>
        public string SourceId
        {
            get { return Entity != null ? Entity.SourceId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SourceId, value))
                {
                    Entity.SourceId = value;
                    RaisePropertyChanged(() => SourceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MarineDocumentMaintainerResponse.SsmId"/>
        /// </summary>
        public string SsmId
        {
            get { return Entity != null ? Entity.SsmId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SsmId, value))
                {
                    Entity.SsmId = value;
                    RaisePropertyChanged(() => SsmId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MarineDocumentMaintainerResponse.Type"/>
        /// </summary>
        public string Type
        {
            // Equals compares the strings case-sensitively, so "A" over "a" counts as a change: it
            // writes, notifies and calls AddConditionalIsDirty.
            get { return Entity != null ? Entity.Type : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Type, value))
                {
                    Entity.Type = value;
                    RaisePropertyChanged(() => Type);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Held on the view model rather than the entity, so changing it never calls
        /// AddConditionalIsDirty.
        /// </summary>
        private string _parentNavigationId;
        /// <summary>
        /// The id of the parent in the navigation tree.
        /// </summary>
        public string ParentNavigationId
        {
            get { return _parentNavigationId; }
            set { Set(() => ParentNavigationId, ref _parentNavigationId, value); }
        }

        /// <summary>
        /// Like the navigation id, this flag is view-model state: Set stores it and notifies, with
        /// no dirty marking.
        /// </summary>
        private bool _isAttachment;
        /// <summary>
        /// True for an attachment, false for a folder.
        /// </summary>
        public bool IsAttachment
        {
            get { return _isAttachment; }
            set { Set(() => IsAttachment, ref _isAttachment, value); }
        }
        #endregion
    }
}
