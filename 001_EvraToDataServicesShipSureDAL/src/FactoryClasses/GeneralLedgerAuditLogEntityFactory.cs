using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GeneralLedgerAuditLogEntity</summary>
	public partial class GeneralLedgerAuditLogEntityFactory : EntityFactoryBase2<GeneralLedgerAuditLogEntity>
	{
		/// <summary>CTor</summary>
		public GeneralLedgerAuditLogEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerAuditLogEntity)
		{
		}
		/// <summary>Creates a new, empty GeneralLedgerAuditLogEntity object.</summary>
		/// <returns>A new, empty GeneralLedgerAuditLogEntity object.</returns>
		public override IEntity2 Create() 
		{
			// A new instance per call, returned as IEntity2 for the base factory.
			IEntity2 toReturn = new GeneralLedgerAuditLogEntity();
			return toReturn;
		}
	}
}
