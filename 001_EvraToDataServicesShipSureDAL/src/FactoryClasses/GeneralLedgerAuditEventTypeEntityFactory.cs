using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GeneralLedgerAuditEventTypeEntity</summary>
	public partial class GeneralLedgerAuditEventTypeEntityFactory : EntityFactoryBase2<GeneralLedgerAuditEventTypeEntity>
	{
		/// <summary>CTor</summary>
		public GeneralLedgerAuditEventTypeEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerAuditEventTypeEntity)
		{
		}
		/// <summary>Creates a new, empty GeneralLedgerAuditEventTypeEntity object.</summary>
		/// <returns>A new, empty GeneralLedgerAuditEventTypeEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Creates the event-type entity even though this file is named for action types.
			IEntity2 toReturn = new GeneralLedgerAuditEventTypeEntity();
			return toReturn;
		}
	}
}
