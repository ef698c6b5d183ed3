/*
 * Wraps an AccountVesselResponsibilityServiceDetail entity for views, exposing its fields as
 * properties that read from the entity and fall back to the type's default when none is held. Each
 * setter writes through only when an entity exists and the value differs, then raises
 * PropertyChanged and calls AddConditionalIsDirty. The entity-taking constructor ends with the
 * virtual AfterInitialised hook, while the parameterless one leaves it uncalled. No per-property
 * hooks exist here, so subclasses cannot intercept individual edits through virtual methods.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An account vessel responsibility service detail, as its views show and edit it.
    /// </summary>
    public class AccountVesselResponsibilityServiceDetailViewModel : BaseEntityWrapper<AccountVesselResponsibilityServiceDetail>
    {
        #region Constructors

        /// <summary>
        /// This constructor wraps an existing record: it passes false as the base's third argument
        /// and forwards both flags. There is no new-record constructor, so creating a fresh entity
        /// is up to the caller.
        /// </summary>
        public AccountVesselResponsibilityServiceDetailViewModel(AccountVesselResponsibilityServiceDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // Runs after the base constructor has stored the entity and before any subclass
            // constructor body, so an override must not rely on fields that such a body assigns.
            AfterInitialised();
        }

        /// <summary>
        /// Skips AfterInitialised. Because every property checks Entity for null, reads return
        /// defaults and writes are dropped while no entity is held.
        /// </summary>
        public AccountVesselResponsibilityServiceDetailViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion

        #region Hooks

        /// <summary>
        /// Called once the wrapper holds its entity, at the end of its construction.
        /// </summary>
        protected virtual void AfterInitialised()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountVesselResponsibilityServiceDetail.UsrId"/>
        /// </summary>
        public string UsrId
        {
            get { return Entity != null ? Entity.UsrId : default(string); }
            set
            {
                // Strings compare by value and case-sensitively, so only a real change notifies
                // and reaches AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.UsrId, value))
                {
                    Entity.UsrId = value;
                    RaisePropertyChanged(() => UsrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselResponsibilityServiceDetail.WelnerenId"/>
        /// </summary>
        public string WelnerenId
        {
            get { return Entity != null ? Entity.WelnerenId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WelnerenId, value))
                {
                    Entity.WelnerenId = value;
                    RaisePropertyChanged(() => WelnerenId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselResponsibilityServiceDetail.VrsId"/>
        /// </summary>
        public string VrsId
        {
            get { return Entity != null ? Entity.VrsId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VrsId, value))
                {
                    Entity.VrsId = value;
                    RaisePropertyChanged(() => VrsId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselResponsibilityServiceDetail.VrtId"/>
        /// </summary>
        public string VrtId
        {
            get { return Entity != null ? Entity.VrtId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VrtId, value))
                {
                    Entity.VrtId = value;
                    RaisePropertyChanged(() => VrtId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselResponsibilityServiceDetail.VesselResponsibilityType"/>
        /// </summary>
        public AccountVesselResponsibilityTypeDetail VesselResponsibilityType
        {
            get { return Entity != null ? Entity.VesselResponsibilityType : default(AccountVesselResponsibilityTypeDetail); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselResponsibilityType, value))
                {
                    // Replaces only the related type object; VrtId is a separate property and is
                    // not updated alongside it.
                    Entity.VesselResponsibilityType = value;
                    RaisePropertyChanged(() => VesselResponsibilityType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselResponsibilityServiceDetail.UserDetail"/>
        /// </summary>
        public UserDetail UserDetail
        {
            get { return Entity != null ? Entity.UserDetail : default(UserDetail); }
            set
            {
                // UserDetail is compared with its own Equals, which is reference identity unless
                // that type overrides it. Without such an override, swapping in a separate but
                // equal-looking instance still notifies and marks dirty.
                if (Entity != null && !Equals(Entity.UserDetail, value))
                {
                    // UsrId is a separate property and is not updated when the user object
                    // changes.
                    Entity.UserDetail = value;
                    RaisePropertyChanged(() => UserDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselResponsibilityServiceDetail.VrsDeleted"/>
        /// </summary>
        public bool? VrsDeleted
        {
            get { return Entity != null ? Entity.VrsDeleted : default(bool?); }
            set
            {
                // VrsDeleted is tri-state: null, false and true are all distinct under Equals, so
                // moving from null to false counts as a change and marks dirty.
                if (Entity != null && !Equals(Entity.VrsDeleted, value))
                {
                    Entity.VrsDeleted = value;
                    RaisePropertyChanged(() => VrsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselResponsibilityServiceDetail.VrsKeyContact"/>
        /// </summary>
        public bool? VrsKeyContact
        {
            get { return Entity != null ? Entity.VrsKeyContact : default(bool?); }
            set
            {
                // The same tri-state rule as VrsDeleted applies: null is not equal to false.
                if (Entity != null && !Equals(Entity.VrsKeyContact, value))
                {
                    Entity.VrsKeyContact = value;
                    RaisePropertyChanged(() => VrsKeyContact);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselResponsibilityServiceDetail.VsrValidFrom"/>
        /// </summary>
        public DateTime? VsrValidFrom
        {
            get { return Entity != null ? Entity.VsrValidFrom : default(DateTime?); }
            set
            {
                // VsrValidFrom and VsrValidTo are set independently; setting one never reads or
                // adjusts the other.
                if (Entity != null && !Equals(Entity.VsrValidFrom, value))
                {
                    Entity.VsrValidFrom = value;
                    RaisePropertyChanged(() => VsrValidFrom);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountVesselResponsibilityServiceDetail.VsrValidTo"/>
        /// </summary>
        public DateTime? VsrValidTo
        {
            get { return Entity != null ? Entity.VsrValidTo : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.VsrValidTo, value))
                {
                    Entity.VsrValidTo = value;
                    RaisePropertyChanged(() => VsrValidTo);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
