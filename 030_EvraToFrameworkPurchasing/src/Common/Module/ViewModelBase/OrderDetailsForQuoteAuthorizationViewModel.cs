using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A order details for quote authorization, as its views show and edit it.
    /// </summary>
    public class OrderDetailsForQuoteAuthorizationViewModel : BaseEntityWrapper<OrderDetailsForQuoteAuthorization>
    {
        #region Constructors

        public OrderDetailsForQuoteAuthorizationViewModel()
        {
        }

        public OrderDetailsForQuoteAuthorizationViewModel(OrderDetailsForQuoteAuthorization entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OrderDetailsForQuoteAuthorization.OrderId"/>
        /// </summary>
        public string OrderId
        {
            get { return Entity != null ? Entity.OrderId : default(string); }
        }

        /// <summary>
        /// <see cref="OrderDetailsForQuoteAuthorization.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity != null ? Entity.OrderNumber : default(string); }
        }

        /// <summary>
        /// <see cref="OrderDetailsForQuoteAuthorization.OrderType"/>
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType OrderType
        {
            get { return Entity != null ? Entity.OrderType : default(EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType); }
        }

        /// <summary>
        /// <see cref="OrderDetailsForQuoteAuthorization.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
        }

        /// <summary>
        /// <see cref="OrderDetailsForQuoteAuthorization.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
        }

        /// <summary>
        /// <see cref="OrderDetailsForQuoteAuthorization.AccountId"/>
        /// </summary>
        public string AccountId
        {
            get { return Entity != null ? Entity.AccountId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountId, value))
                {
                    Entity.AccountId = value;
                    RaisePropertyChanged(() => AccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderDetailsForQuoteAuthorization.AccountDescription"/>
        /// </summary>
        public string AccountDescription
        {
            get { return Entity != null ? Entity.AccountDescription : default(string); }
        }

        /// <summary>
        /// <see cref="OrderDetailsForQuoteAuthorization.Auxiliaries"/>
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Accounts.AuxiliaryDetail Auxiliaries
        {
            get { return Entity != null ? Entity.Auxiliaries : default(EvraTo.DataServices.Shared.Contracts.Accounts.AuxiliaryDetail); }
        }

        private EvraTo.DataServices.Shared.Contracts.Accounts.ApplicableAccountAuxiliaries _applicableAuxFlags;
        /// <summary>
        /// The sub-codes the chosen account takes.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Accounts.ApplicableAccountAuxiliaries ApplicableAuxFlags
        {
            get { return _applicableAuxFlags; }
            set { Set(() => ApplicableAuxFlags, ref _applicableAuxFlags, value); }
        }

        private string _claimsIdentifier;
        /// <summary>
        /// The insurance claim sub-code chosen in the step; sent when the account takes it.
        /// </summary>
        public string ClaimsIdentifier
        {
            get { return _claimsIdentifier; }
            set { Set(() => ClaimsIdentifier, ref _claimsIdentifier, value); }
        }

        private string _crewRankIdentifier;
        /// <summary>
        /// The crew rank sub-code chosen in the step; sent when the account takes it.
        /// </summary>
        public string CrewRankIdentifier
        {
            get { return _crewRankIdentifier; }
            set { Set(() => CrewRankIdentifier, ref _crewRankIdentifier, value); }
        }

        private string _general1Identifier;
        /// <summary>
        /// The general 1 sub-code chosen in the step; sent when the account takes it.
        /// </summary>
        public string General1Identifier
        {
            get { return _general1Identifier; }
            set { Set(() => General1Identifier, ref _general1Identifier, value); }
        }

        private string _general3Identifier;
        /// <summary>
        /// The general 3 sub-code chosen in the step; sent when the account takes it.
        /// </summary>
        public string General3Identifier
        {
            get { return _general3Identifier; }
            set { Set(() => General3Identifier, ref _general3Identifier, value); }
        }

        private string _nationalityIdentifier;
        /// <summary>
        /// The nationality sub-code chosen in the step; sent when the account takes it.
        /// </summary>
        public string NationalityIdentifier
        {
            get { return _nationalityIdentifier; }
            set { Set(() => NationalityIdentifier, ref _nationalityIdentifier, value); }
        }

        private string _seasonalIdentifier;
        /// <summary>
        /// The seasonal sub-code chosen in the step; sent when the account takes it.
        /// </summary>
        public string SeasonalIdentifier
        {
            get { return _seasonalIdentifier; }
            set { Set(() => SeasonalIdentifier, ref _seasonalIdentifier, value); }
        }

        private string _vesselManagementIdentifier;
        /// <summary>
        /// The vessel sub-code chosen in the step; sent when the account takes it.
        /// </summary>
        public string VesselManagementIdentifier
        {
            get { return _vesselManagementIdentifier; }
            set { Set(() => VesselManagementIdentifier, ref _vesselManagementIdentifier, value); }
        }

        #endregion
    }
}
