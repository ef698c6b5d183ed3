/*
 * Wraps an AccountMasterResponse so views can bind to its posting summary type. The property reads
 * from the wrapped entity and writes back through it, raising a change notification and a
 * conditional dirty mark only when the value actually differs.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A account master response, as its views show and edit it.
    /// </summary>
    public class AccountMasterResponseViewModel : BaseEntityWrapper<AccountMasterResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false as the base's third argument. Dirty marking
        /// and delete confirmation are on by default and can be turned off per instance.
        /// </summary>
        public AccountMasterResponseViewModel(AccountMasterResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public AccountMasterResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountMasterResponse.PostingSummaryType"/>
        /// </summary>
        public AccountType? PostingSummaryType
        {
            // With no entity this returns null instead of throwing.
            get { return Entity != null ? Entity.PostingSummaryType : default(AccountType?); }
            set
            {
                // Equals compares the underlying enum values, so assigning the same type again
                // raises nothing and marks nothing.
                if (Entity != null && !Equals(Entity.PostingSummaryType, value))
                {
                    Entity.PostingSummaryType = value;
                    RaisePropertyChanged(() => PostingSummaryType);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
