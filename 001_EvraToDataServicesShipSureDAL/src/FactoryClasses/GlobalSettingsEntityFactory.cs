using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new GlobalSettingsEntity objects.
	/// </summary>
	[Serializable]
	public class GlobalSettingsEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GlobalSettingsEntity>
	{
		/// <summary>
		/// CTor
		/// </summary>
		public GlobalSettingsEntityFactory() : 
				base("GlobalSettingsEntity", EntityType.GlobalSettingsEntity, false)
		{
		}
		/// <summary>
		/// Creates a new, empty EntityObject
		/// </summary>
		/// <returns>a new, empty, EntityObject</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Uses the fields passed in as given, so the caller must supply a fields set built for
			// GlobalSettingsEntity, e.g. one from CreateFields.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.GlobalSettingsEntity(fields);
			return toReturn;
		}
	}
}
