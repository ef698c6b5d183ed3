/*
 * Gives typed access to the columns of the main result set of the inter-company session
 * transactions report procedure, with one static EntityField2 getter per column. Every getter
 * passes a ProcRptFnGetInterCoySessionTxnsResultFieldIndex member to EntityFieldFactory.Create and
 * casts what it returns. Nothing is stored, so reads are independent of each other.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field creation class for the result set of the inter-company session transactions report procedure.</summary>
	public class ProcRptFnGetInterCoySessionTxnsResultFields
	{
		/// <summary>
		/// Many names repeat those in ProcRptFnGetInterCoySessionTxnsGlresultFields, yet here they
		/// resolve through this class's own index enum. A same-named field taken from the other
		/// class points at that result set's index instead.
		/// </summary>
		public static EntityField2 InvcoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsResultFieldIndex.InvcoyId); }
		}

		public static EntityField2 CoyName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsResultFieldIndex.CoyName); }
		}

		public static EntityField2 PayeecoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsResultFieldIndex.PayeecoyId); }
		}

		public static EntityField2 CmpGcode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsResultFieldIndex.CmpGcode); }
		}

		public static EntityField2 CmpName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsResultFieldIndex.CmpName); }
		}

		/// <summary>
		/// CmpCoyId appears only here. This result set also carries CmpHoldingcoyDesc and
		/// CoyHoldingcoyDesc, which the general-ledger result set lacks.
		/// </summary>
		public static EntityField2 CmpCoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsResultFieldIndex.CmpCoyId); }
		}

		public static EntityField2 Curr
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsResultFieldIndex.Curr); }
		}

		public static EntityField2 Amount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsResultFieldIndex.Amount); }
		}

		public static EntityField2 CmpHoldingcoy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsResultFieldIndex.CmpHoldingcoy); }
		}

		public static EntityField2 CoyHoldingcoy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsResultFieldIndex.CoyHoldingcoy); }
		}

		public static EntityField2 CoyGCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsResultFieldIndex.CoyGCode); }
		}

		public static EntityField2 CmpHoldingcoyDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsResultFieldIndex.CmpHoldingcoyDesc); }
		}

		public static EntityField2 CoyHoldingcoyDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsResultFieldIndex.CoyHoldingcoyDesc); }
		}

		public static EntityField2 CoyCurr
		{
			// As with the other getters, the explicit cast throws InvalidCastException if the
			// factory returns an object of another type.
			get { return (EntityField2)EntityFieldFactory.Create(ProcRptFnGetInterCoySessionTxnsResultFieldIndex.CoyCurr); }
		}
	}
}
