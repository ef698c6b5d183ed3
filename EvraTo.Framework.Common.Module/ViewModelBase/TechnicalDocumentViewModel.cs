/*
 * Wraps a purchasing document record and exposes its identifiers, plus a flag for whether the
 * document is in the cloud, as bindable properties. These properties read and write the entity
 * directly. Each setter checks for a change, raises the notification and calls
 * AddConditionalIsDirty.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A technical document of a part or order (stored in the cloud under its EttId), as the
    /// purchasing pages list it.
    /// </summary>
    public class TechnicalDocumentViewModel : BaseEntityWrapper<TechnicalDocument>
    {
        #region Constructors

        /// <summary>
        /// A null entity is swapped for an empty one, so after this constructor the getters read
        /// real, empty fields.
        /// </summary>
        public TechnicalDocumentViewModel(TechnicalDocument entity, INavigationContext context)
            : base(entity ?? new TechnicalDocument(), context, false)
        {
        }

        /// <summary>
        /// Uses an empty entity and a null navigation context.
        /// </summary>
        public TechnicalDocumentViewModel()
            : base(new TechnicalDocument(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TechnicalDocument.EttId"/>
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
        /// <summary>
        /// <see cref="TechnicalDocument.DocumentIdentifier"/>
        /// </summary>
        public string DocumentIdentifier
        {
            get { return Entity?.DocumentIdentifier; }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentIdentifier, value))
                {
                    Entity.DocumentIdentifier = value;
                    RaisePropertyChanged(() => DocumentIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// <see cref="TechnicalDocument.IsDocumentInCloud"/>
        /// </summary>
        public bool IsDocumentInCloud
        {
            // Short-circuits to false when there is no entity, which reads the same as a document
            // that is not in the cloud.
            get { return Entity != null && Entity.IsDocumentInCloud; }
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
    }
}
