using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Element creator for creating project elements from somewhere else, like inside Linq providers.</summary>
	public class ElementCreator : IElementCreator2
	{
		/// <summary>Gets the factory of the entity with the type specified</summary>
		/// <param name="typeOfEntity">The type of entity.</param>
		/// <returns>factory to use or null if not found</returns>
		public IEntityFactory2 GetFactory(Type typeOfEntity)
		{
			Type factoryType = typeof(ElementCreator).Assembly.GetType(typeof(ElementCreator).Namespace + "." + typeOfEntity.Name + "Factory");
			return factoryType == null ? null : EntityFactoryCache2.GetEntityFactory(factoryType);
		}

		/// <summary>Gets the factory of the entity with the EntityType specified</summary>
		/// <param name="entityTypeValue">The entity type value.</param>
		/// <returns>factory to use or null if not found</returns>
		public IEntityFactory2 GetFactory(int entityTypeValue)
		{
			IEntity2 entity = GeneralEntityFactory.Create((EntityType)entityTypeValue);
			return entity == null ? null : GetFactory(entity.GetType());
		}
	}
}
