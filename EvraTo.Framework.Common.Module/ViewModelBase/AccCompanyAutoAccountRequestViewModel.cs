/*
 * Exposes an auto account request entity to bindable views through two string properties, a
 * company id and an intercompany account. Each reads the entity, or null when there is none. Each
 * setter stores a differing value, raises a change notification and then calls
 * AddConditionalIsDirty.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A acc company auto account request, as its views show and edit it.
    /// </summary>
    public class AccCompanyAutoAccountRequestViewModel : BaseEntityWrapper<AccCompanyAutoAccountRequest>
    {
        #region Constructors

        /// <summary>
        /// Passes the entity, context and flags to the base wrapper, with false fixed as the base's
        /// third argument.
        /// </summary>
        public AccCompanyAutoAccountRequestViewModel(AccCompanyAutoAccountRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves the entity to the base wrapper; while it is null the properties read null and
        /// ignore writes.
        /// </summary>
        public AccCompanyAutoAccountRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccCompanyAutoAccountRequest.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                // Setting the same text again, or null over null, changes nothing; an empty string
                // over null is stored as a change.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyAutoAccountRequest.InterCompanyAccount"/>
        /// </summary>
        public string InterCompanyAccount
        {
            get { return Entity != null ? Entity.InterCompanyAccount : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InterCompanyAccount, value))
                {
                    Entity.InterCompanyAccount = value;
                    RaisePropertyChanged(() => InterCompanyAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
