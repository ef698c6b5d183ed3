/*
 * Wraps a ChartAccountDetailResponse so views can read and edit its fields as properties, and
 * keeps no fields of its own. Each getter reads straight from the wrapped entity and gives null or
 * the type's default when there is none. Each setter writes only when an entity exists and the new
 * value differs under the static Equals. It then calls RaisePropertyChanged for that property and
 * AddConditionalIsDirty, in that order.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An account of a chart of accounts, as the account lookups list and pick it.
    /// </summary>
    public class ChartAccountDetailResponseViewModel : BaseEntityWrapper<ChartAccountDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument and forwards isStartMarkingDirty and
        /// showDeleteConfirmation, both true unless the caller says otherwise.
        /// </summary>
        public ChartAccountDetailResponseViewModel(ChartAccountDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves Entity to the base class; while it is null, every getter here returns null or
        /// default and every setter does nothing.
        /// </summary>
        public ChartAccountDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ChartAccountDetailResponse.AccountId"/>
        /// </summary>
        public string AccountId
        {
            get { return Entity?.AccountId; }
            set
            {
                // The static Equals treats two nulls as equal, so assigning null over null, or any
                // unchanged value, skips the write, the notification and the dirty call.
                if (Entity != null && !Equals(Entity.AccountId, value))
                {
                    // The entity is updated before RaisePropertyChanged, so a handler that reads
                    // AccountId back already sees the new value.
                    Entity.AccountId = value;
                    RaisePropertyChanged(() => AccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartAccountDetailResponse.ChartDescription"/>
        /// </summary>
        public string ChartDescription
        {
            get { return Entity?.ChartDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartDescription, value))
                {
                    Entity.ChartDescription = value;
                    RaisePropertyChanged(() => ChartDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartAccountDetailResponse.ChartHeaderId"/>
        /// </summary>
        public string ChartHeaderId
        {
            get { return Entity?.ChartHeaderId; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartHeaderId, value))
                {
                    Entity.ChartHeaderId = value;
                    RaisePropertyChanged(() => ChartHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartAccountDetailResponse.ChartCurrencyType"/>
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Accounts.ChartDetailCurrencyType? ChartCurrencyType
        {
            // With no entity the ?. yields null, so this reads null rather than a default member
            // of the enum.
            get { return Entity?.ChartCurrencyType; }
            set
            {
                // A null value is ignored rather than stored, so this property can change the
                // currency type but never clear it.
                if (Entity != null && value.HasValue && !Equals(Entity.ChartCurrencyType, value.Value))
                {
                    Entity.ChartCurrencyType = value.Value;
                    RaisePropertyChanged(() => ChartCurrencyType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartAccountDetailResponse.ChartCurrencyId"/>
        /// </summary>
        public string ChartCurrencyId
        {
            get { return Entity != null ? Entity.ChartCurrencyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChartCurrencyId, value))
                {
                    Entity.ChartCurrencyId = value;
                    RaisePropertyChanged(() => ChartCurrencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartAccountDetailResponse.IsBankAccount"/>
        /// </summary>
        public bool IsBankAccount
        {
            // With no entity this reads false, and because the setter then does nothing, a binding
            // that sets true still reads false.
            get { return Entity != null ? Entity.IsBankAccount : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsBankAccount, value))
                {
                    Entity.IsBankAccount = value;
                    RaisePropertyChanged(() => IsBankAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartAccountDetailResponse.ChartDetailParentId"/>
        /// </summary>
        public string ChartDetailParentId
        {
            get { return Entity != null ? Entity.ChartDetailParentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChartDetailParentId, value))
                {
                    Entity.ChartDetailParentId = value;
                    RaisePropertyChanged(() => ChartDetailParentId);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="ChartAccountDetailResponse.ChartPosting"/>
        /// </summary>
        public string ChartPosting
        {
            get { return Entity != null ? Entity.ChartPosting : default(string); }
            set
            {
                // ChartPosting stays a raw string here, with no conversion to an enum, so any code
                // is stored as given.
                if (Entity != null && !Equals(Entity.ChartPosting, value))
                {
                    Entity.ChartPosting = value;
                    RaisePropertyChanged(() => ChartPosting);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
