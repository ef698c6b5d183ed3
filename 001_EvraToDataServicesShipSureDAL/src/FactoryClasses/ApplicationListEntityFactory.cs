using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new ApplicationListEntity objects.
	/// </summary>
	[Serializable]
	public class ApplicationListEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApplicationListEntity>
	{
		/// <summary>
		/// CTor
		/// </summary>
		public ApplicationListEntityFactory() : 
				base("ApplicationListEntity", EntityType.ApplicationListEntity, false)
		{
		}
		/// <summary>
		/// Creates a new, empty EntityObject
		/// </summary>
		/// <returns>a new, empty, EntityObject</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Uses the fields passed in as given, so the caller must supply a fields set built for
			// ApplicationListEntity, e.g. one from CreateFields.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApplicationListEntity(fields);
			return toReturn;
		}
	}
}
