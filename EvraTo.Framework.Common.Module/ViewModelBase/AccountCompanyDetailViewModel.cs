/*
 * Wraps an AccountCompanyDetail so views can edit CmpAlternateCode, the one field it exposes;
 * writes reach the entity only when the value really changes.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An account company detail, as its views show and edit it.
    /// </summary>
    public class AccountCompanyDetailViewModel : BaseEntityWrapper<AccountCompanyDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity with false as the base's third argument. The constructor below
        /// passes true with a new, empty AccountCompanyDetail and delete confirmation always on.
        /// </summary>
        public AccountCompanyDetailViewModel(AccountCompanyDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public AccountCompanyDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AccountCompanyDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Builds no entity itself, so CmpAlternateCode reads as null and ignores writes while
        /// Entity is null.
        /// </summary>
        public AccountCompanyDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountCompanyDetail.CmpAlternateCode"/>
        /// </summary>
        public string CmpAlternateCode
        {
            get { return Entity?.CmpAlternateCode; }
            set
            {
                // Writing the same code twice raises no change and makes no dirty call.
                if (Entity != null && !Equals(Entity.CmpAlternateCode, value))
                {
                    Entity.CmpAlternateCode = value;
                    RaisePropertyChanged(() => CmpAlternateCode);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
