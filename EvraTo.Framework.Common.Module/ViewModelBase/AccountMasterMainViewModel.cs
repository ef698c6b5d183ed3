/*
 * Wraps an AccountMasterMain for views. Each property reads from Entity. When a new value differs,
 * the setter writes it to the entity, calls AddConditionalIsDirty and then raises PropertyChanged,
 * the reverse of the order in EntAccCompResponseViewModel and AccountMasterReposonseViewModel. The
 * two reportable flags then go on to call a protected virtual hook, empty here, so a derived class
 * can react to a real change of either flag. One constructor wraps an existing entity with the
 * base flag false; the other builds an empty AccountMasterMain with that flag true and delete
 * confirmation on.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An account master main, as its views show and edit it.
    /// </summary>
    public class AccountMasterMainViewModel : BaseEntityWrapper<AccountMasterMain>
    {
        #region Constructors

        /// <summary>
        /// Existing record; isStartMarkingDirty and showDeleteConfirmation are passed through and
        /// default to true.
        /// </summary>
        public AccountMasterMainViewModel(AccountMasterMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public AccountMasterMainViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AccountMasterMain(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountMasterMain.AccId"/>
        /// </summary>
        public String AccId
        {
            // Without an entity this returns null, and the setter below then ignores writes, so
            // the wrapper cannot hold a value on its own.
            get { return Entity != null ? Entity.AccId : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.AccId, value))
                {
                    Entity.AccId = value;
                    // The dirty call runs before the notification here, so any PropertyChanged
                    // handler runs after AddConditionalIsDirty has returned.
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => AccId);
                }
            }
        }

        /// <summary>
        /// <see cref="AccountMasterMain.AccDesc"/>
        /// </summary>
        public String AccDesc
        {
            get { return Entity != null ? Entity.AccDesc : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.AccDesc, value))
                {
                    Entity.AccDesc = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => AccDesc);
                }
            }
        }

        /// <summary>
        /// <see cref="AccountMasterMain.IsReportableForEntity"/>
        /// </summary>
        public Boolean IsReportableForEntity
        {
            get { return Entity != null ? Entity.IsReportableForEntity : default(Boolean); }
            set
            {
                // Equals on the boxed bools decides whether anything happens: setting true on an
                // entity already true returns at once, so the dirty call, the notification and the
                // hook are all skipped.
                if (Entity != null && !Equals(Entity.IsReportableForEntity, value))
                {
                    Entity.IsReportableForEntity = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => IsReportableForEntity);
                    // Called last, after the entity holds the new value and the notification has
                    // been raised, so an override sees the updated IsReportableForEntity; it runs
                    // only on an actual change with an entity present.
                    IsReportableForEntityChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountMasterMain.IsReportableForVessel"/>
        /// </summary>
        public Boolean IsReportableForVessel
        {
            get { return Entity != null ? Entity.IsReportableForVessel : default(Boolean); }
            set
            {
                if (Entity != null && !Equals(Entity.IsReportableForVessel, value))
                {
                    Entity.IsReportableForVessel = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => IsReportableForVessel);
                    // Same sequence as the entity flag: an override of
                    // IsReportableForVesselChanged runs only after a real change and reads the new
                    // value.
                    IsReportableForVesselChanged();
                }
            }
        }
        #endregion

        #region Hooks

        /// <summary>
        /// Called after IsReportableForEntity has changed.
        /// </summary>
        protected virtual void IsReportableForEntityChanged()
        {
        }

        /// <summary>
        /// Called after IsReportableForVessel has changed.
        /// </summary>
        protected virtual void IsReportableForVesselChanged()
        {
        }

        /// <summary>
        /// <see cref="AccountMasterMain.AccAttribute"/>
        /// </summary>
        public Int32? AccAttribute
        {
            // Entity?.AccAttribute yields null both when there is no entity and when the entity
            // holds null, so a view cannot tell the two apart.
            get { return Entity?.AccAttribute; }
            set
            {
                // Equals treats null and 0 as different, so changing AccAttribute from null to 0
                // counts as a change and is written, notified and passed to AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.AccAttribute, value))
                {
                    Entity.AccAttribute = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => AccAttribute);
                }
            }
        }

        /// <summary>
        /// <see cref="AccountMasterMain.AccCoyTypeVship"/>
        /// </summary>
        public String AccCoyTypeVship
        {
            // These string properties compare with Equals, which for strings is ordinal and
            // case-sensitive, so changing "A" to "a" counts as a change.
            get { return Entity?.AccCoyTypeVship; }
            set
            {
                if (Entity != null && !Equals(Entity.AccCoyTypeVship, value))
                {
                    Entity.AccCoyTypeVship = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => AccCoyTypeVship);
                }
            }
        }

        /// <summary>
        /// <see cref="AccountMasterMain.AccCurrType"/>
        /// </summary>
        public String AccCurrType
        {
            get { return Entity?.AccCurrType; }
            set
            {
                if (Entity != null && !Equals(Entity.AccCurrType, value))
                {
                    Entity.AccCurrType = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => AccCurrType);
                }
            }
        }

        /// <summary>
        /// <see cref="AccountMasterMain.AccPosting"/>
        /// </summary>
        public String AccPosting
        {
            get { return Entity?.AccPosting; }
            set
            {
                if (Entity != null && !Equals(Entity.AccPosting, value))
                {
                    Entity.AccPosting = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => AccPosting);
                }
            }
        }

        /// <summary>
        /// <see cref="AccountMasterMain.AccType"/>
        /// </summary>
        public String AccType
        {
            get { return Entity?.AccType; }
            set
            {
                if (Entity != null && !Equals(Entity.AccType, value))
                {
                    Entity.AccType = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => AccType);
                }
            }
        }

        /// <summary>
        /// <see cref="AccountMasterMain.CurId"/>
        /// </summary>
        public String CurId
        {
            get { return Entity?.CurId; }
            set
            {
                if (Entity != null && !Equals(Entity.CurId, value))
                {
                    Entity.CurId = value;
                    AddConditionalIsDirty();
                    // Same write-through pattern as the other properties; no hook runs for CurId.
                    RaisePropertyChanged(() => CurId);
                }
            }
        }

        #endregion
    }
}
