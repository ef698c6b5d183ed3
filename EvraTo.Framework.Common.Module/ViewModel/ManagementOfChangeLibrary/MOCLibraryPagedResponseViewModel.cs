/*
 * Wraps a MOCLibraryPagedResponse entity for binding: four properties read and write straight
 * through to the entity, while SerialNo lives on the wrapper itself. Each entity-backed setter
 * keeps the same order: skip when there is no entity or the value is unchanged, write the entity,
 * raise the change notification, then call AddConditionalIsDirty, so a bound view sees the new
 * value before that call runs.
 */
using EvraTo.Framework.Common.Model.Marine.MOCLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary
{
    /// <summary>
    /// A moc library paged response, as its views show and edit it.
    /// </summary>
    public class MOCLibraryPagedResponseViewModel : BaseEntityWrapper<MOCLibraryPagedResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity, always passing false as the base's third argument and
        /// forwarding the dirty-marking and delete-confirmation flags, both true unless the caller
        /// says otherwise.
        /// </summary>
        public MOCLibraryPagedResponseViewModel(MOCLibraryPagedResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Supplies no entity to the base; while Entity is null the getters return defaults (null
        /// for the strings, false for IsActive) and the setters do nothing.
        /// </summary>
        public MOCLibraryPagedResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MOCLibraryPagedResponse.ApplicableForId"/>
        /// </summary>
        public string ApplicableForId
        {
            get { return Entity != null ? Entity.ApplicableForId : default(string); }
            set
            {
                // object.Equals compares strings by value, so assigning the same text again, or
                // null over null, raises no notification and makes no AddConditionalIsDirty call.
                if (Entity != null && !Equals(Entity.ApplicableForId, value))
                {
                    Entity.ApplicableForId = value;
                    RaisePropertyChanged(() => ApplicableForId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryPagedResponse.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                // The bool is boxed into object.Equals, so setting true when it is already true is
                // a no-op.
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryPagedResponse.ModId"/>
        /// </summary>
        public string ModId
        {
            get { return Entity != null ? Entity.ModId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ModId, value))
                {
                    Entity.ModId = value;
                    RaisePropertyChanged(() => ModId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryPagedResponse.StatusId"/>
        /// </summary>
        public string StatusId
        {
            get { return Entity != null ? Entity.StatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    RaisePropertyChanged(() => StatusId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Kept on the wrapper, not the entity, so it works without an entity, is never written to
        /// MOCLibraryPagedResponse, and changing it never calls AddConditionalIsDirty.
        /// </summary>
        private int _serialNo;
        /// <summary>
        /// The row's serial number in the list.
        /// </summary>
        public int SerialNo
        {
            get { return _serialNo; }
            // Goes through Set rather than the entity-setter pattern, so numbering rows 1, 2, 3
            // changes only these wrappers and leaves every entity untouched.
            set { Set(() => SerialNo, ref _serialNo, value); }
        }
        #endregion
    }
}
