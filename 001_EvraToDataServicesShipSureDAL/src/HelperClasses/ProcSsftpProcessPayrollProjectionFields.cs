using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for fields and expression objects for entity: ProcSsftpProcessPayrollProjectionEntity</summary>
	public class ProcSsftpProcessPayrollProjectionFields
	{
		/// <summary>Creates a new ProcSsftpProcessPayrollProjectionFields instance</summary>
		public ProcSsftpProcessPayrollProjectionFields()
		{ }


		/// <summary>Retrieves the expression object to represent the ProcSsftpProcessPayrollProjectionEntity.PayId field.</summary>
		public static EntityField2 PayId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpProcessPayrollProjectionFieldIndex.PayId);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpProcessPayrollProjectionEntity.ProcessSuccess field.</summary>
		public static EntityField2 ProcessSuccess { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpProcessPayrollProjectionFieldIndex.ProcessSuccess);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpProcessPayrollProjectionEntity.ProcessMessage field.</summary>
		public static EntityField2 ProcessMessage { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpProcessPayrollProjectionFieldIndex.ProcessMessage);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpProcessPayrollProjectionEntity.ProcessErrorMessage field.</summary>
		public static EntityField2 ProcessErrorMessage { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpProcessPayrollProjectionFieldIndex.ProcessErrorMessage);}}
		
	}
}
