/*
 * Exposes a travel interface company detail to views. Five string properties and the nullable
 * IsAPValid pass through to the wrapped entity, and IsValidAPStatus is a second name for
 * IsAPValid. Pass-through setters write only when an entity exists and the value differs, then
 * raise their notice and call AddConditionalIsDirty. Setting IsValidAPStatus routes through
 * IsAPValid, so the entity write and AddConditionalIsDirty happen there, and then raises its own
 * notice.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A travel interface company detail, as its views show and edit it.
    /// </summary>
    public class TravelInterfaceCompanyDetailViewModel : BaseEntityWrapper<TravelInterfaceCompanyDetail>
    {
        #region Constructors

        public TravelInterfaceCompanyDetailViewModel()
        {
        }

        /// <summary>
        /// The entity is passed on as given, with no empty-entity substitution, and false goes to
        /// the base as its third argument.
        /// </summary>
        public TravelInterfaceCompanyDetailViewModel(TravelInterfaceCompanyDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TravelInterfaceCompanyDetail.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            // Entity?. yields null when there is no entity, the same result as the ternary form
            // that CmpId uses.
            get { return Entity?.AccountingCompanyId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceCompanyDetail.CountryId"/>
        /// </summary>
        public string CountryId
        {
            get { return Entity?.CountryId; }
            set
            {
                if (Entity != null && !Equals(Entity.CountryId, value))
                {
                    Entity.CountryId = value;
                    RaisePropertyChanged(() => CountryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceCompanyDetail.CompanyName"/>
        /// </summary>
        public string CompanyName
        {
            get { return Entity?.CompanyName; }
            set
            {
                // CompanyName and AccountingCompanyName are separate entity fields; setting either
                // leaves the other unchanged.
                if (Entity != null && !Equals(Entity.CompanyName, value))
                {
                    Entity.CompanyName = value;
                    RaisePropertyChanged(() => CompanyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceCompanyDetail.AccountingCompanyName"/>
        /// </summary>
        public string AccountingCompanyName
        {
            get { return Entity?.AccountingCompanyName; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyName, value))
                {
                    Entity.AccountingCompanyName = value;
                    RaisePropertyChanged(() => AccountingCompanyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceCompanyDetail.CmpId"/>
        /// </summary>
        public string CmpId
        {
            get { return Entity != null ? Entity.CmpId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CmpId, value))
                {
                    Entity.CmpId = value;
                    RaisePropertyChanged(() => CmpId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TravelInterfaceCompanyDetail.IsAPValid"/>
        /// </summary>
        public bool? IsAPValid
        {
            // default(bool?) is null, so with no entity the status reads as neither true nor
            // false.
            get { return Entity != null ? Entity.IsAPValid : default(bool?); }
            set
            {
                // All three states count: moving between null, false and true is a change, while
                // false to false raises nothing.
                if (Entity != null && !Equals(Entity.IsAPValid, value))
                {
                    Entity.IsAPValid = value;
                    RaisePropertyChanged(() => IsAPValid);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// The AP valid status the company detail dialog saves: <see cref="TravelInterfaceCompanyDetail.IsAPValid"/>.
        /// </summary>
        public bool? IsValidAPStatus
        {
            // Reads IsAPValid, so both names always show the same value.
            get { return IsAPValid; }
            set
            {
                // Setting IsAPValid first means the entity write, its notice and
                // AddConditionalIsDirty happen only on a real change. It also means the getter
                // already returns the new value when the next line notifies.
                IsAPValid = value;
                // Raised on every set, even when the value was unchanged or there is no entity.
                RaisePropertyChanged(() => IsValidAPStatus);
            }
        }

        #endregion
    }
}
