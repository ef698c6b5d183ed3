#region Using Directives
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
#endregion

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    /// <summary>
    /// This wrapper class is used for adding additional information to the model class
    /// so that filtering and sorting for UI functionality can be applied.
    /// The name 'FunReqDetailsWrapperViewModel' is grammatically wrong but it was there and was not changed since it could be used outside this solution
    /// </summary>
    public class FunReqDetailsWrapperViewModel : BaseViewModel
    {
        #region ViewModel Fields

        decimal _overallTotal = decimal.Parse("0.00");
        private FundRequestPeriodDetailsViewModel _vesselDetails;
        private SpecialisedObservableCollection<FRVesBudgetDetailsViewModel> _budgetDetails;
        private SpecialisedObservableCollection<FRInvBalanceDetailsViewModel> _balanceDetails;
        private FRInvBalanceDetailsViewModel _bankOrOverdraftInfo;
        SpecialisedObservableCollection<Common.Model.Finance.FundReqBankDetails> _bankList;
        private Common.Model.Finance.FundReqBankDetails _selectedBank;
        List<Common.Model.Finance.FundReqNOIDetails> _extraOdrDetails;
        private FRExtraOrdDetailsCollectionViewModel _extOrdCollection;
        private decimal? _periodAmount;
        private decimal? _amountExt;
        private decimal? _noiAmount;
        private bool _isNegativeAmount;
        private decimal? _finalSummaryTotal;
        private bool _isOverrideBgtVisible;
        private bool _isNOI=false;
        private Action _raiseParentCommandChanges;
        private bool _isVarianceWarning;
        private List<string> _varianceWarningList;
        private bool _isRoundingBudgetAllowed;

        #endregion ViewModel Fields

        #region Properties

        /// <summary>
        /// Gets or sets the UI container model object for Vessel Details
        /// </summary>
        public FundRequestPeriodDetailsViewModel VesselDetails
        {
            get { return _vesselDetails; }
            set { Set(() => VesselDetails, ref _vesselDetails, value); }
        }

        /// <summary>
        /// Collection of budget fund request details
        /// </summary>
        public SpecialisedObservableCollection<FRVesBudgetDetailsViewModel> BudgetDetails
        {
            get { return _budgetDetails; }
            set { Set(() => BudgetDetails, ref _budgetDetails, value); }
        }

        /// <summary>
        /// Collection of balance fund request upto
        /// </summary>
        public SpecialisedObservableCollection<FRInvBalanceDetailsViewModel> BalanceDetails
        {
            get { return _balanceDetails; }
            set { Set(() => BalanceDetails, ref _balanceDetails, value); }
        }

        /// <summary>
        /// Model property for bank or overdraft balance.
        /// </summary>
        public FRInvBalanceDetailsViewModel BankOrOverdraftInfo
        {
            get { return _bankOrOverdraftInfo; }
            set { Set(() => BankOrOverdraftInfo, ref _bankOrOverdraftInfo, value); }
        }

        /// <summary>
        /// Collection of bank list
        /// </summary>
        public SpecialisedObservableCollection<Common.Model.Finance.FundReqBankDetails> BankList
        {
            get { return _bankList; }
            set { Set(() => BankList, ref _bankList, value); }
        }

        /// <summary>
        /// Selected Bank
        /// </summary>
        public Common.Model.Finance.FundReqBankDetails Selectedbank
        {
            get { return _selectedBank; }
            set
            {
                if (Set(() => Selectedbank, ref _selectedBank, value))
                {
                    if (VesselDetails != null)
                    {
                        // Copies the bank id back to the vessel details, so that the chosen bank
                        // is stored with the request. Setting the bank to null throws here when
                        // the vessel details exist.
                        VesselDetails.BadId = Selectedbank.BadId;
                    }
                }
            }
        }

        /// <summary>
        /// Fund Request Extra ordinary Details
        /// </summary>
        public FRExtraOrdDetailsCollectionViewModel ExtOrdCollection
        {
            get { return _extOrdCollection; }
            set { Set(() => ExtOrdCollection, ref _extOrdCollection, value); }
        }
        /// <summary>
        /// Period Amount in the Budget Section
        /// </summary>
        public decimal? PeriodAmount
        {
            get { return _periodAmount; }
            set { Set(() => PeriodAmount, ref _periodAmount, value); }
        }
        /// <summary>
        /// Total of Bank Amount and Balance upto
        /// </summary>
        public decimal OverallTotal
        {
            get { return _overallTotal; }
            set { Set(() => OverallTotal, ref _overallTotal, value); }
        }
        /// <summary>
        /// Subtotal of Part B
        /// </summary>
        public decimal? AmountExtTotal
        {
            get { return _amountExt; }
            set { Set(() => AmountExtTotal, ref _amountExt, value); }
        }
        /// <summary>
        /// Subtotal of Part A
        /// </summary>
        public decimal? NoiAmount
        {
            get { return _noiAmount; }
            set { Set(() => NoiAmount, ref _noiAmount, value); }
        }
        /// <summary>
        /// To check whether the fund is credit or not
        /// </summary>
        public bool IsNegativeAmount
        {
            get { return _isNegativeAmount; }
            set { Set(() => IsNegativeAmount, ref _isNegativeAmount, value); }
        }
        /// <summary>
        /// Summation of B , A , option item and Bank or Overdraft 
        /// </summary>
        public decimal? FinalSummaryTotal
        {
            get { return _finalSummaryTotal; }
            set { Set(() => FinalSummaryTotal, ref _finalSummaryTotal, value); }
        }
        /// <summary>
        /// To check whether the override budget column is visible or not
        /// </summary>
        public bool IsOverrideBgtVisible
        {
            get { return _isOverrideBgtVisible; }
            set { Set(() => IsOverrideBgtVisible, ref _isOverrideBgtVisible, value); }
        }
        /// <summary>
        /// To check whether the form to be displayed in new request or non-scheduled items mode
        /// </summary>
        public bool IsNOI
        {
            get { return _isNOI; }
            set { Set(() => IsNOI, ref _isNOI, value); }
        }
        /// <summary>
        /// Get or sets the Effective Date for a vessel to calculate Budget
        /// </summary> 
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Sets or resets whether variance warning has to be shown.
        /// </summary>
        public bool IsVarianceWarning { get { return _isVarianceWarning; } set { Set(() => IsVarianceWarning, ref _isVarianceWarning, value); } }

        /// <summary>
        /// Gets or sets the list of variance warning.
        /// </summary>
        public List<string> VarianceWarningList { get { return _varianceWarningList; } set { Set(() => VarianceWarningList, ref _varianceWarningList, value); } }
        /// <summary>
        /// AccessControl to enable HeadOffice role to Edit RoundingBudget
        /// </summary>
        public bool IsRoundingBudgetAllowed { get { return _isRoundingBudgetAllowed; } set { Set(() => IsRoundingBudgetAllowed, ref _isRoundingBudgetAllowed, value); } }
        #endregion Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FunReqDetailsWrapperViewModel"/> class.
        /// </summary>
        public FunReqDetailsWrapperViewModel()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FunReqDetailsWrapperViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="vesselDetails">The vessel details.</param>
        /// <param name="budgetDetails">The budget details.</param>
        /// <param name="balanceDetails">The balance details.</param>
        /// <param name="extraOdrDetails">The extraordinary item details.</param>
        /// <param name="bankList">The bank list.</param>
        /// <param name="raiseCommandChanges">The action raising the parent command changes.</param>
        /// <param name="isNOI">if set to <c>true</c> [is NOI].</param>
        /// <param name="startDate">The start date.</param>
        public FunReqDetailsWrapperViewModel(INavigationContext context, FundRequestPeriodDetailsViewModel vesselDetails, SpecialisedObservableCollection<FRVesBudgetDetailsViewModel> budgetDetails, SpecialisedObservableCollection<FRInvBalanceDetailsViewModel> balanceDetails, List<Common.Model.Finance.FundReqNOIDetails> extraOdrDetails, SpecialisedObservableCollection<Common.Model.Finance.FundReqBankDetails> bankList,Action raiseCommandChanges,bool isNOI,DateTime?startDate)
            : base(context)
        {
            VesselDetails = vesselDetails;


            //Check for Budget type Monthly
            IsOverrideBgtVisible = true;
            // Monthly budgets hide the override budget column. Every other split, including a null
            // split, shows it.
            if (vesselDetails != null && vesselDetails.BudgetSplit != null && vesselDetails.BudgetSplit == EnumsHelper.GetKeyValue(Enumerations.FundRequestBudgetSplitType.Monthly))
            {
                IsOverrideBgtVisible = false;
            }

            BudgetDetails = budgetDetails;
            // The bank or overdraft row is split out of the balances so that the grid does not
            // show it. CalculateOverallTotal adds it separately, so it is not counted twice.
            BalanceDetails = new SpecialisedObservableCollection<FRInvBalanceDetailsViewModel>(balanceDetails.Where(x => x.FnlId != EnumsHelper.GetKeyValue(Enumerations.FundRequestDetailSummary.BankOrOverdraft)).ToList());
            BankOrOverdraftInfo = balanceDetails.FirstOrDefault(x => x.FnlId == EnumsHelper.GetKeyValue(Enumerations.FundRequestDetailSummary.BankOrOverdraft));
            BankList = bankList;
            // Assigned to the field directly, without raising a change notification. vesselDetails
            // is dereferenced here without a null check, even though an earlier line allows it to
            // be null.
            _extOrdCollection = new FRExtraOrdDetailsCollectionViewModel(context,ExtraordinaryItemAmountChanged, vesselDetails.Entity);
            _raiseParentCommandChanges = raiseCommandChanges;
            IsNOI = isNOI;


            StartDate = startDate;
            //Create Extraordinary Items Collection
            if (extraOdrDetails != null)
            {
                // Items are added in VeiId order. Each one is wrapped so that its property changes
                // recalculate the totals.
                _extOrdCollection.AddRange(extraOdrDetails.OrderBy(x => x.VeiId).Select(x => GetFundReqNOIDetailsVM(x)));
            }

            //Create Variance warning list
            if (VarianceWarningList == null)
            {
                // A single fixed message that matches the alert text shown in PeriodChanged.
                VarianceWarningList = new List<string>() { "The Rounded budget variance exceeds 5% of the actual budget." };
            }

            // Must run after all the collections and the callback are set, because it wires the
            // period callback and computes the first totals.
            OnInitialised();
        }
        #endregion Constructor

        #region Methods

        public override bool Validate()
        {
            bool baseresult = false;
            if (VesselDetails != null)
            {
                baseresult = VesselDetails.Validate();
            }
            // Fails when VesselDetails is null, because baseresult stays false.
            return base.Validate() && baseresult;
        }

        /// <summary>
        /// Called when [initialised].
        /// </summary>
        private void OnInitialised()
        {
            // Period edits on the vessel details recompute the period amount and show the variance
            // alert. The initial call below passes false so that no dialog appears while the
            // screen is loading.
            VesselDetails.PeriodDaysChanged = PeriodChanged;
            PeriodChanged(false);
            // Recalculates the totals after PeriodChanged, so that they use the freshly computed
            // PeriodAmount.
            ExtraordinaryItemAmountChanged();
            //Validate in case of GuiUpgrade
            foreach (var item in BalanceDetails)
            {
                // Marks every balance row as dirty at the start, so that its validation runs as
                // soon as the screen opens.
                item.SetStartMarkDirty();
            }
            //Set Initial selected index in Bank List and set validation
            if (BankList != null)
            {
                // The bank is matched by BadId. If no entry matches, Selectedbank stays null and
                // the validation below reports the missing bank account.
                Selectedbank = BankList.FirstOrDefault(x => x.BadId == VesselDetails.BadId); //The base model for the Selectedbank and vessel details "BadId" is same so setting the initial index here
            }
            AddPropertyValidation(() => Selectedbank, () =>
            {
                if (Selectedbank == null)
                {
                    return "Bank account is missing.";
                }

                return null;
            });
            //For Override from Budget page
            decimal variancePercent = SharedFunctions.GetVariancePercentage(VesselDetails != null && VesselDetails.FrmOverrideBudgetAmount.HasValue ? VesselDetails.FrmOverrideBudgetAmount.Value : decimal.Zero, (PeriodAmount.HasValue ? PeriodAmount.Value : decimal.Zero));
            if (variancePercent > 5)
            {
                IsVarianceWarning = true;
            }
            else
            {
                IsVarianceWarning = false;
            }
        }

        /// <summary>
        /// Periods the changed.
        /// </summary>
        /// <param name="showAlert">if set to <c>true</c> [show alert].</param>
        private void PeriodChanged(bool showAlert)
        {
            //In some cases, the frequency from the method is different from the number of totalDays from the startDate and endDate combination,
            //therefore we need to use 12 if the frequency is set.
            const int frequency = 12;


            //Divide the total budget by the number of budget period days to figure out the amount per day,
            //then multiply the amount per day by the number of days to be applied
            if (VesselDetails != null && BudgetDetails != null)
            {
                if (VesselDetails.BudgetStartDate.HasValue && VesselDetails.BudgetEndDate.HasValue)
                {
                    double totalDays = VesselDetails.BudgetEndDate.Value.Subtract(VesselDetails.BudgetStartDate.Value).TotalDays; // Subtract mimics the date calculation in SQL Server date diff function (which is TO DATE - FROM DATE alone)

                    //VesselDetails.BudgetEndDate - VesselDetails.BudgetStartDate gives the total count of days in the months the vessel has mulitple budgets
                    //Current Days is calculated as totalDays + 1 as the vessel has budgets for multiple months and we need to calculate for all the months.
                    decimal currentDays = Convert.ToDecimal(totalDays) + Decimal.One;

                    // For non-monthly splits the period amount is the total budget spread per day
                    // and multiplied by the override days. For example, a 36,500 budget over 365
                    // days gives 100 a day, and 30 override days give 3,000. A null OverrideDays
                    // makes PeriodAmount null.
                    if (VesselDetails.BudgetSplit != EnumsHelper.GetKeyValue(Enumerations.FundRequestBudgetSplitType.Monthly))
                    {
                        decimal? totalAmt = BudgetDetails.Sum(x => x.Amount);
                        decimal noofdays = Convert.ToDecimal(currentDays);
                        // Decimal division by currentDays cannot hit zero here, because
                        // currentDays is at least one whenever the end date is not earlier than
                        // the start date.
                        decimal? amountPerDay = totalAmt / noofdays;
                        decimal? numOfDaysToApply = VesselDetails.OverrideDays;
                        PeriodAmount = amountPerDay * numOfDaysToApply;
                    }
                    else
                    {
                        // For the monthly split the period amount is one twelfth of the total
                        // budget, whatever the dates are. For example, a 120,000 budget gives
                        // 10,000.
                        decimal? totalAmt = BudgetDetails.Sum(x => x.Amount);
                        decimal noofdays = Convert.ToDecimal(frequency);
                        PeriodAmount = totalAmt / noofdays;

                    }
                }
                else
                {
                    PeriodAmount = Decimal.Parse("0.00");

                }
            }
            else
            {
                PeriodAmount = Decimal.Parse("0.00");
            }

            //This is to check if the override is rounding the budget day and amount
            if (PeriodAmount == null || PeriodAmount == Decimal.Parse("0.00"))
            {
                IsRoundingBudgetAllowed = false;
            }
            else
            {
                IsRoundingBudgetAllowed = true;
            }
            // Show alert message.
            if (showAlert && NavigationContext != null && NavigationContext.IsDirty)
            {
                decimal variancePercent = SharedFunctions.GetVariancePercentage(VesselDetails != null && VesselDetails.FrmOverrideBudgetAmount.HasValue ? VesselDetails.FrmOverrideBudgetAmount.Value : decimal.Zero, (PeriodAmount.HasValue ? PeriodAmount.Value : decimal.Zero));
                if (variancePercent > 5 && NavigationContext.IsDirty)
                {
                    IsVarianceWarning = true;
                    VMService.DialogService.Alert("The Rounded budget variance exceeds 5% of the actual budget.");
                }
                else
                {
                    IsVarianceWarning = false;
                }


            }
        }

        /// <summary>
        /// Gets the fund req noi details vm.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>Returns the FundReqNOIDetailsViewModel.</returns>
        private FundReqNOIDetailsViewModel GetFundReqNOIDetailsVM(Common.Model.Finance.FundReqNOIDetails entity)
        {
            FundReqNOIDetailsViewModel vm = new FundReqNOIDetailsViewModel(entity, NavigationContext);
            // Any property change on an item, not only Amount, triggers a full recalculation and
            // raises the parent command changes.
            vm.PropertyChanged += (o, e) =>
            {
                ExtraordinaryItemAmountChanged();
            };
            return vm;
        }

        /// <summary>
        /// handle the extraordinary items amounts.
        /// </summary>
        private void ExtraordinaryItemAmountChanged()
        {
            if (_balanceDetails != null && _balanceDetails.Any())
            {
                var extordbalanceitem = _balanceDetails.FirstOrDefault(x => x.FnlId == EnumsHelper.GetKeyValue(Enumerations.FundRequestDetailSummary.ExtraordinaryItems));
                if (extordbalanceitem != null)
                {
                    // Keeps the extraordinary items row of the balance list equal to the sum of
                    // the extraordinary items collection, so that CalculateOverallTotal picks up
                    // the new value.
                    extordbalanceitem.Amount = _extOrdCollection.Sum(x => x.Amount);//We dont need null check becuase, this filed is Required.
                }
            }

            CalculateOverallTotal();

            // Raise Command changes.
            if (_raiseParentCommandChanges != null)
            {
                _raiseParentCommandChanges();
            }

        }

        public void CalculateOverallTotal()
        {
            //Calculate overall total
            decimal overallTotal = decimal.Parse("0.00");
            decimal amountExtTotal = decimal.Parse("0.00");
            //1.Balance Details List
            if (_balanceDetails != null && _balanceDetails.Any())
            {
                // A null balance Amount counts as zero. The extraordinary items row is part of
                // this sum, because ExtraordinaryItemAmountChanged writes its amount before this
                // method runs.
                amountExtTotal += _balanceDetails.Sum(x => x.Amount.HasValue ? x.Amount.Value : Decimal.Parse("0.00"));
                overallTotal = amountExtTotal != 0 ? amountExtTotal : Decimal.Parse("0.00");
            }
            //2.Bank details
            if (_bankOrOverdraftInfo != null && _bankOrOverdraftInfo.Amount.HasValue)
            {
                overallTotal += _bankOrOverdraftInfo.Amount.Value != 0 ? _bankOrOverdraftInfo.Amount.Value : Decimal.Parse("0.00");
                //making the balance red to indicate the overdraft balance
                IsNegativeAmount = _bankOrOverdraftInfo.Amount.Value < 0;
            }

            //Budget Details -- Variance is calculated instead of BudgetDetails.Amount
            if (_budgetDetails != null && _budgetDetails.Any())
            {
                // When an override amount from the budget page exists, it takes the place of the
                // calculated period amount in the overall total.
                if (VesselDetails != null && VesselDetails.FrmOverrideBudgetAmount.HasValue)
                {
                    overallTotal += VesselDetails.FrmOverrideBudgetAmount.Value;
                }
                else
                {
                    // PeriodAmount.Value throws if PeriodAmount is null. That can happen when
                    // OverrideDays is null or when every budget Amount is null.
                    overallTotal += PeriodAmount.Value;
                }
            }
            if (IsNOI)
            {
                //3.FundReqNOIDetailsViewModel - Amount
                overallTotal += (ExtOrdCollection != null && ExtOrdCollection.Any()) ? ExtOrdCollection.Sum(x => x.Amount).Value : Decimal.Parse("0.00");
                // In NOI mode NoiAmount holds the whole running total, including balances, bank
                // and budget, not only the extraordinary items.
                NoiAmount = overallTotal;
            }

            OverallTotal = overallTotal;
            AmountExtTotal = amountExtTotal;// Set ExtraordinaryItem amount to summary details amount
                                            //Final Summary Total
            decimal extendUpto = _balanceDetails == null ? Decimal.Parse("0.00") : amountExtTotal;
            decimal bankAmount = (_bankOrOverdraftInfo == null || !_bankOrOverdraftInfo.Amount.HasValue || _bankOrOverdraftInfo.Amount.Value == 0) ? Decimal.Parse("0.00") : _bankOrOverdraftInfo.Amount.Value;
            FinalSummaryTotal = extendUpto + bankAmount;
        }

        public override void Cleanup()
        {
            // Each owned collection and child view model is cleaned up and its reference dropped.
            // The raise-command callback is cleared, so that the parent is no longer held.
            if (_budgetDetails != null)
            {
                _budgetDetails.Cleanup();
                _budgetDetails = null;
            }
            if (_vesselDetails != null)
            {
                _vesselDetails.Cleanup();
                _vesselDetails = null;
            }
            if (_balanceDetails != null)
            {
                _balanceDetails.Cleanup();
                _balanceDetails = null;
            }
            if (_extOrdCollection != null)
            {
                _extOrdCollection.Cleanup();
                _extOrdCollection = null;
            }
            if (_extraOdrDetails != null)
            {
                _extraOdrDetails.Clear();
                _extraOdrDetails = null;
            }
            if (_bankList != null)
            {
                _bankList.Cleanup();
                _bankList = null;
            }
            if (_selectedBank != null)
            {
                _selectedBank = null;
            }
            if (_bankOrOverdraftInfo != null)
            {
                _bankOrOverdraftInfo.Cleanup();
                _bankOrOverdraftInfo = null;
            }
            if (_varianceWarningList != null)
            {
                _varianceWarningList.Clear();
                _varianceWarningList = null;
            }

            _raiseParentCommandChanges = null;
            base.Cleanup();
        }
        #endregion Methods
    }
}
