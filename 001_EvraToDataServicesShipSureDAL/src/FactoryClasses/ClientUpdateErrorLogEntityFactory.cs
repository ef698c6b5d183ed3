using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new ClientUpdateErrorLogEntity objects.
	/// </summary>
	[Serializable]
	public class ClientUpdateErrorLogEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ClientUpdateErrorLogEntity>
	{
		/// <summary>
		/// CTor
		/// </summary>
		public ClientUpdateErrorLogEntityFactory() : 
				base("ClientUpdateErrorLogEntity", EntityType.ClientUpdateErrorLogEntity, false)
		{
		}
		/// <summary>
		/// Creates a new, empty EntityObject
		/// </summary>
		/// <returns>a new, empty, EntityObject</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Uses the fields passed in as given, so the caller must supply a fields set built for
			// ClientUpdateErrorLogEntity, such as one from CreateFields.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.ClientUpdateErrorLogEntity(fields);
			return toReturn;
		}
	}
}
