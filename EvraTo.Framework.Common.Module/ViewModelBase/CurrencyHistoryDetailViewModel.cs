/*
 * Wraps a currency history detail for binding. Each property reads from the wrapped entity and
 * writes back to it. A write raises a change notice and then marks the wrapper dirty, but only
 * when the new value differs from the stored one. One constructor wraps an existing entity, one
 * starts from an empty entity, and the parameterless one does no setup of its own. Both entity
 * constructors call AfterInitialised last, so a subclass can act once the base holds the entity.
 * When there is no entity, getters return type defaults and setters do nothing.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A currency history detail, as its views show and edit it.
    /// </summary>
    public class CurrencyHistoryDetailViewModel : BaseEntityWrapper<CurrencyHistoryDetail>
    {
        #region Constructors

        /// <summary>
        /// False goes as the third base argument here, while the new-record constructor passes
        /// true. The entity is passed as given, so a null entity leaves every getter returning its
        /// default and every setter ignored.
        /// </summary>
        public CurrencyHistoryDetailViewModel(CurrencyHistoryDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // This virtual call is made from a constructor, so a subclass override runs after the
            // subclass's field initialisers but before its constructor body.
            AfterInitialised();
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CurrencyHistoryDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CurrencyHistoryDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
            // The same hook runs for a new record, after the base has taken the freshly created
            // entity.
            AfterInitialised();
        }

        /// <summary>
        /// Runs only the base parameterless constructor and skips AfterInitialised, so a subclass
        /// hook does not run for instances built this way.
        /// </summary>
        public CurrencyHistoryDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CurrencyHistoryDetail.CrhRate"/>
        /// </summary>
        public System.Nullable<float> CrhRate
        {
            // With no entity this returns null, the same as an entity whose rate is unset.
            get { return Entity != null ? Entity.CrhRate : default(System.Nullable<float>); }
            set
            {
                // Setting the current value changes nothing: no notice and no dirty mark. For
                // example, writing 1.5 over 1.5 is ignored. Float equality treats NaN as equal to
                // NaN, so writing NaN twice is ignored as well.
                if (Entity != null && !Equals(Entity.CrhRate, value))
                {
                    Entity.CrhRate = value;
                    // The change notice comes before the dirty mark, so handlers of the notice run
                    // while the wrapper may still look clean.
                    RaisePropertyChanged(() => CrhRate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrencyHistoryDetail.CrhAuthorised"/>
        /// </summary>
        public System.Nullable<bool> CrhAuthorised
        {
            get { return Entity != null ? Entity.CrhAuthorised : default(System.Nullable<bool>); }
            set
            {
                if (Entity != null && !Equals(Entity.CrhAuthorised, value))
                {
                    Entity.CrhAuthorised = value;
                    RaisePropertyChanged(() => CrhAuthorised);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrencyHistoryDetail.CrhDateEffective"/>
        /// </summary>
        public System.DateTime CrhDateEffective
        {
            // This date is not nullable, so with no entity the getter returns DateTime.MinValue,
            // not null.
            get { return Entity != null ? Entity.CrhDateEffective : default(System.DateTime); }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so a local and a UTC
                // value with the same ticks count as no change.
                if (Entity != null && !Equals(Entity.CrhDateEffective, value))
                {
                    Entity.CrhDateEffective = value;
                    RaisePropertyChanged(() => CrhDateEffective);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrencyHistoryDetail.CurId"/>
        /// </summary>
        public string CurId
        {
            get { return Entity?.CurId; }
            set
            {
                if (Entity != null && !Equals(Entity.CurId, value))
                {
                    Entity.CurId = value;
                    RaisePropertyChanged(() => CurId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Hooks

        /// <summary>
        /// Called once the view model is built.
        /// </summary>
        protected virtual void AfterInitialised()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CurrencyHistoryDetail.CrhUpdatedBy"/>
        /// </summary>
        public string CrhUpdatedBy
        {
            // String equality here is ordinal and case-sensitive, so changing only the letter case
            // counts as a change and marks the wrapper dirty.
            get { return Entity != null ? Entity.CrhUpdatedBy : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrhUpdatedBy, value))
                {
                    Entity.CrhUpdatedBy = value;
                    RaisePropertyChanged(() => CrhUpdatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrencyHistoryDetail.UserDetailCreator"/>
        /// </summary>
        public EvraTo.Contracts.Custom.Accounts.UserDetail UserDetailCreator
        {
            get { return Entity != null ? Entity.UserDetailCreator : default(EvraTo.Contracts.Custom.Accounts.UserDetail); }
            set
            {
                // For this object the instance's own Equals decides, so whether a different
                // instance with the same content counts as a change depends on UserDetail.
                if (Entity != null && !Equals(Entity.UserDetailCreator, value))
                {
                    Entity.UserDetailCreator = value;
                    RaisePropertyChanged(() => UserDetailCreator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrencyHistoryDetail.Role_"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.RoleDetail Role_
        {
            get { return Entity != null ? Entity.Role_ : default(EvraTo.Contracts.DtoClasses.RoleDetail); }
            set
            {
                // The same instance-Equals rule applies to Role_.
                if (Entity != null && !Equals(Entity.Role_, value))
                {
                    Entity.Role_ = value;
                    RaisePropertyChanged(() => Role_);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
