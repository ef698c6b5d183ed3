/*
 * Exposes an accounting company's extra info as bindable properties over a wrapped response:
 * PurchasingTax1 to PurchasingTax5 and the stock, suspense and withholding tax values, each paired
 * with a description. Each value and its description are separate properties, and setting one
 * never fills in or clears the other. A setter writes only when an entity exists and the value
 * differs by static Equals, then raises the change notification and calls AddConditionalIsDirty.
 * The three constructors cover wrapping an existing response, starting from an empty one, and the
 * base's parameterless path.
 */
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

        /// <summary>
        /// Wraps the given response as it is, null included, and passes false as the third base
        /// argument, as the other wrappers of existing entities do.
        /// </summary>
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

        /// <summary>
        /// Uses the base's parameterless constructor, so no entity is supplied here. If the wrapper
        /// has none, every getter returns null and every setter ignores its value.
        /// </summary>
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
            // Null without an entity. This class has no implicit conversion, so callers must
            // construct it explicitly.
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                // Ids compare by value and case, so reassigning the same id raises no notification
                // and makes no dirty call.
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
            // Setting this value does not touch PurchasingTax1Description, so a view that shows
            // both keeps the old description until it is set separately.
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
            // Stored as given; nothing checks that a description exists only when PurchasingTax1
            // is set.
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
                // As with the other tax values, an unchanged string is ignored, and an empty
                // string after null counts as a change.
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
                // Independent of PurchasingTax2, which is declared after it but follows the same
                // pattern.
                if (Entity != null && !Equals(Entity.PurchasingTax2Description, value))
                {
                    Entity.PurchasingTax2Description = value;
                    RaisePropertyChanged(() => PurchasingTax2Description);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="AccountingCompanyExtraInfoResponse.PurchasingTax2"/>
        /// </summary>
        public string PurchasingTax2
        {
            get { return Entity != null ? Entity.PurchasingTax2 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PurchasingTax2, value))
                {
                    Entity.PurchasingTax2 = value;
                    RaisePropertyChanged(() => PurchasingTax2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyExtraInfoResponse.PurchasingTax4"/>
        /// </summary>
        public string PurchasingTax4
        {
            get { return Entity != null ? Entity.PurchasingTax4 : default(string); }
            set
            {
                // Each of the five PurchasingTax properties raises a notification only for its own
                // name.
                if (Entity != null && !Equals(Entity.PurchasingTax4, value))
                {
                    Entity.PurchasingTax4 = value;
                    RaisePropertyChanged(() => PurchasingTax4);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyExtraInfoResponse.PurchasingTax4Description"/>
        /// </summary>
        public string PurchasingTax4Description
        {
            get { return Entity != null ? Entity.PurchasingTax4Description : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PurchasingTax4Description, value))
                {
                    Entity.PurchasingTax4Description = value;
                    RaisePropertyChanged(() => PurchasingTax4Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyExtraInfoResponse.PurchasingTax5"/>
        /// </summary>
        public string PurchasingTax5
        {
            get { return Entity != null ? Entity.PurchasingTax5 : default(string); }
            set
            {
                // Null without an entity, the same as an unset value.
                if (Entity != null && !Equals(Entity.PurchasingTax5, value))
                {
                    Entity.PurchasingTax5 = value;
                    RaisePropertyChanged(() => PurchasingTax5);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyExtraInfoResponse.PurchasingTax5Description"/>
        /// </summary>
        public string PurchasingTax5Description
        {
            get { return Entity != null ? Entity.PurchasingTax5Description : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PurchasingTax5Description, value))
                {
                    Entity.PurchasingTax5Description = value;
                    RaisePropertyChanged(() => PurchasingTax5Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyExtraInfoResponse.StockAccount"/>
        /// </summary>
        public string StockAccount
        {
            // Stored exactly as given, with no trimming or case folding. "1000 " and "1000"
            // differ, so a trailing space alone marks a change.
            get { return Entity != null ? Entity.StockAccount : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StockAccount, value))
                {
                    Entity.StockAccount = value;
                    RaisePropertyChanged(() => StockAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyExtraInfoResponse.StockAccountDescription"/>
        /// </summary>
        public string StockAccountDescription
        {
            // Not derived from StockAccount; it changes only through this setter.
            get { return Entity != null ? Entity.StockAccountDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StockAccountDescription, value))
                {
                    Entity.StockAccountDescription = value;
                    RaisePropertyChanged(() => StockAccountDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyExtraInfoResponse.SuspenseAccount"/>
        /// </summary>
        public string SuspenseAccount
        {
            // Same pattern as StockAccount: a write happens only when an entity exists and the
            // value differs by case-sensitive comparison.
            get { return Entity != null ? Entity.SuspenseAccount : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SuspenseAccount, value))
                {
                    Entity.SuspenseAccount = value;
                    RaisePropertyChanged(() => SuspenseAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyExtraInfoResponse.SuspenseAccountDescription"/>
        /// </summary>
        public string SuspenseAccountDescription
        {
            get { return Entity != null ? Entity.SuspenseAccountDescription : default(string); }
            set
            {
                // A description changed back to its earlier text is still a real change each time
                // and produces a notification and a dirty call.
                if (Entity != null && !Equals(Entity.SuspenseAccountDescription, value))
                {
                    Entity.SuspenseAccountDescription = value;
                    RaisePropertyChanged(() => SuspenseAccountDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyExtraInfoResponse.WithholdingTax"/>
        /// </summary>
        public string WithholdingTax
        {
            // An empty string is not null to Equals, so clearing from null to "" raises a
            // notification and a dirty call even though nothing visible changes.
            get { return Entity != null ? Entity.WithholdingTax : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WithholdingTax, value))
                {
                    Entity.WithholdingTax = value;
                    RaisePropertyChanged(() => WithholdingTax);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyExtraInfoResponse.WithholdingTaxDescription"/>
        /// </summary>
        public string WithholdingTaxDescription
        {
            get { return Entity != null ? Entity.WithholdingTaxDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WithholdingTaxDescription, value))
                {
                    Entity.WithholdingTaxDescription = value;
                    RaisePropertyChanged(() => WithholdingTaxDescription);
                    // Runs after the notification on every real change, including a change back to
                    // the original value. Whether that clears any dirty state depends on
                    // AddConditionalIsDirty.
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
