/*
 * Wraps an AddEditDefaultHfmRequest so views can edit its CoyId, DhmHfmC1 and DhmHfmC3 through
 * change-notifying properties. Reads yield null when no entity is held. Writes reach the entity
 * only when the value differs, after which PropertyChanged fires and AddConditionalIsDirty runs.
 * Neither constructor calls an initialisation hook, because this wrapper defines none.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// An add edit default hfm request, as its views show and edit it.
    /// </summary>
    public class AddEditDefaultHfmRequestViewModel : BaseEntityWrapper<AddEditDefaultHfmRequest>
    {
        #region Constructors

        /// <summary>
        /// For an existing request this passes false as the base's third argument, where the
        /// new-request constructor passes true.
        /// </summary>
        public AddEditDefaultHfmRequestViewModel(AddEditDefaultHfmRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public AddEditDefaultHfmRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AddEditDefaultHfmRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AddEditDefaultHfmRequest.CoyId"/>
        /// </summary>
        public string CoyId
        {
            // The null-conditional read returns null when no entity is held, the same result as
            // default(string).
            get { return Entity?.CoyId; }
            set
            {
                // The comparison is by value and case-sensitive: setting "c1" over "C1" is a
                // change, re-setting the stored string is not, and with no entity the assignment
                // is ignored.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    // Runs only after the notification for a real change.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AddEditDefaultHfmRequest.DhmHfmC1"/>
        /// </summary>
        public string DhmHfmC1
        {
            get { return Entity?.DhmHfmC1; }
            set
            {
                // Each code property is independent; changing CoyId does not clear or recheck
                // DhmHfmC1 or DhmHfmC3.
                if (Entity != null && !Equals(Entity.DhmHfmC1, value))
                {
                    Entity.DhmHfmC1 = value;
                    RaisePropertyChanged(() => DhmHfmC1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AddEditDefaultHfmRequest.DhmHfmC3"/>
        /// </summary>
        public string DhmHfmC3
        {
            get { return Entity?.DhmHfmC3; }
            set
            {
                if (Entity != null && !Equals(Entity.DhmHfmC3, value))
                {
                    Entity.DhmHfmC3 = value;
                    RaisePropertyChanged(() => DhmHfmC3);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
