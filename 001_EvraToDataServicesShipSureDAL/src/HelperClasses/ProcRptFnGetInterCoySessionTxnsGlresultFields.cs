/*
 * Gives typed access to the columns of the general-ledger result set of the inter-company session
 * transactions report procedure, with one static EntityField2 getter per column. Each getter hands
 * a ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex member to EntityFieldFactory.Create and
 * casts the result. The class declares no fields, so nothing is shared between reads.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field creation class for the general-ledger result set of the inter-company session transactions report procedure.</summary>
	public class ProcRptFnGetInterCoySessionTxnsGlresultFields
	{
		/// <summary>
		/// Several names here also appear in ProcRptFnGetInterCoySessionTxnsResultFields, but they
		/// resolve through a different index enum. So InvcoyId from one class is not the same field
		/// as InvcoyId from the other.
		/// </summary>
		public static EntityField2 InvcoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.InvcoyId); }
		}

		public static EntityField2 Voucher
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.Voucher); }
		}

		public static EntityField2 AccId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.AccId); }
		}

		/// <summary>
		/// Voucher, AccId and GltAmountBase exist only in this result set and have no counterpart
		/// in ProcRptFnGetInterCoySessionTxnsResultFields.
		/// </summary>
		public static EntityField2 GltAmountBase
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.GltAmountBase); }
		}

		public static EntityField2 CoyName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.CoyName); }
		}

		public static EntityField2 PayeecoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.PayeecoyId); }
		}

		public static EntityField2 CmpGcode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.CmpGcode); }
		}

		public static EntityField2 CmpName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.CmpName); }
		}

		public static EntityField2 Curr
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.Curr); }
		}

		public static EntityField2 Amount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.Amount); }
		}

		public static EntityField2 CmpHoldingcoy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.CmpHoldingcoy); }
		}

		public static EntityField2 CoyHoldingcoy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.CoyHoldingcoy); }
		}

		public static EntityField2 CoyGCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.CoyGCode); }
		}

		/// <summary>
		/// Each read calls the factory again. A return value that is not an EntityField2 makes the
		/// cast throw InvalidCastException.
		/// </summary>
		public static EntityField2 CoyCurr
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsGlresultFieldIndex.CoyCurr); }
		}
	}
}
