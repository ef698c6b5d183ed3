using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new ApplicationVersionHistoryEntity objects.
	/// </summary>
	[Serializable]
	public class ApplicationVersionHistoryEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApplicationVersionHistoryEntity>
	{
		/// <summary>
		/// CTor
		/// </summary>
		public ApplicationVersionHistoryEntityFactory() : 
				base("ApplicationVersionHistoryEntity", EntityType.ApplicationVersionHistoryEntity, false)
		{
		}
		/// <summary>
		/// Creates a new, empty EntityObject
		/// </summary>
		/// <returns>a new, empty, EntityObject</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Uses the fields passed in as given, so the caller must supply a fields set built for
			// ApplicationVersionHistoryEntity, such as the one returned by CreateFields.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApplicationVersionHistoryEntity(fields);
			return toReturn;
		}
	}
}
