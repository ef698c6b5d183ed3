/*
 * Wraps an order note type record for list and detail pages, exposing its id, name and
 * reply-requested value as properties that write through to the entity. Unlike the other wrappers
 * here, its constructors never hand the base a null entity: they substitute a fresh empty one.
 * They also pass only three arguments, leaving dirty marking and delete confirmation to the base
 * constructor's defaults.
 */
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// Wraps <see cref="OrderNoteTypeDetails"/> for the pages that list and show it.
    /// </summary>
    public class OrderNoteTypeDetailsViewModel : BaseEntityWrapper<OrderNoteTypeDetails>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by a new empty OrderNoteTypeDetails, so the wrapper is created
        /// with an entity in either case.
        /// </summary>
        public OrderNoteTypeDetailsViewModel(OrderNoteTypeDetails entity, INavigationContext context)
            : base(entity ?? new OrderNoteTypeDetails(), context, false)
        {
        }

        /// <summary>
        /// Builds an empty entity with no navigation context, which the base receives as null.
        /// </summary>
        public OrderNoteTypeDetailsViewModel()
            : base(new OrderNoteTypeDetails(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OrderNoteTypeDetails.OntId"/>
        /// </summary>
        public string OntId
        {
            get { return Entity?.OntId; }
            set
            {
                if (Entity != null && !Equals(Entity.OntId, value))
                {
                    Entity.OntId = value;
                    RaisePropertyChanged(() => OntId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderNoteTypeDetails.OntName"/>
        /// </summary>
        public string OntName
        {
            get { return Entity?.OntName; }
            set
            {
                if (Entity != null && !Equals(Entity.OntName, value))
                {
                    Entity.OntName = value;
                    RaisePropertyChanged(() => OntName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderNoteTypeDetails.OntReplyRequested"/>
        /// </summary>
        public int? OntReplyRequested
        {
            // OntReplyRequested is a nullable int; the getter returns null both with no entity and
            // when the entity holds null.
            get { return Entity?.OntReplyRequested; }
            set
            {
                if (Entity != null && !Equals(Entity.OntReplyRequested, value))
                {
                    Entity.OntReplyRequested = value;
                    RaisePropertyChanged(() => OntReplyRequested);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
