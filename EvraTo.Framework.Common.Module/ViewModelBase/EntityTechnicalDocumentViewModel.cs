using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity technical document, as its views show and edit it.
    /// </summary>
    public class EntityTechnicalDocumentViewModel : BaseEntityWrapper<EntityTechnicalDocument>
    {
        #region Constructors

        public EntityTechnicalDocumentViewModel(EntityTechnicalDocument entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntityTechnicalDocumentViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntityTechnicalDocument(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntityTechnicalDocument.EttId"/>
        /// </summary>
        public string EttId
        {
            get { return Entity != null ? Entity.EttId : default(string); }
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

        /// <summary>
        /// <see cref="EntityTechnicalDocument.IsDocumentInCloud"/>
        /// </summary>
        public bool IsDocumentInCloud
        {
            get { return Entity != null ? Entity.IsDocumentInCloud : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDocumentInCloud, value))
                {
                    Entity.IsDocumentInCloud = value;
                    RaisePropertyChanged(() => IsDocumentInCloud);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
