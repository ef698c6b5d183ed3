using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new InstalledApplicationEntity objects.
	/// </summary>
	[Serializable]
	public class InstalledApplicationEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InstalledApplicationEntity>
	{
		/// <summary>
		/// CTor
		/// </summary>
		public InstalledApplicationEntityFactory() : 
				base("InstalledApplicationEntity", EntityType.InstalledApplicationEntity, false)
		{
		}
		/// <summary>
		/// Creates a new, empty EntityObject
		/// </summary>
		/// <returns>a new, empty, EntityObject</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Uses the fields passed in as given, so the caller must supply a fields set built for
			// InstalledApplicationEntity, such as one from CreateFields.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.InstalledApplicationEntity(fields);
			return toReturn;
		}
	}
}
