using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for fields and expression objects for entity: ProcSsftpPrlprocessPayrollMvresultEntity</summary>
	public class ProcSsftpPrlprocessPayrollMvresultFields
	{
		/// <summary>Creates a new ProcSsftpPrlprocessPayrollMvresultFields instance</summary>
		public ProcSsftpPrlprocessPayrollMvresultFields()
		{ }


		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlprocessPayrollMvresultEntity.PayId field.</summary>
		public static EntityField2 PayId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlprocessPayrollMvresultFieldIndex.PayId);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlprocessPayrollMvresultEntity.ProcessSuccess field.</summary>
		public static EntityField2 ProcessSuccess { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlprocessPayrollMvresultFieldIndex.ProcessSuccess);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlprocessPayrollMvresultEntity.ProcessMessage field.</summary>
		public static EntityField2 ProcessMessage { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlprocessPayrollMvresultFieldIndex.ProcessMessage);}}
		/// <summary>Retrieves the expression object to represent the ProcSsftpPrlprocessPayrollMvresultEntity.ProcessErrorMessage field.</summary>
		public static EntityField2 ProcessErrorMessage { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlprocessPayrollMvresultFieldIndex.ProcessErrorMessage);}}
		
	}
}
