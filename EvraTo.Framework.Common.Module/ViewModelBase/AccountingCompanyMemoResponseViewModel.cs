/*
 * Presents an accounting company memo response to views as bindable properties for its id, title,
 * date, reply flag, type, sender and recipient. Each getter reads straight from the wrapped
 * response and gives the type's default when none is wrapped. Each setter acts only for a present
 * entity and a changed value. It then stores the value on the response, raises that property's
 * change notification and calls AddConditionalIsDirty, always in that order.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An accounting company memo response, as its views show and edit it.
    /// </summary>
    public class AccountingCompanyMemoResponseViewModel : BaseEntityWrapper<AccountingCompanyMemoResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes the entity, navigation context and both flags to the base, with false fixed as
        /// the base's third argument. Both flags default to true.
        /// </summary>
        public AccountingCompanyMemoResponseViewModel(AccountingCompanyMemoResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Without an entity, the string properties and MemoDate read as null, ReplyRequired reads
        /// as false, and every write is ignored.
        /// </summary>
        public AccountingCompanyMemoResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountingCompanyMemoResponse.MemoId"/>
        /// </summary>
        public string MemoId
        {
            get { return Entity != null ? Entity.MemoId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MemoId, value))
                {
                    Entity.MemoId = value;
                    RaisePropertyChanged(() => MemoId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyMemoResponse.Title"/>
        /// </summary>
        public string Title
        {
            get { return Entity != null ? Entity.Title : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Title, value))
                {
                    Entity.Title = value;
                    RaisePropertyChanged(() => Title);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyMemoResponse.MemoDate"/>
        /// </summary>
        public DateTime? MemoDate
        {
            // MemoDate is nullable, so with no entity it reads null rather than DateTime.MinValue.
            get { return Entity != null ? Entity.MemoDate : default(DateTime?); }
            set
            {
                // Two null dates are equal, so clearing an already empty date neither notifies nor
                // marks dirty. Two set dates compare by their ticks.
                if (Entity != null && !Equals(Entity.MemoDate, value))
                {
                    Entity.MemoDate = value;
                    RaisePropertyChanged(() => MemoDate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountingCompanyMemoResponse.ReplyRequired"/>
        /// </summary>
        public bool ReplyRequired
        {
            // Being a plain bool, this reads false with no entity, which looks the same as a
            // response that needs no reply.
            get { return Entity != null ? Entity.ReplyRequired : default(bool); }
            set
            {
                // Writing false over false, or writing anything while no entity is wrapped, leaves
                // notifications and the dirty state untouched.
                if (Entity != null && !Equals(Entity.ReplyRequired, value))
                {
                    Entity.ReplyRequired = value;
                    RaisePropertyChanged(() => ReplyRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountingCompanyMemoResponse.MemoType"/>
        /// </summary>
        public string MemoType
        {
            get { return Entity != null ? Entity.MemoType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MemoType, value))
                {
                    Entity.MemoType = value;
                    RaisePropertyChanged(() => MemoType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyMemoResponse.SentFrom"/>
        /// </summary>
        public string SentFrom
        {
            get { return Entity != null ? Entity.SentFrom : default(string); }
            set
            {
                // Null to "" counts as a change here, so it notifies and marks the response dirty.
                if (Entity != null && !Equals(Entity.SentFrom, value))
                {
                    Entity.SentFrom = value;
                    RaisePropertyChanged(() => SentFrom);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyMemoResponse.SentTo"/>
        /// </summary>
        public string SentTo
        {
            get { return Entity != null ? Entity.SentTo : default(string); }
            set
            {
                // Same ordinal, case-sensitive string comparison as SentFrom: "Ops" to "ops" is a
                // change.
                if (Entity != null && !Equals(Entity.SentTo, value))
                {
                    Entity.SentTo = value;
                    RaisePropertyChanged(() => SentTo);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
