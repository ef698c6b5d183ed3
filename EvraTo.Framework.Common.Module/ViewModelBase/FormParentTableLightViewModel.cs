/*
 * Lets views bind to the FormParentId of a FormParentTableLight DTO. A write stores the value on
 * the wrapped entity, then notifies and calls AddConditionalIsDirty, but only when the value
 * differs. Reads return null while no entity is wrapped.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A form parent table light, as its views show and edit it.
    /// </summary>
    public class FormParentTableLightViewModel : BaseEntityWrapper<FormParentTableLight>
    {
        #region Constructors

        /// <summary>
        /// Passes false for the base's third flag, which FuelChangeOverDetailViewModel's
        /// empty-entity constructor sets to true. isStartMarkingDirty and showDeleteConfirmation
        /// are forwarded as given.
        /// </summary>
        public FormParentTableLightViewModel(FormParentTableLight entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public FormParentTableLightViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FormParentTableLight.FormParentId"/>
        /// </summary>
        public string FormParentId
        {
            get { return Entity != null ? Entity.FormParentId : default(string); }
            set
            {
                // null and "" are different values here, so clearing an empty field to null still
                // writes, notifies and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.FormParentId, value))
                {
                    Entity.FormParentId = value;
                    RaisePropertyChanged(() => FormParentId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
