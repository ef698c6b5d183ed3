/*
 * Presents an OperatingChartAccountDetails record to views as four change-notifying string
 * properties over the wrapped entity. Each setter writes to the entity only when the new value
 * differs, then raises PropertyChanged and calls AddConditionalIsDirty, so the notification always
 * comes before the base wrapper's dirty handling. Neither constructor leaves the entity null;
 * should Entity ever be unset, the getters return null and the setters ignore writes.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="OperatingChartAccountDetails"/> for the pages that list and show it.
    /// </summary>
    public class OperatingChartAccountDetailsViewModel : BaseEntityWrapper<OperatingChartAccountDetails>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by a new empty one, so a caller holding nothing still gets a
        /// wrapper whose setters store values instead of dropping them.
        /// </summary>
        public OperatingChartAccountDetailsViewModel(OperatingChartAccountDetails entity, INavigationContext context)
            : base(entity ?? new OperatingChartAccountDetails(), context, false)
        {
        }

        /// <summary>
        /// Starts from a new empty entity and a null navigation context, the same as the other
        /// constructor given two nulls.
        /// </summary>
        public OperatingChartAccountDetailsViewModel()
            : base(new OperatingChartAccountDetails(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OperatingChartAccountDetails.AccountDescription"/>
        /// </summary>
        public string AccountDescription
        {
            get { return Entity != null ? Entity.AccountDescription : default(string); }
            set
            {
                // Equals on two strings compares ordinally and case-sensitively, so changing "abc"
                // to "ABC" counts as a change, and so does null to an empty string. Setting the
                // same text again skips both the notification and AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.AccountDescription, value))
                {
                    Entity.AccountDescription = value;
                    RaisePropertyChanged(() => AccountDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OperatingChartAccountDetails.AccountId"/>
        /// </summary>
        public string AccountId
        {
            get { return Entity != null ? Entity.AccountId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountId, value))
                {
                    Entity.AccountId = value;
                    RaisePropertyChanged(() => AccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OperatingChartAccountDetails.CmhAccountDescription"/>
        /// </summary>
        public string CmhAccountDescription
        {
            get { return Entity != null ? Entity.CmhAccountDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CmhAccountDescription, value))
                {
                    Entity.CmhAccountDescription = value;
                    RaisePropertyChanged(() => CmhAccountDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OperatingChartAccountDetails.CmhAccountId"/>
        /// </summary>
        public string CmhAccountId
        {
            get { return Entity != null ? Entity.CmhAccountId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CmhAccountId, value))
                {
                    Entity.CmhAccountId = value;
                    RaisePropertyChanged(() => CmhAccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
