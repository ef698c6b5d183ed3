/*
 * Exposes an auto account response entity to bindable views through two strings, an intercompany
 * account and its description. Each getter returns null when there is no entity. Each setter
 * stores only a differing value, then notifies and calls AddConditionalIsDirty, in that order. The
 * two properties are independent, so setting the account does not fill in its description.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A acc company auto account response, as its views show and edit it.
    /// </summary>
    public class AccCompanyAutoAccountResponseViewModel : BaseEntityWrapper<AccCompanyAutoAccountResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity, passing false as the base's third argument; the other
        /// constructor passes true for a fresh entity.
        /// </summary>
        public AccCompanyAutoAccountResponseViewModel(AccCompanyAutoAccountResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty acc company auto account response; the caller fills it in.
        /// </summary>
        public AccCompanyAutoAccountResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AccCompanyAutoAccountResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Passes nothing to the base wrapper, so while Entity is null the getters return null and
        /// the setters drop their values.
        /// </summary>
        public AccCompanyAutoAccountResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccCompanyAutoAccountResponse.InterCompanyAccount"/>
        /// </summary>
        public string InterCompanyAccount
        {
            get { return Entity != null ? Entity.InterCompanyAccount : default(string); }
            set
            {
                // String equality means re-setting the same account is a no-op; only a real change
                // is stored, announced and marked.
                if (Entity != null && !Equals(Entity.InterCompanyAccount, value))
                {
                    Entity.InterCompanyAccount = value;
                    RaisePropertyChanged(() => InterCompanyAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyAutoAccountResponse.InterCompanyAccountDesc"/>
        /// </summary>
        public string InterCompanyAccountDesc
        {
            // Reads the description as stored; it is not looked up from the account above.
            get { return Entity != null ? Entity.InterCompanyAccountDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InterCompanyAccountDesc, value))
                {
                    Entity.InterCompanyAccountDesc = value;
                    RaisePropertyChanged(() => InterCompanyAccountDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
