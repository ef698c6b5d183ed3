/*
 * Wraps a DefaultEscalationContacts finance object with no properties of its own, so views use
 * what BaseEntityWrapper exposes. The only constructor needs an entity and a navigation context.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FundRequest
{
    /// <summary>
    /// A default escalation contacts, as its views show and edit it.
    /// </summary>
    public class DefaultEscalationContactsViewModel : BaseEntityWrapper<DefaultEscalationContacts>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument and forwards isStartMarkingDirty and
        /// showDeleteConfirmation, which both default to true.
        /// </summary>
        public DefaultEscalationContactsViewModel(DefaultEscalationContacts entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
