using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new AirportCodeEntity objects.
	/// </summary>
	[Serializable]
	public class AirportCodeEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AirportCodeEntity>
	{
		/// <summary>
		/// CTor
		/// </summary>
		public AirportCodeEntityFactory() : 
				base("AirportCodeEntity", EntityType.AirportCodeEntity, false)
		{
		}
		/// <summary>
		/// Creates a new, empty EntityObject
		/// </summary>
		/// <returns>a new, empty, EntityObject</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Uses the fields passed in as given, so the caller must supply a fields set built for
			// AirportCodeEntity, e.g. one from CreateFields.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.AirportCodeEntity(fields);
			return toReturn;
		}
	}
}
