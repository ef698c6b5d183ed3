using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresult</summary>
	public class ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultFields
	{
		/// <summary>Creates a new ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultFields Instance</summary>
		public ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultFields()
		{
		}
		/// <summary>Generates and returns the EntityField object for the property PayId.</summary>
		/// <value>Property</value>
		public static EntityField2 PayId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultFieldIndex.PayId);}}
		/// <summary>Generates and returns the EntityField object for the property PecId.</summary>
		/// <value>Property</value>
		public static EntityField2 PecId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultFieldIndex.PecId);}}
		/// <summary>Generates and returns the EntityField object for the property Earnings.</summary>
		/// <value>Property</value>
		public static EntityField2 Earnings { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultFieldIndex.Earnings);}}
		/// <summary>Generates and returns the EntityField object for the property Deduction.</summary>
		/// <value>Property</value>
		public static EntityField2 Deduction { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultFieldIndex.Deduction);}}
		/// <summary>Generates and returns the EntityField object for the property Expenses.</summary>
		/// <value>Property</value>
		public static EntityField2 Expenses { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultFieldIndex.Expenses);}}
		/// <summary>Generates and returns the EntityField object for the property Contribution.</summary>
		/// <value>Property</value>
		public static EntityField2 Contribution { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdMvresultFieldIndex.Contribution);}}
	}
}
