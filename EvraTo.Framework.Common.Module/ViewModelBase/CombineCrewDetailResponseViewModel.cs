/*
 * Binds views to eleven properties of a wrapped CombineCrewDetailResponse: one bool, seven
 * identifier strings, two nullable dates and an email string. Each getter reads straight from the
 * entity. A setter does nothing unless an entity is present and the new value differs; it then
 * stores the value, raises a change notification for that property and calls
 * AddConditionalIsDirty, in that order. The view model keeps no values of its own, so the entity
 * is the only store for every property here.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A combine crew detail response, as its views show and edit it.
    /// </summary>
    public class CombineCrewDetailResponseViewModel : BaseEntityWrapper<CombineCrewDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// isStartMarkingDirty and showDeleteConfirmation default to true and go to the base
        /// unchanged, while the third base argument is fixed at false.
        /// </summary>
        public CombineCrewDetailResponseViewModel(CombineCrewDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes nothing to the base, so no entity is set here. Every getter and setter below
        /// checks Entity for null; without one, getters read defaults and setters ignore writes.
        /// </summary>
        public CombineCrewDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CombineCrewDetailResponse.IsUnsyncEmailUseForLogin"/>
        /// </summary>
        public bool IsUnsyncEmailUseForLogin
        {
            // Without an entity this reads false, which a binding cannot tell apart from a stored
            // false.
            get { return Entity != null ? Entity.IsUnsyncEmailUseForLogin : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsUnsyncEmailUseForLogin, value))
                {
                    // The entity is written before the notification so that any handler reading
                    // the property back sees the new value.
                    Entity.IsUnsyncEmailUseForLogin = value;
                    RaisePropertyChanged(() => IsUnsyncEmailUseForLogin);
                    // Called only on a real change, so setting true over true neither notifies nor
                    // marks anything.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CombineCrewDetailResponse.SyncCrewId"/>
        /// </summary>
        public string SyncCrewId
        {
            get { return Entity != null ? Entity.SyncCrewId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SyncCrewId, value))
                {
                    Entity.SyncCrewId = value;
                    RaisePropertyChanged(() => SyncCrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CombineCrewDetailResponse.SyncDueReliefDate"/>
        /// </summary>
        public DateTime? SyncDueReliefDate
        {
            get { return Entity != null ? Entity.SyncDueReliefDate : default(DateTime?); }
            set
            {
                // Both sides are boxed DateTime? values. Null to null counts as unchanged and null
                // to a date as changed. DateTime equality compares ticks only, so the same instant
                // with a different Kind is treated as unchanged and is not stored.
                if (Entity != null && !Equals(Entity.SyncDueReliefDate, value))
                {
                    Entity.SyncDueReliefDate = value;
                    RaisePropertyChanged(() => SyncDueReliefDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CombineCrewDetailResponse.SyncRankId"/>
        /// </summary>
        public string SyncRankId
        {
            get { return Entity != null ? Entity.SyncRankId : default(string); }
            set
            {
                // The comparison is ordinal and case-sensitive, so changing "a1" to "A1" stores
                // the new text, notifies and calls AddConditionalIsDirty. An empty string and null
                // are distinct values.
                if (Entity != null && !Equals(Entity.SyncRankId, value))
                {
                    Entity.SyncRankId = value;
                    RaisePropertyChanged(() => SyncRankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CombineCrewDetailResponse.SyncSetId"/>
        /// </summary>
        public string SyncSetId
        {
            get { return Entity != null ? Entity.SyncSetId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SyncSetId, value))
                {
                    Entity.SyncSetId = value;
                    RaisePropertyChanged(() => SyncSetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CombineCrewDetailResponse.SyncSignOnDate"/>
        /// </summary>
        public DateTime? SyncSignOnDate
        {
            get { return Entity != null ? Entity.SyncSignOnDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.SyncSignOnDate, value))
                {
                    // SyncSignOnDate and SyncDueReliefDate are compared and stored independently;
                    // no order between them is kept here.
                    Entity.SyncSignOnDate = value;
                    RaisePropertyChanged(() => SyncSignOnDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CombineCrewDetailResponse.SyncSvlId"/>
        /// </summary>
        public string SyncSvlId
        {
            get { return Entity != null ? Entity.SyncSvlId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SyncSvlId, value))
                {
                    Entity.SyncSvlId = value;
                    RaisePropertyChanged(() => SyncSvlId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CombineCrewDetailResponse.SyncWrkId"/>
        /// </summary>
        public string SyncWrkId
        {
            get { return Entity != null ? Entity.SyncWrkId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SyncWrkId, value))
                {
                    Entity.SyncWrkId = value;
                    RaisePropertyChanged(() => SyncWrkId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CombineCrewDetailResponse.UnsyncCrewId"/>
        /// </summary>
        public string UnsyncCrewId
        {
            get { return Entity != null ? Entity.UnsyncCrewId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UnsyncCrewId, value))
                {
                    // UnsyncCrewId and SyncCrewId are separate fields on the entity, and setting
                    // one never touches the other.
                    Entity.UnsyncCrewId = value;
                    RaisePropertyChanged(() => UnsyncCrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CombineCrewDetailResponse.UnsyncWrkId"/>
        /// </summary>
        public string UnsyncWrkId
        {
            get { return Entity != null ? Entity.UnsyncWrkId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UnsyncWrkId, value))
                {
                    Entity.UnsyncWrkId = value;
                    RaisePropertyChanged(() => UnsyncWrkId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CombineCrewDetailResponse.ShipsureLoginEmail"/>
        /// </summary>
        public string ShipsureLoginEmail
        {
            get { return Entity != null ? Entity.ShipsureLoginEmail : default(string); }
            set
            {
                // Stored exactly as given, with no trimming or format check, so "x@y" and " x@y"
                // differ and either replacing the other counts as a change.
                if (Entity != null && !Equals(Entity.ShipsureLoginEmail, value))
                {
                    Entity.ShipsureLoginEmail = value;
                    RaisePropertyChanged(() => ShipsureLoginEmail);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
