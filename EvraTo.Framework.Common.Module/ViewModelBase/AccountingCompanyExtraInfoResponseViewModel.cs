using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A accounting company extra info response, as its views show and edit it.
    /// </summary>
    public class AccountingCompanyExtraInfoResponseViewModel : BaseEntityWrapper<AccountingCompanyExtraInfoResponse>
    {
        #region Constructors

        public AccountingCompanyExtraInfoResponseViewModel(AccountingCompanyExtraInfoResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty accounting company extra info response; the caller fills it in.
        /// </summary>
        public AccountingCompanyExtraInfoResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AccountingCompanyExtraInfoResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public AccountingCompanyExtraInfoResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountingCompanyExtraInfoResponse.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyExtraInfoResponse.PurchasingTax1"/>
        /// </summary>
        public string PurchasingTax1
        {
            get { return Entity != null ? Entity.PurchasingTax1 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PurchasingTax1, value))
                {
                    Entity.PurchasingTax1 = value;
                    RaisePropertyChanged(() => PurchasingTax1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyExtraInfoResponse.PurchasingTax1Description"/>
        /// </summary>
        public string PurchasingTax1Description
        {
            get { return Entity != null ? Entity.PurchasingTax1Description : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PurchasingTax1Description, value))
                {
                    Entity.PurchasingTax1Description = value;
                    RaisePropertyChanged(() => PurchasingTax1Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyExtraInfoResponse.PurchasingTax3"/>
        /// </summary>
        public string PurchasingTax3
        {
            get { return Entity != null ? Entity.PurchasingTax3 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PurchasingTax3, value))
                {
                    Entity.PurchasingTax3 = value;
                    RaisePropertyChanged(() => PurchasingTax3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyExtraInfoResponse.PurchasingTax3Description"/>
        /// </summary>
        public string PurchasingTax3Description
        {
            get { return Entity != null ? Entity.PurchasingTax3Description : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PurchasingTax3Description, value))
                {
                    Entity.PurchasingTax3Description = value;
                    RaisePropertyChanged(() => PurchasingTax3Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyExtraInfoResponse.PurchasingTax2Description"/>
        /// </summary>
        public string PurchasingTax2Description
        {
            get { return Entity != null ? Entity.PurchasingTax2Description : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PurchasingTax2Description, value))
                {
                    Entity.PurchasingTax2Description = value;
                    RaisePropertyChanged(() => PurchasingTax2Description);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
