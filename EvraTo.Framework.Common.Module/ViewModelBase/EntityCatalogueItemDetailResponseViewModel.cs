/*
 * Wraps a catalogue item detail response for its views and adds two pieces of state kept only in
 * the view model: a collection of document attachments and a single image attachment. The three id
 * and name properties read and write the wrapped entity and call AddConditionalIsDirty only on a
 * real change. The attachment properties live in this object alone.
 */
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity catalogue item detail response, as its views show and edit it.
    /// </summary>
    public class EntityCatalogueItemDetailResponseViewModel : BaseEntityWrapper<EntityCatalogueItemDetailResponse>
    {
        /// <summary>
        /// The fully qualified name selects the collection type from the ViewModel.Attachments
        /// namespace, which the usings above do not import.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel _attachments;
        public EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            // Set keeps the value in this object only, so replacing the attachments neither
            // touches the entity nor goes through AddConditionalIsDirty.
            set { Set(() => Attachments, ref _attachments, value); }
        }

        private DocumentDetailViewModel _imageAttachment;
        public DocumentDetailViewModel ImageAttachment
        {
            get { return _imageAttachment; }
            set { Set(() => ImageAttachment, ref _imageAttachment, value); }
        }

        #region Constructors

        /// <summary>
        /// No entity is passed, so the getters below fall back to null through their
        /// null-conditional reads.
        /// </summary>
        public EntityCatalogueItemDetailResponseViewModel()
        {
        }

        public EntityCatalogueItemDetailResponseViewModel(EntityCatalogueItemDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityCatalogueItemDetailResponse.EciId"/>
        /// </summary>
        public string EciId
        {
            get { return Entity?.EciId; }
            set
            {
                // String equality here is ordinal, so "A1" and "a1" differ and a change of case
                // alone is stored and flagged.
                if (Entity != null && !Equals(Entity.EciId, value))
                {
                    Entity.EciId = value;
                    RaisePropertyChanged(() => EciId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetailResponse.PartName"/>
        /// </summary>
        public string PartName
        {
            get { return Entity?.PartName; }
            set
            {
                if (Entity != null && !Equals(Entity.PartName, value))
                {
                    Entity.PartName = value;
                    RaisePropertyChanged(() => PartName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityCatalogueItemDetailResponse.EttId"/>
        /// </summary>
        public string EttId
        {
            get { return Entity?.EttId; }
            set
            {
                if (Entity != null && !Equals(Entity.EttId, value))
                {
                    Entity.EttId = value;
                    RaisePropertyChanged(() => EttId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
