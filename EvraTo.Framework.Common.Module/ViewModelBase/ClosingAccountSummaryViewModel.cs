using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A closing account summary, as its views show and edit it.
    /// </summary>
    public class ClosingAccountSummaryViewModel : BaseEntityWrapper<ClosingAccountSummary>
    {
        #region Constructors

        public ClosingAccountSummaryViewModel(ClosingAccountSummary entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty closing account summary; the caller fills it in.
        /// </summary>
        public ClosingAccountSummaryViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ClosingAccountSummary(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public ClosingAccountSummaryViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ClosingAccountSummary.AccountStatus"/>
        /// </summary>
        public OBAccountStatus? AccountStatus
        {
            get { return Entity != null ? Entity.AccountStatus : default(OBAccountStatus?); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountStatus, value))
                {
                    Entity.AccountStatus = value;
                    RaisePropertyChanged(() => AccountStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClosingAccountSummary.AccountType"/>
        /// </summary>
        public OBAccountType AccountType
        {
            get { return Entity != null ? Entity.AccountType : default(OBAccountType); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountType, value))
                {
                    Entity.AccountType = value;
                    RaisePropertyChanged(() => AccountType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClosingAccountSummary.Currency"/>
        /// </summary>
        public string Currency
        {
            get { return Entity != null ? Entity.Currency : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Currency, value))
                {
                    Entity.Currency = value;
                    RaisePropertyChanged(() => Currency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClosingAccountSummary.IsCompleted"/>
        /// </summary>
        public bool IsCompleted
        {
            get { return Entity != null ? Entity.IsCompleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCompleted, value))
                {
                    Entity.IsCompleted = value;
                    RaisePropertyChanged(() => IsCompleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClosingAccountSummary.OahId"/>
        /// </summary>
        public string OahId
        {
            get { return Entity != null ? Entity.OahId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OahId, value))
                {
                    Entity.OahId = value;
                    RaisePropertyChanged(() => OahId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClosingAccountSummary.OblIdAccountStatus"/>
        /// </summary>
        public string OblIdAccountStatus
        {
            get { return Entity != null ? Entity.OblIdAccountStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OblIdAccountStatus, value))
                {
                    Entity.OblIdAccountStatus = value;
                    RaisePropertyChanged(() => OblIdAccountStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClosingAccountSummary.OblIdApprovalStatus"/>
        /// </summary>
        public string OblIdApprovalStatus
        {
            get { return Entity != null ? Entity.OblIdApprovalStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OblIdApprovalStatus, value))
                {
                    Entity.OblIdApprovalStatus = value;
                    RaisePropertyChanged(() => OblIdApprovalStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
