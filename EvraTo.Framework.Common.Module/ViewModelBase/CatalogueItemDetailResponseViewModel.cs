/*
 * Wraps a CatalogueItemDetailResponse for binding and adds two attachment slots kept on the view
 * model itself. The three string properties pass straight through to the wrapped Entity. They are
 * guarded against a missing entity and unchanged values, and mark the wrapper through
 * AddConditionalIsDirty. The attachment properties go through Set only.
 */
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A catalogue item detail response, as its views show and edit it.
    /// </summary>
    public class CatalogueItemDetailResponseViewModel : BaseEntityWrapper<CatalogueItemDetailResponse>
    {
        /// <summary>
        /// Held in a view-model field rather than the entity, so assigning it goes through Set and
        /// never calls AddConditionalIsDirty. The type is fully qualified because its namespace is
        /// not among this file's using directives.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel _attachments;
        public EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set { Set(() => Attachments, ref _attachments, value); }
        }

        /// <summary>
        /// Like Attachments, this is view-model state only, and setting it does not call
        /// AddConditionalIsDirty.
        /// </summary>
        private DocumentDetailViewModel _imageAttachment;
        public DocumentDetailViewModel ImageAttachment
        {
            get { return _imageAttachment; }
            set { Set(() => ImageAttachment, ref _imageAttachment, value); }
        }

        #region Constructors

        /// <summary>
        /// Supplies no entity. If the base leaves Entity null, the three string properties read
        /// null and ignore writes, while the attachment slots still hold values.
        /// </summary>
        public CatalogueItemDetailResponseViewModel()
        {
        }

        public CatalogueItemDetailResponseViewModel(CatalogueItemDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CatalogueItemDetailResponse.CidId"/>
        /// </summary>
        public string CidId
        {
            get { return Entity?.CidId; }
            set
            {
                // An unchanged value, including null over null, returns without notifying or
                // calling AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CidId, value))
                {
                    Entity.CidId = value;
                    RaisePropertyChanged(() => CidId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CatalogueItemDetailResponse.PartName"/>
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
        /// <see cref="CatalogueItemDetailResponse.EttId"/>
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
