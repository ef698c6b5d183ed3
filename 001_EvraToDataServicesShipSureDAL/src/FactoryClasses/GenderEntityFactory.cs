using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new GenderEntity objects.
	/// </summary>
	[Serializable]
	public class GenderEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GenderEntity>
	{
		/// <summary>
		/// CTor
		/// </summary>
		public GenderEntityFactory() : 
				base("GenderEntity", EntityType.GenderEntity, false)
		{
		}
		/// <summary>
		/// Creates a new, empty EntityObject
		/// </summary>
		/// <returns>a new, empty, EntityObject</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Uses the fields passed in as given, so the caller must supply a fields set built for
			// GenderEntity, e.g. from CreateFields.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.GenderEntity(fields);
			return toReturn;
		}
	}
}
