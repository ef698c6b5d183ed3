using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new CMPRelationTypeEntity objects.
	/// </summary>
	[Serializable]
	public class CMPRelationTypeEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CMPRelationTypeEntity>
	{
		/// <summary>
		/// CTor
		/// </summary>
		public CMPRelationTypeEntityFactory() : 
				base("CMPRelationTypeEntity", EntityType.CMPRelationTypeEntity, false)
		{
		}
		/// <summary>
		/// Creates a new, empty EntityObject
		/// </summary>
		/// <returns>a new, empty, EntityObject</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Uses the fields passed in as given, so the caller must supply a fields set built for
			// CMPRelationTypeEntity, e.g. one from CreateFields.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CMPRelationTypeEntity(fields);
			return toReturn;
		}
	}
}
