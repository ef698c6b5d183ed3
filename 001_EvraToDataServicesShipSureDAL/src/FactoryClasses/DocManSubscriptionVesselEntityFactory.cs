using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new DocManSubscriptionVesselEntity objects.
	/// </summary>
	[Serializable]
	public class DocManSubscriptionVesselEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManSubscriptionVesselEntity>
	{
		/// <summary>
		/// CTor
		/// </summary>
		public DocManSubscriptionVesselEntityFactory() : 
				base("DocManSubscriptionVesselEntity", EntityType.DocManSubscriptionVesselEntity, false)
		{
		}
		/// <summary>
		/// Creates a new, empty EntityObject
		/// </summary>
		/// <returns>a new, empty, EntityObject</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Uses the fields passed in as given, so the caller must supply a fields set built for
			// DocManSubscriptionVesselEntity, such as the one returned by CreateFields.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManSubscriptionVesselEntity(fields);
			return toReturn;
		}
	}
}
