using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new CompanyAttributeMappingEntity objects.
	/// </summary>
	[Serializable]
	public class CompanyAttributeMappingEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CompanyAttributeMappingEntity>
	{
		/// <summary>
		/// CTor
		/// </summary>
		public CompanyAttributeMappingEntityFactory() : 
				base("CompanyAttributeMappingEntity", EntityType.CompanyAttributeMappingEntity, false)
		{
		}
		/// <summary>
		/// Creates a new, empty EntityObject
		/// </summary>
		/// <returns>a new, empty, EntityObject</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Uses the fields passed in as given, so the caller must supply a fields set built for
			// CompanyAttributeMappingEntity, such as one from CreateFields.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CompanyAttributeMappingEntity(fields);
			return toReturn;
		}
	}
}
