/*
 * Wraps a ChartDetail for editing and adds properties that turn its raw codes into enums and
 * ticks, plus three flags kept on the wrapper itself. Plain properties read the entity and write
 * to it only when one exists and the value differs, then call AddConditionalIsDirty and
 * RaisePropertyChanged. CurrencyType, ChartAccountType and IsFixedAsset write through ChdCurrType,
 * ChdPosting and ChdFixedAsset, so the raw setters' checks and hooks apply to them as well.
 * Subclasses plug in through four empty virtual hooks: AfterInitialised ends both entity
 * constructors, BeforeChdFixedAssetChanging may adjust a fixed-asset value before it is compared,
 * and the two After hooks run once a change is stored.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A chart detail, as its views show and edit it.
    /// </summary>
    public class ChartDetailViewModel : BaseEntityWrapper<ChartDetail>
    {
        #region Constructors

        /// <summary>
        /// Hands the entity to the base with false as the third argument, then calls
        /// AfterInitialised last.
        /// </summary>
        public ChartDetailViewModel(ChartDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // AfterInitialised is virtual and called from a constructor, so an override runs
            // before any subclass constructor body, and fields that body assigns still hold their
            // defaults.
            AfterInitialised();
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public ChartDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ChartDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
            // Calls the same hook as the entity constructor, so subclass setup runs for new
            // records too.
            AfterInitialised();
        }

        /// <summary>
        /// Calls no hook, so AfterInitialised setup is skipped for wrappers built this way, and
        /// Entity is left to the base class.
        /// </summary>
        public ChartDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ChartDetail.AccId"/>
        /// </summary>
        public string AccId
        {
            get { return Entity?.AccId; }
            set
            {
                // Here and in the next three setters AddConditionalIsDirty runs before
                // RaisePropertyChanged; the later properties call them the other way round.
                if (Entity != null && !Equals(Entity.AccId, value))
                {
                    Entity.AccId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => AccId);
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChhId"/>
        /// </summary>
        public string ChhId
        {
            get { return Entity?.ChhId; }
            set
            {
                if (Entity != null && !Equals(Entity.ChhId, value))
                {
                    Entity.ChhId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ChhId);
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChdCurrType"/>
        /// </summary>
        public string ChdCurrType
        {
            get { return Entity != null ? Entity.ChdCurrType : default(string); }
            set
            {
                // Only a real change reaches AfterChdCurrTypeChanged, so the hook never runs for a
                // repeated value.
                if (Entity != null && !Equals(Entity.ChdCurrType, value))
                {
                    Entity.ChdCurrType = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ChdCurrType);
                    // Runs last, once the entity holds the new code and the notification has gone
                    // out; CurrencyType also writes through this setter, so it triggers the hook
                    // too.
                    AfterChdCurrTypeChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChdFixedAsset"/>
        /// </summary>
        public byte ChdFixedAsset
        {
            get { return Entity != null ? Entity.ChdFixedAsset : default(byte); }
            set
            {
                // Runs before the entity and equality checks, so it is called even with no entity,
                // and the comparison uses whatever value it leaves behind. If it turns the value
                // into the one already stored, nothing is written, no notification is raised and
                // AfterChdFixedAssetChanged does not run.
                BeforeChdFixedAssetChanging(ref value);
                if (Entity != null && !Equals(Entity.ChdFixedAsset, value))
                {
                    Entity.ChdFixedAsset = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ChdFixedAsset);
                    // Runs only after a stored change, with the entity already holding the
                    // adjusted value.
                    AfterChdFixedAssetChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChdAltRevalAccount"/>
        /// </summary>
        public string ChdAltRevalAccount
        {
            get { return Entity != null ? Entity.ChdAltRevalAccount : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChdAltRevalAccount, value))
                {
                    Entity.ChdAltRevalAccount = value;
                    RaisePropertyChanged(() => ChdAltRevalAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChdBudget"/>
        /// </summary>
        public byte ChdBudget
        {
            get { return Entity != null ? Entity.ChdBudget : default(byte); }
            set
            {
                // ChdBudget is a raw byte; nothing here ties it to OldIsBudget, which keeps
                // whatever it was last set to.
                if (Entity != null && !Equals(Entity.ChdBudget, value))
                {
                    Entity.ChdBudget = value;
                    RaisePropertyChanged(() => ChdBudget);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChdDeprecAccumAcc"/>
        /// </summary>
        public string ChdDeprecAccumAcc
        {
            get { return Entity != null ? Entity.ChdDeprecAccumAcc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChdDeprecAccumAcc, value))
                {
                    Entity.ChdDeprecAccumAcc = value;
                    RaisePropertyChanged(() => ChdDeprecAccumAcc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChdDeprecChgAcc"/>
        /// </summary>
        public string ChdDeprecChgAcc
        {
            get { return Entity != null ? Entity.ChdDeprecChgAcc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChdDeprecChgAcc, value))
                {
                    Entity.ChdDeprecChgAcc = value;
                    RaisePropertyChanged(() => ChdDeprecChgAcc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChdDeprecRate"/>
        /// </summary>
        public Nullable<float> ChdDeprecRate
        {
            // Equals compares the boxed floats by value, so a rate that differs only in a late
            // digit from rounding still counts as a change, while null against null does not.
            get { return Entity != null ? Entity.ChdDeprecRate : default(Nullable<float>); }
            set
            {
                if (Entity != null && !Equals(Entity.ChdDeprecRate, value))
                {
                    Entity.ChdDeprecRate = value;
                    RaisePropertyChanged(() => ChdDeprecRate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChdDeprecType"/>
        /// </summary>
        public string ChdDeprecType
        {
            get { return Entity != null ? Entity.ChdDeprecType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChdDeprecType, value))
                {
                    Entity.ChdDeprecType = value;
                    RaisePropertyChanged(() => ChdDeprecType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChdDesc"/>
        /// </summary>
        public string ChdDesc
        {
            get { return Entity != null ? Entity.ChdDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChdDesc, value))
                {
                    Entity.ChdDesc = value;
                    RaisePropertyChanged(() => ChdDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChdFixedAssetRollClearOpeningBalanceAccount"/>
        /// </summary>
        public string ChdFixedAssetRollClearOpeningBalanceAccount
        {
            get { return Entity != null ? Entity.ChdFixedAssetRollClearOpeningBalanceAccount : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChdFixedAssetRollClearOpeningBalanceAccount, value))
                {
                    Entity.ChdFixedAssetRollClearOpeningBalanceAccount = value;
                    RaisePropertyChanged(() => ChdFixedAssetRollClearOpeningBalanceAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChdId"/>
        /// </summary>
        public string ChdId
        {
            get { return Entity != null ? Entity.ChdId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChdId, value))
                {
                    Entity.ChdId = value;
                    RaisePropertyChanged(() => ChdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChdInactive"/>
        /// </summary>
        public byte ChdInactive
        {
            get { return Entity != null ? Entity.ChdInactive : default(byte); }
            set
            {
                if (Entity != null && !Equals(Entity.ChdInactive, value))
                {
                    Entity.ChdInactive = value;
                    RaisePropertyChanged(() => ChdInactive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChdLevel"/>
        /// </summary>
        public Nullable<int> ChdLevel
        {
            get { return Entity != null ? Entity.ChdLevel : default(Nullable<int>); }
            set
            {
                if (Entity != null && !Equals(Entity.ChdLevel, value))
                {
                    Entity.ChdLevel = value;
                    RaisePropertyChanged(() => ChdLevel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChdMgaOpeningClosingAcc"/>
        /// </summary>
        public Nullable<bool> ChdMgaOpeningClosingAcc
        {
            get { return Entity != null ? Entity.ChdMgaOpeningClosingAcc : default(Nullable<bool>); }
            set
            {
                if (Entity != null && !Equals(Entity.ChdMgaOpeningClosingAcc, value))
                {
                    Entity.ChdMgaOpeningClosingAcc = value;
                    RaisePropertyChanged(() => ChdMgaOpeningClosingAcc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChdMgaOpeningClosingId"/>
        /// </summary>
        public string ChdMgaOpeningClosingId
        {
            get { return Entity != null ? Entity.ChdMgaOpeningClosingId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChdMgaOpeningClosingId, value))
                {
                    Entity.ChdMgaOpeningClosingId = value;
                    RaisePropertyChanged(() => ChdMgaOpeningClosingId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChdNotSubjectToDepreciation"/>
        /// </summary>
        public Nullable<bool> ChdNotSubjectToDepreciation
        {
            get { return Entity != null ? Entity.ChdNotSubjectToDepreciation : default(Nullable<bool>); }
            set
            {
                if (Entity != null && !Equals(Entity.ChdNotSubjectToDepreciation, value))
                {
                    Entity.ChdNotSubjectToDepreciation = value;
                    RaisePropertyChanged(() => ChdNotSubjectToDepreciation);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChdParent"/>
        /// </summary>
        public string ChdParent
        {
            get { return Entity != null ? Entity.ChdParent : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChdParent, value))
                {
                    Entity.ChdParent = value;
                    RaisePropertyChanged(() => ChdParent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChdPosting"/>
        /// </summary>
        public string ChdPosting
        {
            get { return Entity != null ? Entity.ChdPosting : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChdPosting, value))
                {
                    Entity.ChdPosting = value;
                    RaisePropertyChanged(() => ChdPosting);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChdVoyAccGroup"/>
        /// </summary>
        public Nullable<VoyageGroupTypeEnum> ChdVoyAccGroup
        {
            get { return Entity != null ? Entity.ChdVoyAccGroup : default(Nullable<VoyageGroupTypeEnum>); }
            set
            {
                // Nullable enum values are boxed for Equals, so the same member twice, or two
                // nulls, count as unchanged.
                if (Entity != null && !Equals(Entity.ChdVoyAccGroup, value))
                {
                    Entity.ChdVoyAccGroup = value;
                    RaisePropertyChanged(() => ChdVoyAccGroup);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.CurId"/>
        /// </summary>
        public string CurId
        {
            get { return Entity != null ? Entity.CurId : default(string); }
            set
            {
                // CurId is kept apart from ChdCurrType; changing one does not touch the other.
                if (Entity != null && !Equals(Entity.CurId, value))
                {
                    Entity.CurId = value;
                    RaisePropertyChanged(() => CurId);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="ChartDetail.ChdCurrType"/> as its enum member.
        /// </summary>
        public ChartDetailCurrencyType? CurrencyType
        {
            // Converts the raw ChdCurrType code on each read, so it always matches the entity and
            // needs no field of its own.
            get { return ChdCurrType.TryGetEnumById<ChartDetailCurrencyType>(); }
            set
            {
                // Goes through ChdCurrType, so the equality check, AddConditionalIsDirty and
                // AfterChdCurrTypeChanged apply there; null clears the code. Setting the member
                // whose key is already stored writes nothing.
                ChdCurrType = value.HasValue ? value.Value.GetKeyValue() : null;
                // Raised on every set, even when nothing changed or there is no entity.
                RaisePropertyChanged(() => CurrencyType);
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChdPosting"/>: a summary or a posting account.
        /// </summary>
        public AccountType ChartAccountType
        {
            // Only a code equal to Summary's key reads as Summary; every other code, unknown ones
            // included, reads as Posting.
            get { return ChdPosting == AccountType.Summary.GetKeyValue() ? AccountType.Summary : AccountType.Posting; }
            set
            {
                // Writes through ChdPosting, so its dirty call happens only on a real change,
                // while ChartAccountType is raised on every set. Example: an unknown stored code
                // reads as Posting, yet setting Posting still replaces it with Posting's key,
                // because the raw strings differ.
                ChdPosting = value.GetKeyValue();
                RaisePropertyChanged(() => ChartAccountType);
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChdType"/> as its enum member.
        /// </summary>
        public ChartDetailAccountType? DetailAccountType
        {
            // The ?. skips the whole chain when there is no entity, so TryGetEnumById is not
            // called and the result is null.
            get { return Entity?.ChdType.TryGetEnumById<ChartDetailAccountType>(); }
            set
            {
                // Compares enum readings rather than raw codes, so a stored code that already
                // reads as the requested member is left untouched and no dirty call is made.
                if (Entity != null && !Equals(DetailAccountType, value))
                {
                    // Written straight to Entity.ChdType, since this class has no ChdType
                    // property; null clears the code.
                    Entity.ChdType = value.HasValue ? value.Value.GetKeyValue() : null;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => DetailAccountType);
                }
            }
        }

        /// <summary>
        /// <see cref="ChdFixedAsset"/> as a tick.
        /// </summary>
        public bool IsFixedAsset
        {
            // Any non-zero byte reads as ticked.
            get { return ChdFixedAsset != 0; }
            set
            {
                // Writes 1 or 0 through ChdFixedAsset, so both fixed-asset hooks apply. Example
                // with the default hook: a stored 2 reads true; setting true writes 1, which
                // differs from 2, so the entity changes to 1 and AddConditionalIsDirty runs.
                ChdFixedAsset = (byte)(value ? 1 : 0);
                // Raised on every set, even when the byte did not change.
                RaisePropertyChanged(() => IsFixedAsset);
            }
        }

        /// <summary>
        /// <see cref="ChartDetail.ChdPo"/> as a tick: the account may be used on purchase orders.
        /// </summary>
        public bool IsValidForPO
        {
            // With no entity this reads false, and the setter below then does nothing.
            get { return Entity != null && Entity.ChdPo != 0; }
            set
            {
                // Compares the tick, not the byte: a stored 2 set to true stays 2 and no dirty
                // call is made, whereas IsFixedAsset would rewrite it as 1.
                if (Entity != null && IsValidForPO != value)
                {
                    Entity.ChdPo = (byte)(value ? 1 : 0);
                    RaisePropertyChanged(() => IsValidForPO);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Held on the wrapper, not on ChartDetail, so it is never written to the entity; it
        /// changes through Set and makes no AddConditionalIsDirty call.
        /// </summary>
        private bool _isVessel;
        /// <summary>
        /// The account belongs to a vessel chart.
        /// </summary>
        public bool IsVessel
        {
            get { return _isVessel; }
            set { Set(() => IsVessel, ref _isVessel, value); }
        }

        /// <summary>
        /// Like IsVessel, kept on the wrapper only and changed through Set, with no dirty call.
        /// </summary>
        private bool _isVoyage;
        /// <summary>
        /// The account is a voyage account, which needs its voyage group.
        /// </summary>
        public bool IsVoyage
        {
            get { return _isVoyage; }
            set { Set(() => IsVoyage, ref _isVoyage, value); }
        }

        /// <summary>
        /// Kept on the wrapper, so it keeps its value while ChdBudget is edited and changes only
        /// when assigned.
        /// </summary>
        private bool _oldIsBudget;
        /// <summary>
        /// Whether the account was a budget account when it was read.
        /// </summary>
        public bool OldIsBudget
        {
            get { return _oldIsBudget; }
            set { Set(() => OldIsBudget, ref _oldIsBudget, value); }
        }
        #endregion

        #region Hooks

        /// <summary>
        /// Called after ChdCurrType has changed.
        /// </summary>
        protected virtual void AfterChdCurrTypeChanged()
        {
        }

        /// <summary>
        /// Called after ChdFixedAsset has changed.
        /// </summary>
        protected virtual void AfterChdFixedAssetChanged()
        {
        }

        /// <summary>
        /// Called once the wrapper holds its entity, at the end of its construction.
        /// </summary>
        protected virtual void AfterInitialised()
        {
        }

        /// <summary>
        /// Called with the new value before ChdFixedAsset changes; the override may change the value.
        /// </summary>
        protected virtual void BeforeChdFixedAssetChanging(ref byte value)
        {
        }

        #endregion
    }
}
