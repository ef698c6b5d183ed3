using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for fields and expression objects for entity: ProcSsftpPRLRollbackCrewProjectionEntity</summary>
	public class ProcSsftpPRLRollbackCrewProjectionFields
	{
		/// <summary>Creates a new ProcSsftpPRLRollbackCrewProjectionFields instance</summary>
		public ProcSsftpPRLRollbackCrewProjectionFields()
		{ }


		/// <summary>Retrieves the expression object to represent the ProcSsftpPRLRollbackCrewProjectionEntity.ErrorMessage field.</summary>
		public static EntityField2 ErrorMessage { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLRollbackCrewProjectionFieldIndex.ErrorMessage);}}
		
	}
}
