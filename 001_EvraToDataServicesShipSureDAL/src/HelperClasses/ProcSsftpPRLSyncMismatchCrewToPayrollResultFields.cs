using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for fields and expression objects for entity: ProcSsftpPRLSyncMismatchCrewToPayrollResultEntity</summary>
	public class ProcSsftpPRLSyncMismatchCrewToPayrollResultFields
	{
		/// <summary>Creates a new ProcSsftpPRLSyncMismatchCrewToPayrollResultFields instance</summary>
		public ProcSsftpPRLSyncMismatchCrewToPayrollResultFields()
		{ }


		/// <summary>Retrieves the expression object to represent the ProcSsftpPRLSyncMismatchCrewToPayrollResultEntity.Payid field.</summary>
		public static EntityField2 Payid { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLSyncMismatchCrewToPayrollResultFieldIndex.Payid);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPRLSyncMismatchCrewToPayrollResultEntity.PpcId field.</summary>
		public static EntityField2 PpcId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLSyncMismatchCrewToPayrollResultFieldIndex.PpcId);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPRLSyncMismatchCrewToPayrollResultEntity.InvalidCrewName field.</summary>
		public static EntityField2 InvalidCrewName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLSyncMismatchCrewToPayrollResultFieldIndex.InvalidCrewName);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPRLSyncMismatchCrewToPayrollResultEntity.ErrorMessage field.</summary>
		public static EntityField2 ErrorMessage { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLSyncMismatchCrewToPayrollResultFieldIndex.ErrorMessage);}}
		
	}
}
