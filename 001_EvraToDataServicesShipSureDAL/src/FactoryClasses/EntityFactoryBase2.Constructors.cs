using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Typed implementation of the EntityFactoryBase for generated entity factories: the constructor that takes the entity type alone.
	/// </summary>
	public partial class EntityFactoryBase2<TEntity>
	{
		/// <summary>CTor for an entity outside any inheritance hierarchy; the entity name is the name of its EntityType value.</summary>
		/// <param name="typeOfEntity">TypeOfEntity this factory instance returns</param>
		public EntityFactoryBase2(EntityType typeOfEntity) : this(typeOfEntity.ToString(), typeOfEntity, false)
		{
		}
	}
}
