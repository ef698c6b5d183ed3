/*
 * Exposes six fields of a MtsInterfaceHistoryResponse to views through BaseEntityWrapper. Each
 * setter writes straight through to the wrapped entity, raises a change notice and then calls
 * AddConditionalIsDirty, but only when the value actually differs. Both constructors put in a
 * fresh entity when none is given, so the null checks in the properties are not hit through them.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="MtsInterfaceHistoryResponse"/> for the pages that list and show it.
    /// </summary>
    public class MtsInterfaceHistoryResponseViewModel : BaseEntityWrapper<MtsInterfaceHistoryResponse>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by an empty one, so this view model starts with an entity;
        /// false goes to the base's third argument.
        /// </summary>
        public MtsInterfaceHistoryResponseViewModel(MtsInterfaceHistoryResponse entity, INavigationContext context)
            : base(entity ?? new MtsInterfaceHistoryResponse(), context, false)
        {
        }

        /// <summary>
        /// Builds on an empty entity with no navigation context, for callers that have none to
        /// give.
        /// </summary>
        public MtsInterfaceHistoryResponseViewModel()
            : base(new MtsInterfaceHistoryResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MtsInterfaceHistoryResponse.TimeDate"/>
        /// </summary>
        public DateTime? TimeDate
        {
            // Null-conditional read: yields null when Entity is missing, the same as an unset
            // date.
            get { return Entity?.TimeDate; }
            set
            {
                // Static Equals treats two nulls as equal and compares boxed dates by value, so
                // setting the date already held does nothing.
                if (Entity != null && !Equals(Entity.TimeDate, value))
                {
                    // The entity is updated before the notice, so a handler that reads TimeDate
                    // back gets the new value.
                    Entity.TimeDate = value;
                    RaisePropertyChanged(() => TimeDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceHistoryResponse.Status"/>
        /// </summary>
        public int? Status
        {
            get { return Entity?.Status; }
            set
            {
                // For int? both sides are boxed: 2 against a stored 2 is equal and skipped, while
                // 2 against null differs and is written.
                if (Entity != null && !Equals(Entity.Status, value))
                {
                    Entity.Status = value;
                    RaisePropertyChanged(() => Status);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceHistoryResponse.UserName"/>
        /// </summary>
        public string UserName
        {
            get { return Entity?.UserName; }
            set
            {
                // Strings compare by value and case-sensitively: "abc" replacing "ABC" counts as a
                // change and reaches AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.UserName, value))
                {
                    Entity.UserName = value;
                    RaisePropertyChanged(() => UserName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceHistoryResponse.ShortName"/>
        /// </summary>
        public string ShortName
        {
            get { return Entity?.ShortName; }
            set
            {
                if (Entity != null && !Equals(Entity.ShortName, value))
                {
                    Entity.ShortName = value;
                    RaisePropertyChanged(() => ShortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceHistoryResponse.FileName"/>
        /// </summary>
        public string FileName
        {
            get { return Entity?.FileName; }
            set
            {
                if (Entity != null && !Equals(Entity.FileName, value))
                {
                    Entity.FileName = value;
                    RaisePropertyChanged(() => FileName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceHistoryResponse.Reason"/>
        /// </summary>
        public string Reason
        {
            get { return Entity?.Reason; }
            set
            {
                if (Entity != null && !Equals(Entity.Reason, value))
                {
                    Entity.Reason = value;
                    RaisePropertyChanged(() => Reason);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
