using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new AddressMasterEntity objects.
	/// </summary>
	[Serializable]
	public class AddressMasterEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AddressMasterEntity>
	{
		/// <summary>
		/// CTor
		/// </summary>
		public AddressMasterEntityFactory() : 
				base("AddressMasterEntity", EntityType.AddressMasterEntity, false)
		{
		}
		/// <summary>
		/// Creates a new, empty EntityObject
		/// </summary>
		/// <returns>a new, empty, EntityObject</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Uses the fields passed in as given, so the caller must supply a fields set built for
			// AddressMasterEntity, e.g. one from CreateFields.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.AddressMasterEntity(fields);
			return toReturn;
		}
	}
}
