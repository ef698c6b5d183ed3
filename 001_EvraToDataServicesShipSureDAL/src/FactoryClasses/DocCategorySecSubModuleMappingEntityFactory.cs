using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new DocCategorySecSubModuleMappingEntity objects.
	/// </summary>
	[Serializable]
	public class DocCategorySecSubModuleMappingEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocCategorySecSubModuleMappingEntity>
	{
		/// <summary>
		/// CTor
		/// </summary>
		public DocCategorySecSubModuleMappingEntityFactory() : 
				base("DocCategorySecSubModuleMappingEntity", EntityType.DocCategorySecSubModuleMappingEntity, false)
		{
		}
		/// <summary>
		/// Creates a new, empty EntityObject
		/// </summary>
		/// <returns>a new, empty, EntityObject</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Uses the fields passed in as given, so the caller must supply a fields set built for
			// DocCategorySecSubModuleMappingEntity, such as the one returned by CreateFields here.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocCategorySecSubModuleMappingEntity(fields);
			return toReturn;
		}
	}
}
