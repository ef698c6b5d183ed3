using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResult</summary>
	public class ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultFields
	{
		/// <summary>Creates a new ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultFields Instance</summary>
		public ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultFields()
		{
		}
		/// <summary>Generates and returns the EntityField object for the property PayId.</summary>
		/// <value>Property</value>
		public static EntityField2 PayId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultFieldIndex.PayId);}}
		/// <summary>Generates and returns the EntityField object for the property PecId.</summary>
		/// <value>Property</value>
		public static EntityField2 PecId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultFieldIndex.PecId);}}
		/// <summary>Generates and returns the EntityField object for the property Earnings.</summary>
		/// <value>Property</value>
		public static EntityField2 Earnings { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultFieldIndex.Earnings);}}
		/// <summary>Generates and returns the EntityField object for the property Deduction.</summary>
		/// <value>Property</value>
		public static EntityField2 Deduction { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultFieldIndex.Deduction);}}
		/// <summary>Generates and returns the EntityField object for the property Expenses.</summary>
		/// <value>Property</value>
		public static EntityField2 Expenses { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultFieldIndex.Expenses);}}
		/// <summary>Generates and returns the EntityField object for the property Contribution.</summary>
		/// <value>Property</value>
		public static EntityField2 Contribution { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetExtraCrewTotalEarningAndDeductionByPayIdResultFieldIndex.Contribution);}}
	}
}
