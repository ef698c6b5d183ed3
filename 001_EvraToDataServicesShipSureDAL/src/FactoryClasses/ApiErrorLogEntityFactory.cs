using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new ApiErrorLogEntity objects.
	/// </summary>
	[Serializable]
	public class ApiErrorLogEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApiErrorLogEntity>
	{
		/// <summary>
		/// CTor
		/// </summary>
		public ApiErrorLogEntityFactory() : 
				base("ApiErrorLogEntity", EntityType.ApiErrorLogEntity, false)
		{
		}
		/// <summary>
		/// Creates a new, empty EntityObject
		/// </summary>
		/// <returns>a new, empty, EntityObject</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Uses the fields passed in as given, so the caller must supply a fields set built for
			// ApiErrorLogEntity, e.g. one from CreateFields.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApiErrorLogEntity(fields);
			return toReturn;
		}
	}
}
