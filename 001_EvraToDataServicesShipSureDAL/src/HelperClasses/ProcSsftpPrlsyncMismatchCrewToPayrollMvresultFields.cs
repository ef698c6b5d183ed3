using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for fields and expression objects for entity: ProcSsftpPrlsyncMismatchCrewToPayrollMvresultEntity</summary>
	public class ProcSsftpPrlsyncMismatchCrewToPayrollMvresultFields
	{
		/// <summary>Creates a new ProcSsftpPrlsyncMismatchCrewToPayrollMvresultFields instance</summary>
		public ProcSsftpPrlsyncMismatchCrewToPayrollMvresultFields()
		{ }


		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlsyncMismatchCrewToPayrollMvresultEntity.Payid field.</summary>
		public static EntityField2 Payid { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlsyncMismatchCrewToPayrollMvresultFieldIndex.Payid);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlsyncMismatchCrewToPayrollMvresultEntity.PpcId field.</summary>
		public static EntityField2 PpcId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlsyncMismatchCrewToPayrollMvresultFieldIndex.PpcId);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlsyncMismatchCrewToPayrollMvresultEntity.InvalidCrewName field.</summary>
		public static EntityField2 InvalidCrewName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlsyncMismatchCrewToPayrollMvresultFieldIndex.InvalidCrewName);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlsyncMismatchCrewToPayrollMvresultEntity.ErrorMessage field.</summary>
		public static EntityField2 ErrorMessage { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlsyncMismatchCrewToPayrollMvresultFieldIndex.ErrorMessage);}}
		
	}
}
