/*
 * Wraps a ContactDetails entity and adds no members, so all of its behaviour comes from
 * BaseEntityWrapper; AppointmentViewModel builds one over an appointment's contact details.
 */
using EvraTo.Contracts.Custom.UserTask.DataTypes;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew
{
    /// <summary>
    /// A contact details, as its views show and edit it.
    /// </summary>
    public class ContactDetailsViewModel : BaseEntityWrapper<ContactDetails>
    {
        #region Constructors

        /// <summary>
        /// Passes false for the base's third flag, as the existing-entity constructors in this
        /// folder do.
        /// </summary>
        public ContactDetailsViewModel(ContactDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
