/*
 * Exposes the columns of the fund request bank accounts report procedure's result set as LLBLGen
 * EntityField2 objects, so callers can name a result column in typed code rather than by a string.
 * Every property is a static getter with no backing field. Each getter passes one member of
 * ProcRptFnFundReqDetBankAccountsResultFieldIndex to EntityFieldFactory.Create and casts the
 * returned object to EntityField2. The class declares no fields, so no state is shared between
 * reads and the properties can be read in any order.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field creation class for the result set of the fund request bank accounts report procedure.</summary>
	public class ProcRptFnFundReqDetBankAccountsResultFields
	{
		/// <summary>
		/// The enum member decides which column comes back, not the property name. The two are kept
		/// matching by name, so pointing a getter at another member would silently yield another
		/// column's field with no compile error.
		/// </summary>
		public static EntityField2 PaccountDesc
		{
			// The factory is called again on every read, and nothing is cached here. The explicit
			// cast throws InvalidCastException if Create returns an object that is not an
			// EntityField2, and it passes a null through as null.
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.PaccountDesc); }
		}

		public static EntityField2 AccId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.AccId); }
		}

		public static EntityField2 AccAmount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.AccAmount); }
		}

		public static EntityField2 UnpaidInvoice
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.UnpaidInvoice); }
		}

		public static EntityField2 UnpaidAgent
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.UnpaidAgent); }
		}

		public static EntityField2 BankBalance
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.BankBalance); }
		}

		/// <summary>
		/// IsOverrideBudgetPeriod, OverrideBdgDays and OverrideBudget are three separate index
		/// members. Adding a column to this result set needs both a new enum member and a new
		/// getter here that passes it.
		/// </summary>
		public static EntityField2 IsOverrideBudgetPeriod
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.IsOverrideBudgetPeriod); }
		}

		public static EntityField2 OverrideBdgDays
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.OverrideBdgDays); }
		}

		public static EntityField2 Bank
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.Bank); }
		}

		public static EntityField2 BankAcc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.BankAcc); }
		}

		public static EntityField2 Iban
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.Iban); }
		}

		public static EntityField2 Swift
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.Swift); }
		}

		public static EntityField2 BankAccName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.BankAccName); }
		}

		/// <summary>
		/// StartDate and EndDate follow the same pattern. The column's type and nullability come
		/// from what the factory builds for the index, not from anything in this class.
		/// </summary>
		public static EntityField2 StartDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.StartDate); }
		}

		public static EntityField2 EndDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.EndDate); }
		}

		public static EntityField2 FloatInc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.FloatInc); }
		}

		public static EntityField2 CoyCur
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.CoyCur); }
		}

		public static EntityField2 Logo1
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.Logo1); }
		}

		public static EntityField2 Logo2
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.Logo2); }
		}

		public static EntityField2 ExtraOrdItem
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.ExtraOrdItem); }
		}

		public static EntityField2 Poaccruals
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.Poaccruals); }
		}

		public static EntityField2 AccrualPercentage
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.AccrualPercentage); }
		}

		/// <summary>
		/// GeneratedOn and IsInDraftState are read exactly like the amount columns above, since
		/// this class treats columns the same whatever their type.
		/// </summary>
		public static EntityField2 GeneratedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.GeneratedOn); }
		}

		public static EntityField2 IsInDraftState
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.IsInDraftState); }
		}

		public static EntityField2 AaseriesAccBal
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.AaseriesAccBal); }
		}

		public static EntityField2 BdgSplitType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.BdgSplitType); }
		}

		public static EntityField2 VesselName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.VesselName); }
		}

		public static EntityField2 FundReqTypeId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.FundReqTypeId); }
		}

		/// <summary>
		/// Removing a getter here only drops the typed accessor. The enum member can still be
		/// passed to EntityFieldFactory.Create directly.
		/// </summary>
		public static EntityField2 BudgetDays
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.BudgetDays); }
		}

		public static EntityField2 OwnersAmt
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.OwnersAmt); }
		}

		public static EntityField2 IntervessAmt
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.IntervessAmt); }
		}

		public static EntityField2 OwnersAsAtDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.OwnersAsAtDate); }
		}

		public static EntityField2 IntervessAsAtDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.IntervessAsAtDate); }
		}

		/// <summary>
		/// OverrideBudget is the last getter, but its place in the class says nothing about its
		/// position in the index enum, because each getter names its member explicitly.
		/// </summary>
		public static EntityField2 OverrideBudget
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnFundReqDetBankAccountsResultFieldIndex.OverrideBudget); }
		}
	}
}
