/*
 * Lets views bind to the GroupTableId of a FormGroupTableLight DTO. The property reads and writes
 * through Entity, and a write that changes the value raises a property change and calls
 * AddConditionalIsDirty, in that order. An equal value is ignored.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A form group table light, as its views show and edit it.
    /// </summary>
    public class FormGroupTableLightViewModel : BaseEntityWrapper<FormGroupTableLight>
    {
        #region Constructors

        public FormGroupTableLightViewModel(FormGroupTableLight entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public FormGroupTableLightViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FormGroupTableLight.GroupTableId"/>
        /// </summary>
        public string GroupTableId
        {
            get { return Entity != null ? Entity.GroupTableId : default(string); }
            set
            {
                // With no Entity the setter drops the value silently and the getter returns null,
                // so a binding against an empty wrapper shows nothing and stores nothing.
                if (Entity != null && !Equals(Entity.GroupTableId, value))
                {
                    Entity.GroupTableId = value;
                    // Entity is updated before the notice is raised, so a handler that reads
                    // GroupTableId during the event already sees the new value.
                    RaisePropertyChanged(() => GroupTableId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
