/*
 * Offers eight static EntityField2 getters for the cash forecast procedure's result columns. Each
 * getter sends a ProcSsftpFnAccGetCashForecastResultFieldIndex member to EntityFieldFactory.Create
 * and casts the returned object. The class holds no fields.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field creation class for the result set of the cash forecast procedure.</summary>
	public class ProcSsftpFnAccGetCashForecastResultFields
	{
		/// <summary>
		/// The order of the getters need not match the enum order, because each getter names its
		/// member. Reordering these properties therefore changes no field.
		/// </summary>
		public static EntityField2 SummaryLevel
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnAccGetCashForecastResultFieldIndex.SummaryLevel); }
		}

		public static EntityField2 SummaryAccount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnAccGetCashForecastResultFieldIndex.SummaryAccount); }
		}

		public static EntityField2 AccountDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnAccGetCashForecastResultFieldIndex.AccountDesc); }
		}

		public static EntityField2 BudgetAmt
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnAccGetCashForecastResultFieldIndex.BudgetAmt); }
		}

		public static EntityField2 OutStandingAmt
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnAccGetCashForecastResultFieldIndex.OutStandingAmt); }
		}

		public static EntityField2 AccrualsAmount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnAccGetCashForecastResultFieldIndex.AccrualsAmount); }
		}

		/// <summary>
		/// ForeCastingDate keeps the same capitalization as its enum member. Renaming the property
		/// would not rename the member, and the field it returns would stay the same.
		/// </summary>
		public static EntityField2 ForeCastingDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnAccGetCashForecastResultFieldIndex.ForeCastingDate); }
		}

		public static EntityField2 CoyCurrency
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnAccGetCashForecastResultFieldIndex.CoyCurrency); }
		}
	}
}
