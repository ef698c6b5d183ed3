/*
 * Holds one dashboard summary tile for onboard crewing: display texts, an amount, a transaction
 * type and the KPI that the type maps to. Each property stores its value through the base view
 * model's Set call with a property expression, so bound views are notified under that property's
 * name. A caller sets TransactionType first and then calls SetKPIType, which writes the matching
 * KPI into TransactionTypeKPI. Reading TransactionTypeKPI before that call gives whatever value it
 * held before.
 */
using System;
using GalaSoft.MvvmLight.CommandWpf;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class DashBoardSummaryViewModel : BaseViewModel
    {
        #region Fields

        private string _title;
        private string _subTitle;
        private string _value;
        /// <summary>
        /// Decimal and decimal name the same type, so this field matches the Amount property
        /// exactly.
        /// </summary>
        private Decimal _amount;
        /// <summary>
        /// Until it is assigned, this holds the enum's zero value, and SetKPIType compares that
        /// value like any other.
        /// </summary>
        private OBTransactionType _transactionType;
        private KPI _transactionTypeKPI;
        #endregion//Fields

        #region Properties
        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }
        public string SubTitle
        {
            get { return _subTitle; }
            set { Set(() => SubTitle, ref _subTitle, value); }
        }
        public string Value
        {
            get { return _value; }
            set { Set(() => Value, ref _value, value); }
        }

        public decimal Amount
        {
            get { return _amount; }
            set { Set(() => Amount, ref _amount, value); }
        }
        public OBTransactionType TransactionType
        {
            get { return _transactionType; }
            set { Set(() => TransactionType, ref _transactionType, value); }
        }

        public KPI TransactionTypeKPI
        {
            get { return _transactionTypeKPI; }
            set { Set(() => TransactionTypeKPI, ref _transactionTypeKPI, value); }
        }
        #endregion//Properties

        #region Constructor
        public DashBoardSummaryViewModel(INavigationContext context) :
            base(context)
        {
        }
        #endregion//Constructor

        #region Public Methods

        /// <summary>
        /// The checks are separate if statements rather than an else-if chain, but TransactionType
        /// holds one value at a time, so at most one branch assigns. A type with no branch leaves
        /// TransactionTypeKPI at its previous value. The FM variants map to the same KPIs as their
        /// plain counterparts. For example, DashBoardFMTaxCount and DashBoardCrewCount both yield
        /// OnBoardCrewCount.
        /// </summary>
        public KPI SetKPIType()
        {
            if (TransactionType == OBTransactionType.DashBoardCrewCount)
            {
                TransactionTypeKPI = KPI.OnBoardCrewCount;
            }
            if (TransactionType == OBTransactionType.DashBoardEarningBalance)
            {
                TransactionTypeKPI = KPI.OnBoardCurentEarnings;
            }
            if (TransactionType == OBTransactionType.DashBoardDeductionBalance)
            {
                TransactionTypeKPI = KPI.OnBoardCurentDeductions;
            }
            if (TransactionType == OBTransactionType.DashBoardWaterStoreBalance)
            {
                TransactionTypeKPI = KPI.OnBoardCurrentWaterStoreValue;
            }
            if (TransactionType == OBTransactionType.DashBoardFMTaxCount)
            {
                TransactionTypeKPI = KPI.OnBoardCrewCount;
            }
            if (TransactionType == OBTransactionType.DashBoardFMEarningBalance)
            {
                TransactionTypeKPI = KPI.OnBoardCurentEarnings;
            }
            if (TransactionType == OBTransactionType.DashBoardFMDeductionBalance)
            {
                TransactionTypeKPI = KPI.OnBoardCurentDeductions;
            }
            if (TransactionType == OBTransactionType.DashBoardFMWaterStoreBalance)
            {
                TransactionTypeKPI = KPI.OnBoardCurrentWaterStoreValue;
            }
            if (TransactionType == OBTransactionType.DashBoardLaundryBalance)
            {
                TransactionTypeKPI = KPI.OnBoardCurrentLaundryValue;
            }
            if (TransactionType == OBTransactionType.DashBoardBondLiquorBalance)
            {
                TransactionTypeKPI = KPI.OnBoardCurrentBondLiquorValue;
            }
            if (TransactionType == OBTransactionType.DashBoardStoreClaimBalance)
            {
                TransactionTypeKPI = KPI.OnBoardCurrentStoreClaimValue;
            }
            // Payroll status maps to KPI.None explicitly. A tile switched to this type therefore
            // clears any KPI set earlier instead of keeping it.
            if (TransactionType == OBTransactionType.DashBoardPayrollStatusBalance)
            {
                TransactionTypeKPI = KPI.None;
            }

            return KPI.None;
        }

        /// <summary>
        /// Adds no teardown of its own and leaves all cleanup to the base class.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
        }

        #endregion//Public Methods
    }

}
