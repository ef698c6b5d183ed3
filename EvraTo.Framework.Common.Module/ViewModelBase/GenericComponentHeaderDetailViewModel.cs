/*
 * Wraps a GenericComponentHeaderDetail for binding, exposing its component id, model and parent
 * component id plus one view-only flag. Each entity-backed property reads through to the entity
 * and returns null when there is none. It writes back only when the entity exists and the value
 * differs, then raises its notification and calls AddConditionalIsDirty. HasLinkedHeader is a
 * field on the view model, set through Set and kept apart from the entity.
 */
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A generic component header detail, as its views show and edit it.
    /// </summary>
    public class GenericComponentHeaderDetailViewModel : BaseEntityWrapper<GenericComponentHeaderDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing header with false as the base's third argument. The constructor after
        /// it builds a new empty header, passes true, and keeps delete confirmation on.
        /// </summary>
        public GenericComponentHeaderDetailViewModel(GenericComponentHeaderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty generic component header detail; the caller fills it in.
        /// </summary>
        public GenericComponentHeaderDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new GenericComponentHeaderDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Without an entity, the three entity-backed getters return null and their setters do
        /// nothing; HasLinkedHeader still works.
        /// </summary>
        public GenericComponentHeaderDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="GenericComponentHeaderDetail.ComponentId"/>
        /// </summary>
        public string ComponentId
        {
            get { return Entity != null ? Entity.ComponentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentId, value))
                {
                    Entity.ComponentId = value;
                    RaisePropertyChanged(() => ComponentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericComponentHeaderDetail.Model"/>
        /// </summary>
        public string Model
        {
            get { return Entity != null ? Entity.Model : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Model, value))
                {
                    Entity.Model = value;
                    RaisePropertyChanged(() => Model);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericComponentHeaderDetail.ParentComponentId"/>
        /// </summary>
        public string ParentComponentId
        {
            get { return Entity != null ? Entity.ParentComponentId : default(string); }
            set
            {
                // ParentComponentId is stored as given. Setting it does not change
                // HasLinkedHeader, which has to be set separately.
                if (Entity != null && !Equals(Entity.ParentComponentId, value))
                {
                    Entity.ParentComponentId = value;
                    RaisePropertyChanged(() => ParentComponentId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Starts false. Its setter never calls AddConditionalIsDirty.
        /// </summary>
        private bool _hasLinkedHeader;
        /// <summary>
        /// True when the component header is linked to another.
        /// </summary>
        public bool HasLinkedHeader
        {
            get { return _hasLinkedHeader; }
            set { Set(() => HasLinkedHeader, ref _hasLinkedHeader, value); }
        }
        #endregion
    }
}
