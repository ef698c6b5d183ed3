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

        public AccountingCompanyMemoResponseViewModel(AccountingCompanyMemoResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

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
            get { return Entity != null ? Entity.MemoDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.MemoDate, value))
                {
                    Entity.MemoDate = value;
                    RaisePropertyChanged(() => MemoDate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
