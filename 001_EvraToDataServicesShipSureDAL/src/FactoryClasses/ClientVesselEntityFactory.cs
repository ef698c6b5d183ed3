using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new ClientVesselEntity objects.
	/// </summary>
	[Serializable]
	public class ClientVesselEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ClientVesselEntity>
	{
		/// <summary>
		/// CTor
		/// </summary>
		public ClientVesselEntityFactory() : 
				base("ClientVesselEntity", EntityType.ClientVesselEntity, false)
		{
		}
		/// <summary>
		/// Creates a new, empty EntityObject
		/// </summary>
		/// <returns>a new, empty, EntityObject</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Uses the fields passed in as given, so the caller must supply a fields set built for
			// ClientVesselEntity, e.g. one from CreateFields.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.ClientVesselEntity(fields);
			return toReturn;
		}
	}
}
