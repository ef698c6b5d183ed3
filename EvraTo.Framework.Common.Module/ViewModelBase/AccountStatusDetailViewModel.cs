/*
 * Wraps an AccountStatusDetail for binding, with one property per entity field that reads through
 * to the entity and writes back only on a real change. A changing setter stores the value, raises
 * PropertyChanged and then calls AddConditionalIsDirty, in that order. One constructor wraps an
 * existing entity, another starts from a new empty AccountStatusDetail, and a parameterless one
 * uses the base defaults. Several fields are value types, so without an entity their getters
 * return type defaults instead of null.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A account status detail, as its views show and edit it.
    /// </summary>
    public class AccountStatusDetailViewModel : BaseEntityWrapper<AccountStatusDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false as the base's third argument; the new-entity
        /// constructor below passes true instead.
        /// </summary>
        public AccountStatusDetailViewModel(AccountStatusDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty account status detail; the caller fills it in.
        /// </summary>
        public AccountStatusDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AccountStatusDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Calls the base parameterless constructor; every getter and setter here guards against a
        /// null Entity.
        /// </summary>
        public AccountStatusDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountStatusDetail.AccountCurrency"/>
        /// </summary>
        public string AccountCurrency
        {
            get { return Entity != null ? Entity.AccountCurrency : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCurrency, value))
                {
                    Entity.AccountCurrency = value;
                    RaisePropertyChanged(() => AccountCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountStatusDetail.AccountStatus"/>
        /// </summary>
        public OBAccountStatus? AccountStatus
        {
            // Nullable enum: null with no entity. Equals compares the boxed values, so reassigning
            // the same status is ignored.
            get { return Entity != null ? Entity.AccountStatus : default(OBAccountStatus?); }
            set
            {
                // Moving from null to any status, or from a status back to null, counts as a
                // change and is stored.
                if (Entity != null && !Equals(Entity.AccountStatus, value))
                {
                    Entity.AccountStatus = value;
                    RaisePropertyChanged(() => AccountStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountStatusDetail.AccountStatusId"/>
        /// </summary>
        public string AccountStatusId
        {
            get { return Entity != null ? Entity.AccountStatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountStatusId, value))
                {
                    Entity.AccountStatusId = value;
                    RaisePropertyChanged(() => AccountStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountStatusDetail.AccountType"/>
        /// </summary>
        public OBAccountType AccountType
        {
            // Non-nullable enum: with no entity the getter returns the zero value, which cannot be
            // told apart from a stored zero.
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
        /// <see cref="AccountStatusDetail.AccountTypeId"/>
        /// </summary>
        public string AccountTypeId
        {
            get { return Entity != null ? Entity.AccountTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountTypeId, value))
                {
                    Entity.AccountTypeId = value;
                    RaisePropertyChanged(() => AccountTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountStatusDetail.FromDate"/>
        /// </summary>
        public DateTime FromDate
        {
            // With no entity this returns DateTime.MinValue, the default of a non-nullable
            // DateTime.
            get { return Entity != null ? Entity.FromDate : default(DateTime); }
            set
            {
                // Dates are compared by ticks only, so a value differing just in Kind is treated
                // as unchanged.
                if (Entity != null && !Equals(Entity.FromDate, value))
                {
                    Entity.FromDate = value;
                    RaisePropertyChanged(() => FromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountStatusDetail.IsAccountOpen"/>
        /// </summary>
        public bool? IsAccountOpen
        {
            // Three states: null, true and false. Going from null to false is a change and marks
            // dirty.
            get { return Entity != null ? Entity.IsAccountOpen : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAccountOpen, value))
                {
                    Entity.IsAccountOpen = value;
                    RaisePropertyChanged(() => IsAccountOpen);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountStatusDetail.OahId"/>
        /// </summary>
        public string OahId
        {
            get { return Entity != null ? Entity.OahId : default(string); }
            set
            {
                // Ordinal, case-sensitive comparison, as for every string property here.
                if (Entity != null && !Equals(Entity.OahId, value))
                {
                    Entity.OahId = value;
                    RaisePropertyChanged(() => OahId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountStatusDetail.ToDate"/>
        /// </summary>
        public DateTime ToDate
        {
            get { return Entity != null ? Entity.ToDate : default(DateTime); }
            set
            {
                // Stored independently of FromDate; nothing here checks that ToDate is not
                // earlier.
                if (Entity != null && !Equals(Entity.ToDate, value))
                {
                    Entity.ToDate = value;
                    RaisePropertyChanged(() => ToDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountStatusDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            // Plain text id; setting it does not load or change any other field.
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountStatusDetail.IsSetupNotDone"/>
        /// </summary>
        public bool IsSetupNotDone
        {
            // Returns false with no entity, the same value a stored false gives.
            get { return Entity != null ? Entity.IsSetupNotDone : default(bool); }
            set
            {
                // Only a switch between true and false gets past this check; reassigning the
                // current value does nothing.
                if (Entity != null && !Equals(Entity.IsSetupNotDone, value))
                {
                    Entity.IsSetupNotDone = value;
                    RaisePropertyChanged(() => IsSetupNotDone);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
