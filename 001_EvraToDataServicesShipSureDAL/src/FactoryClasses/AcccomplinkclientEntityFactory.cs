using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new AcccomplinkclientEntity objects.
	/// </summary>
	[Serializable]
	public class AcccomplinkclientEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AcccomplinkclientEntity>
	{
		/// <summary>
		/// CTor
		/// </summary>
		public AcccomplinkclientEntityFactory() : 
				base("AcccomplinkclientEntity", EntityType.AcccomplinkclientEntity, false)
		{
		}
		/// <summary>
		/// Creates a new, empty EntityObject
		/// </summary>
		/// <returns>a new, empty, EntityObject</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Uses the fields passed in as given, so the caller must supply a fields set built for
			// AcccomplinkclientEntity, e.g. from CreateFields.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.AcccomplinkclientEntity(fields);
			return toReturn;
		}
	}
}
