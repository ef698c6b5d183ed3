/*
 * Wraps an AccountRequestMain for binding, with each entity field exposed as a property that reads
 * straight from the entity and writes back through it. Every setter follows one order: it returns
 * early when there is no entity or the value equals the stored one. Otherwise it stores the value,
 * raises PropertyChanged, then calls AddConditionalIsDirty. The AccId, AcrAccdescription and
 * AcrNotes setters then call an empty virtual hook, so a subclass can react once the new value is
 * stored, announced and marked. With no entity, getters return null and setters do nothing.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An account request main, as its views show and edit it.
    /// </summary>
    public class AccountRequestMainViewModel : BaseEntityWrapper<AccountRequestMain>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing request and passes false as the base's third argument. Dirty marking
        /// and delete confirmation default to on and can be switched off by the caller.
        /// </summary>
        public AccountRequestMainViewModel(AccountRequestMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountRequestMain.AccountRequestStatuArsStatus"/>
        /// </summary>
        public string AccountRequestStatuArsStatus
        {
            // Entity?. and the ternary form used by the other getters behave the same here: both
            // give null when there is no entity.
            get { return Entity?.AccountRequestStatuArsStatus; }
            set
            {
                // Equals on two strings compares ordinally and case-sensitively. Changing "abc" to
                // "ABC" is therefore stored and marked dirty, while assigning "abc" again does
                // nothing at all.
                if (Entity != null && !Equals(Entity.AccountRequestStatuArsStatus, value))
                {
                    Entity.AccountRequestStatuArsStatus = value;
                    // The notification goes out before AddConditionalIsDirty runs, so listeners
                    // see the new value first, whatever the dirty call then does.
                    RaisePropertyChanged(() => AccountRequestStatuArsStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountRequestMain.AcrAccposting"/>
        /// </summary>
        public String AcrAccposting
        {
            // Holds the posting code only; its description is the separate AcrAccpostingDesc, and
            // setting one never updates the other.
            get { return Entity != null ? Entity.AcrAccposting : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.AcrAccposting, value))
                {
                    Entity.AcrAccposting = value;
                    RaisePropertyChanged(() => AcrAccposting);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountRequestMain.ChartHeaderChartType"/>
        /// </summary>
        public String ChartHeaderChartType
        {
            // ChartHeaderChartType, ChartHeaderCoyType, ChartHeaderId and ChartHeaderDesc are four
            // independent entity fields; setting any one of them leaves the others untouched.
            get { return Entity != null ? Entity.ChartHeaderChartType : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.ChartHeaderChartType, value))
                {
                    Entity.ChartHeaderChartType = value;
                    RaisePropertyChanged(() => ChartHeaderChartType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountRequestMain.AcrAcctypeDesc"/>
        /// </summary>
        public string AcrAcctypeDesc
        {
            // Description of the type code held in AcrAcctype; the two are set separately, so a
            // view must keep them in step itself.
            get { return Entity?.AcrAcctypeDesc; }
            set
            {
                if (Entity != null && !Equals(Entity.AcrAcctypeDesc, value))
                {
                    Entity.AcrAcctypeDesc = value;
                    RaisePropertyChanged(() => AcrAcctypeDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountRequestMain.AccId"/>
        /// </summary>
        public String AccId
        {
            get { return Entity != null ? Entity.AccId : default(String); }
            set
            {
                // An unchanged value skips everything, hook included. For example, setting "A1"
                // over a stored "A1" raises no notification and calls no AfterAccIdChanged, while
                // null to "A1" runs all four steps.
                if (Entity != null && !Equals(Entity.AccId, value))
                {
                    Entity.AccId = value;
                    RaisePropertyChanged(() => AccId);
                    AddConditionalIsDirty();
                    // Runs last, so an override reads the new AccId from Entity and sees it
                    // already announced and marked.
                    AfterAccIdChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountRequestMain.AcrAccdescription"/>
        /// </summary>
        public String AcrAccdescription
        {
            get { return Entity != null ? Entity.AcrAccdescription : default(String); }
            set
            {
                // Same early return as the other setters, so AfterAccDescriptionChanged fires only
                // on a real change of text.
                if (Entity != null && !Equals(Entity.AcrAccdescription, value))
                {
                    Entity.AcrAccdescription = value;
                    RaisePropertyChanged(() => AcrAccdescription);
                    AddConditionalIsDirty();
                    // Called after the dirty mark, so an override that sets other properties here
                    // triggers their own notifications and dirty calls in turn.
                    AfterAccDescriptionChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountRequestMain.ChartHeaderCoyType"/>
        /// </summary>
        public String ChartHeaderCoyType
        {
            get { return Entity != null ? Entity.ChartHeaderCoyType : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.ChartHeaderCoyType, value))
                {
                    Entity.ChartHeaderCoyType = value;
                    RaisePropertyChanged(() => ChartHeaderCoyType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountRequestMain.AcrId"/>
        /// </summary>
        public String AcrId
        {
            // Identifier of the request itself; it goes through the same change-and-mark path as
            // any edited field, so assigning it counts as an edit.
            get { return Entity != null ? Entity.AcrId : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.AcrId, value))
                {
                    Entity.AcrId = value;
                    RaisePropertyChanged(() => AcrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountRequestMain.ArsId"/>
        /// </summary>
        public String ArsId
        {
            // Kept apart from AccountRequestStatuArsStatus; setting this id does not refresh that
            // status text.
            get { return Entity != null ? Entity.ArsId : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.ArsId, value))
                {
                    Entity.ArsId = value;
                    RaisePropertyChanged(() => ArsId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountRequestMain.AcrRejectReason"/>
        /// </summary>
        public String AcrRejectReason
        {
            // Free text, no length or content check here; an empty string and null are different
            // values, so switching between them is stored as a change.
            get { return Entity != null ? Entity.AcrRejectReason : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.AcrRejectReason, value))
                {
                    Entity.AcrRejectReason = value;
                    RaisePropertyChanged(() => AcrRejectReason);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountRequestMain.AcrUpdatedOn"/>
        /// </summary>
        public DateTime? AcrUpdatedOn
        {
            // With no entity the result is null, not DateTime.MinValue, because the property type
            // is nullable.
            get { return Entity != null ? Entity.AcrUpdatedOn : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // counts as unchanged and is not stored.
                if (Entity != null && !Equals(Entity.AcrUpdatedOn, value))
                {
                    Entity.AcrUpdatedOn = value;
                    RaisePropertyChanged(() => AcrUpdatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountRequestMain.AcrNotes"/>
        /// </summary>
        public String AcrNotes
        {
            get { return Entity != null ? Entity.AcrNotes : default(String); }
            set
            {
                // Notes follow the same path as the description: store, notify, mark, then the
                // hook.
                if (Entity != null && !Equals(Entity.AcrNotes, value))
                {
                    Entity.AcrNotes = value;
                    RaisePropertyChanged(() => AcrNotes);
                    AddConditionalIsDirty();
                    // The hook is skipped on an unchanged value, so an override must not rely on
                    // being called for every assignment.
                    AfterAccNotesChanged();
                }
            }
        }
        #endregion

        #region Hooks

        /// <summary>
        /// Called after the account description (AcrAccdescription) has changed.
        /// </summary>
        public virtual void AfterAccDescriptionChanged()
        {
        }

        /// <summary>
        /// Called after AccId has changed.
        /// </summary>
        public virtual void AfterAccIdChanged()
        {
        }

        /// <summary>
        /// Called after the notes (AcrNotes) have changed.
        /// </summary>
        public virtual void AfterAccNotesChanged()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountRequestMain.AcrAcctype"/>
        /// </summary>
        public String AcrAcctype
        {
            // Type code whose description lives in AcrAcctypeDesc; setting the code leaves the
            // description as it was.
            get { return Entity != null ? Entity.AcrAcctype : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.AcrAcctype, value))
                {
                    Entity.AcrAcctype = value;
                    RaisePropertyChanged(() => AcrAcctype);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountRequestMain.AcrAcccurrType"/>
        /// </summary>
        public String AcrAcccurrType
        {
            // Currency type code; AcrAcccurrTypeDesc is its separate description and is not
            // recomputed here.
            get { return Entity != null ? Entity.AcrAcccurrType : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.AcrAcccurrType, value))
                {
                    Entity.AcrAcccurrType = value;
                    RaisePropertyChanged(() => AcrAcccurrType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountRequestMain.AcrAcccurrTypeDesc"/>
        /// </summary>
        public string AcrAcccurrTypeDesc
        {
            // Getter returns null when there is no entity, the same as every other getter in this
            // class.
            get { return Entity != null ? Entity.AcrAcccurrTypeDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AcrAcccurrTypeDesc, value))
                {
                    Entity.AcrAcccurrTypeDesc = value;
                    RaisePropertyChanged(() => AcrAcccurrTypeDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountRequestMain.AcrAccpostingDesc"/>
        /// </summary>
        public string AcrAccpostingDesc
        {
            get { return Entity != null ? Entity.AcrAccpostingDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AcrAccpostingDesc, value))
                {
                    Entity.AcrAccpostingDesc = value;
                    RaisePropertyChanged(() => AcrAccpostingDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountRequestMain.AcrCurId"/>
        /// </summary>
        public String AcrCurId
        {
            // Currency id, stored independently of the currency type code and description fields.
            get { return Entity != null ? Entity.AcrCurId : default(String); }
            set
            {
                if (Entity != null && !Equals(Entity.AcrCurId, value))
                {
                    Entity.AcrCurId = value;
                    RaisePropertyChanged(() => AcrCurId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountRequestMain.ChartHeaderId"/>
        /// </summary>
        public String ChartHeaderId
        {
            // Changing the chart header id does not clear or reload ChartHeaderDesc,
            // ChartHeaderChartType or ChartHeaderCoyType.
            get { return Entity != null ? Entity.ChartHeaderId : default(String); }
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
        /// <see cref="AccountRequestMain.AcrCreatedOn"/>
        /// </summary>
        public DateTime? AcrCreatedOn
        {
            get { return Entity != null ? Entity.AcrCreatedOn : default(DateTime?); }
            set
            {
                // Creation date is writable like any other field; setting it raises a notification
                // and a dirty mark just as a user edit would.
                if (Entity != null && !Equals(Entity.AcrCreatedOn, value))
                {
                    Entity.AcrCreatedOn = value;
                    RaisePropertyChanged(() => AcrCreatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountRequestMain.AcrCreatedBy"/>
        /// </summary>
        public String AcrCreatedBy
        {
            get { return Entity != null ? Entity.AcrCreatedBy : default(String); }
            set
            {
                // Same ordinal string comparison as the other text setters, so a difference only
                // in case is a change.
                if (Entity != null && !Equals(Entity.AcrCreatedBy, value))
                {
                    Entity.AcrCreatedBy = value;
                    RaisePropertyChanged(() => AcrCreatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountRequestMain.ChartHeaderDesc"/>
        /// </summary>
        public String ChartHeaderDesc
        {
            get { return Entity != null ? Entity.ChartHeaderDesc : default(String); }
            set
            {
                // Updating the description alone leaves ChartHeaderId as it was.
                if (Entity != null && !Equals(Entity.ChartHeaderDesc, value))
                {
                    Entity.ChartHeaderDesc = value;
                    RaisePropertyChanged(() => ChartHeaderDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
