/*
 * Wraps one vessel's fleet overview response for the landing page. Plain properties pass entity
 * values through with null guards, so a missing entity reads as nulls, false and empty lists. Each
 * clickable figure is built by GetDetails on first read and cached, copying the vessel identity,
 * SelectedMonth and the ActionCommandMethod current at that moment. ActionCommandMethod therefore
 * has to be set before anything binds to the figures, and later changes to it or to the entity do
 * not reach figures already built. Earnings and deductions go through GetAmounts, which wraps each
 * amount and gives it its own figure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    /// <summary>
    /// One vessel's row of the onboard crewing landing page: its cash spending, earnings,
    /// deductions and confirmed allotments for the month, each a clickable figure
    /// (LandingPageDetails) that hands the click to <see cref="ActionCommandMethod"/>.
    /// </summary>
    public class CrewOnboardFleetOverviewResponseViewModel : BaseEntityWrapper<CrewOnboardFleetOverviewResponse>
    {
        #region Private properties

        private bool _isSelected;
        private bool _isActionsOpen;
        private bool _isTotalSpendingSelected;
        private bool _isTotalEaringSelected;
        private bool _isTotalDeductionSelected;
        private bool _isAllotmentSelected;
        /// <summary>
        /// Held by each figure as its CommandData; the row itself never calls it.
        /// </summary>
        private Action<LandingPageDetails> _actionCommandMethod;
        private VesselSentinelScoreResponseViewModel _vesselSentinelValue;
        /// <summary>
        /// Both lists stay null until first read; after that the built list is kept for the row's
        /// lifetime.
        /// </summary>
        private List<AccountTransactionAmountOverviewViewModel> _totalEarningsList;
        private List<AccountTransactionAmountOverviewViewModel> _totalDeductionsList;

        #endregion

        #region Constructors

        /// <summary>
        /// Defaults the month to DateTime.Today, so figures from this overload carry today's date
        /// at midnight, not the first of the month.
        /// </summary>
        public CrewOnboardFleetOverviewResponseViewModel(CrewOnboardFleetOverviewResponse entity, INavigationContext navigationContext)
            : this(entity, navigationContext, DateTime.Today)
        {
        }

        public CrewOnboardFleetOverviewResponseViewModel(CrewOnboardFleetOverviewResponse entity, INavigationContext navigationContext, DateTime selectedMonth)
            : base(entity, navigationContext, false, false, false)
        {
            // Set here in the constructor, before any figure exists, because GetDetails copies it
            // into every figure's ValueDate.
            SelectedMonth = selectedMonth;
        }

        /// <summary>
        /// SelectedMonth keeps its default, DateTime.MinValue, which then ends up in the ValueDate
        /// of any figure built from this row.
        /// </summary>
        public CrewOnboardFleetOverviewResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The month the figures are for.
        /// </summary>
        public DateTime SelectedMonth { get; private set; }

        /// <summary>
        /// <see cref="CrewOnboardFleetOverviewResponse.VesselId"/>
        /// </summary>
        public string VesselId => Entity?.VesselId;

        /// <summary>
        /// <see cref="CrewOnboardFleetOverviewResponse.VesselName"/>
        /// </summary>
        public string VesselName => Entity?.VesselName;

        /// <summary>
        /// <see cref="CrewOnboardFleetOverviewResponse.VesselDescription"/>
        /// </summary>
        public string VesselDescription => Entity?.VesselDescription;

        /// <summary>
        /// <see cref="CrewOnboardFleetOverviewResponse.VesselBuiltDate"/>
        /// </summary>
        public DateTime? VesselBuiltDate => Entity?.VesselBuiltDate;

        /// <summary>
        /// <see cref="CrewOnboardFleetOverviewResponse.VesselBaseCurrency"/>
        /// </summary>
        public string VesselBaseCurrency => Entity?.VesselBaseCurrency;

        /// <summary>
        /// <see cref="CrewOnboardFleetOverviewResponse.IsNextPositionAvailable"/>
        /// </summary>
        public bool IsNextPositionAvailable => Entity != null && Entity.IsNextPositionAvailable;

        /// <summary>
        /// <see cref="CrewOnboardFleetOverviewResponse.CashToMaster"/>
        /// </summary>
        public List<AccountTransactionAmountOverview> CashToMaster => Entity?.CashToMaster;

        /// <summary>
        /// <see cref="CrewOnboardFleetOverviewResponse.TotalSpending"/>
        /// </summary>
        public CashAccountOverview TotalSpending => Entity?.TotalSpending;

        /// <summary>
        /// Called with the clicked figure; the figures take it when they are first read.
        /// </summary>
        public Action<LandingPageDetails> ActionCommandMethod
        {
            get { return _actionCommandMethod; }
            set { Set(() => ActionCommandMethod, ref _actionCommandMethod, value); }
        }

        /// <summary>
        /// The vessel's sentinel score, loaded after the rows.
        /// </summary>
        public VesselSentinelScoreResponseViewModel VesselSentinelValue
        {
            get { return _vesselSentinelValue; }
            set { Set(() => VesselSentinelValue, ref _vesselSentinelValue, value); }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(() => IsSelected, ref _isSelected, value); }
        }

        /// <summary>
        /// Whether the row's action menu is open.
        /// </summary>
        public bool IsActionsOpen
        {
            get { return _isActionsOpen; }
            set { Set(() => IsActionsOpen, ref _isActionsOpen, value); }
        }

        /// <summary>
        /// Which of the row's panels (spending, earnings, deductions, allotments) is open.
        /// </summary>
        public bool IsTotalSpendingSelected
        {
            get { return _isTotalSpendingSelected; }
            set { Set(() => IsTotalSpendingSelected, ref _isTotalSpendingSelected, value); }
        }

        public bool IsTotalEaringSelected
        {
            get { return _isTotalEaringSelected; }
            set { Set(() => IsTotalEaringSelected, ref _isTotalEaringSelected, value); }
        }

        public bool IsTotalDeductionSelected
        {
            get { return _isTotalDeductionSelected; }
            set { Set(() => IsTotalDeductionSelected, ref _isTotalDeductionSelected, value); }
        }

        public bool IsAllotmentSelected
        {
            get { return _isAllotmentSelected; }
            set { Set(() => IsAllotmentSelected, ref _isAllotmentSelected, value); }
        }

        #region Figures

        private LandingPageDetails _cashPurchase;
        /// <summary>
        /// With no TotalSpending the amount is null, which GetDetails turns into a zero figure with
        /// IsZero set rather than a missing figure.
        /// </summary>
        public LandingPageDetails CashPurchase => _cashPurchase ?? (_cashPurchase = GetDetails(OBTransactionType.CashPurchase, TotalSpending?.CashPurchases));

        private LandingPageDetails _welfarePurchase;
        public LandingPageDetails WelfarePurchase => _welfarePurchase ?? (_welfarePurchase = GetDetails(OBTransactionType.WelfarePurchase, TotalSpending?.WelfarePurchases));

        private LandingPageDetails _cashReturnToSpecificParty;
        /// <summary>
        /// Type is the value the click handler gets to tell figures apart; this figure, built from
        /// CashReturnedToSpecifyParty, carries OBTransactionType.TransferToWelfare.
        /// </summary>
        public LandingPageDetails CashReturnToSpecificParty => _cashReturnToSpecificParty ?? (_cashReturnToSpecificParty = GetDetails(OBTransactionType.TransferToWelfare, TotalSpending?.CashReturnedToSpecifyParty));

        private LandingPageDetails _others;
        public LandingPageDetails Others => _others ?? (_others = GetDetails(OBTransactionType.Others, TotalSpending?.Others));

        private LandingPageDetails _slopchestPurchase;
        public LandingPageDetails SlopchestPurchase => _slopchestPurchase ?? (_slopchestPurchase = GetDetails(OBTransactionType.SAdvance, TotalSpending?.SlopchestPurchases));

        private LandingPageDetails _cashAdvance;
        public LandingPageDetails CashAdvance => _cashAdvance ?? (_cashAdvance = GetDetails(OBTransactionType.CashAdvanceToCrew, TotalSpending?.CashAdvanceToCrew));

        private LandingPageDetails _provision;
        public LandingPageDetails Provision => _provision ?? (_provision = GetDetails(OBTransactionType.ConsumableProvision, TotalSpending?.Provisions));

        private LandingPageDetails _confirmedTotalAllotment;
        /// <summary>
        /// Unlike the spending figures, this one carries an OBAccountType value in Type, so a
        /// handler switching on Type meets two different enum types.
        /// </summary>
        public LandingPageDetails ConfirmedTotalAllotment => _confirmedTotalAllotment ?? (_confirmedTotalAllotment = GetDetails(OBAccountType.Allotment, Entity?.TotalConfirmedAllotmentAmount));

        /// <summary>
        /// The month's earnings by type; each carries its type's key as the figure's id.
        /// </summary>
        public List<AccountTransactionAmountOverviewViewModel> TotalEarningsList => _totalEarningsList ?? (_totalEarningsList = GetAmounts(Entity?.TotalEarnings));

        /// <summary>
        /// The month's deductions by type; each carries its type's key as the figure's id.
        /// </summary>
        public List<AccountTransactionAmountOverviewViewModel> TotalDeductionsList => _totalDeductionsList ?? (_totalDeductionsList = GetAmounts(Entity?.TotalDeductions));

        #endregion

        #endregion

        #region Private Methods

        /// <summary>
        /// The id stays null for the fixed figures and is the type's key for earnings and
        /// deductions. The amount is rounded with decimal Math.Round, which sends halves to the
        /// even neighbour: 1234.5 gives 1234 and 1235.5 gives 1236. IsZero tests the unrounded
        /// value, so 0.3 shows ValueData 0 with IsZero false, while null counts as 0 with IsZero
        /// true. A value outside the int range makes the cast throw OverflowException.
        /// </summary>
        private LandingPageDetails GetDetails(object type, decimal? value, string id = null)
        {
            // Each call makes a new figure with its own ParametersData dictionary, so changing one
            // figure's parameters leaves the other figures untouched.
            return new LandingPageDetails
            {
                Type = type,
                Id = id,
                ValueData = (int)Math.Round(value.GetValueOrDefault()),
                IsZero = value.GetValueOrDefault() == 0,
                VesselId = VesselId,
                VesselName = VesselName,
                VesselBuiltDate = VesselBuiltDate,
                ValueDate = SelectedMonth,
                ParametersData = new Dictionary<string, object>
                {
                    { "VesselId", VesselId },
                    { "VesselName", VesselName }
                },
                CommandData = ActionCommandMethod
            };
        }

        /// <summary>
        /// A null source gives an empty list, so bound lists are never null. Each entry is copied
        /// field by field into a new contract overview before wrapping, so the wrapper holds a copy
        /// rather than the entity's own object.
        /// </summary>
        private List<AccountTransactionAmountOverviewViewModel> GetAmounts(List<AccountTransactionAmountOverview> amounts)
        {
            return amounts == null ? new List<AccountTransactionAmountOverviewViewModel>() : amounts.Select(x => new AccountTransactionAmountOverviewViewModel(new EvraTo.Contracts.Custom.CrewOnBoard.AccountTransactionAmountOverview
            {
                VesselId = x.VesselId,
                TransactionType = x.TransactionType,
                TransactionTypeId = x.TransactionTypeId,
                TransactionTypeName = x.TransactionTypeName,
                Amount = x.Amount,
                TransactionDate = x.TransactionDate,
                AccountTypeId = x.AccountTypeId,
                Month = x.Month,
                PsnId = x.PsnId,
                PsnName = x.PsnName,
                IsDeduction = x.IsDeduction
            }, NavigationContext, false)
            {
                // VesId comes from this row, not from the copied amount's VesselId. The figure
                // takes the amount's TransactionType as Type and its key value as Id, so handlers
                // can tell one earning or deduction type from another.
                VesId = VesselId,
                AccountTransactionType = GetDetails(x.TransactionType, x.Amount, EnumsHelper.GetKeyValue(x.TransactionType))
            }).ToList();
        }

        #endregion
    }
}
