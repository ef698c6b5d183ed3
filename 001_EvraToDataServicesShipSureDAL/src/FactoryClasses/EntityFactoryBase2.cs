using System;
using System.ComponentModel;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Typed implementation of the EntityFactoryBase for generated entity factories.<br/><br/>
	/// Entity factories are responsible for constructing entities. Implementations of this class are specific and complementary to the 
	/// specific entity objects. 
	/// </summary>
	[Serializable]
	public partial class EntityFactoryBase2<TEntity> : EntityFactoryCore2
		where TEntity : EntityBase2, IEntity2
	{
		/// <summary>
		/// Set once in the constructor and never changed, so every fields object and typed
		/// collection this factory produces belongs to the same entity type for the factory's
		/// lifetime.
		/// </summary>
		private readonly EntityType _typeOfEntity;
		/// <summary>
		/// When false, CreateHierarchyFields falls back to the base implementation instead of
		/// asking the inheritance provider for hierarchy fields.
		/// </summary>
		private readonly bool _isInHierarchy;

		/// <summary>CTor</summary>
		/// <param name="entityName">Name of the entity this factory is for</param>
		/// <param name="typeOfEntity">TypeOfEntity this factory instance returns</param>
		/// <param name="isInHierarchy">flag that specifies if the entity has a hierarchy</param>
		public EntityFactoryBase2(string entityName, EntityType typeOfEntity, bool isInHierarchy) : 
				base(entityName)
		{
			// This value drives CreateFields, so a mismatch with the entity name passed to the
			// base would give entities built on another type's field set.
			_typeOfEntity = typeOfEntity;
			_isInHierarchy = isInHierarchy;
		}
		
		/// <summary>Creates a new IEntityFields2 object for this type of entity</summary>
		/// <returns></returns>
		public override IEntityFields2 CreateFields()
		{
			// Each call returns a new fields object, so entities built from separate calls never
			// share field state.
			return EntityFieldsFactory.CreateEntityFieldsObject(_typeOfEntity);
		}
		
		/// <summary>Returns the entity instance related to entity type value specified</summary>
		public override IEntity2 CreateEntityFromEntityTypeValue(int entityTypeValue)
		{
			// The integer is cast straight to EntityType, so it must be a defined EntityType
			// value; the general factory, not this one, decides which entity class is built.
			return GeneralEntityFactory.Create((EntityType)entityTypeValue);
		}

		/// <summary>Creates a list of object instances which represent the inheritance hierarchy of the entity currently referenced by this factory.</summary>
		public override IRelationCollection CreateHierarchyRelations(string objectAlias)
		{
			// Hierarchy relations are looked up by entity name, so ForEntityName must match the
			// name the inheritance provider knows.
			return HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetHierarchyRelations(ForEntityName, objectAlias);
		}
		
		/// <summary>
		/// Creates a new factory instance for entity by using hierarchy information
		/// </summary>
		/// <param name="fieldValues">values of row.</param>
		/// <param name="entityFieldStartIndexesPerEntity">Entity field start indexes per entity.</param>
		/// <returns>
		/// new entity factory instance  by using hierarchy information
		/// </returns>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityInformationException">
		/// Unable to create a new factory based on the supplied fieldValues. Inheritance is not defined in the 
		/// meta data for this entity.
		/// or
		/// Unable to create a new factory based on the supplied fieldValues. The discriminator value is unknown.
		/// or
		/// Unable to create a new factory based on the supplied fieldValues. The discriminator field information is incomplete.
		/// </exception>
		public override IEntityFactory2 GetEntityFactory(object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity)
		{
			// The provider reads the discriminator from the row values at the start indexes given
			// per entity, to choose the subtype factory.
			IEntityFactory2 toReturn = (IEntityFactory2)HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityFactory(this.ForEntityName, fieldValues, entityFieldStartIndexesPerEntity);
			// A null result means no subtype factory applies to this row.
			if (toReturn == null)
			{
				// Falling back to this factory means such rows are materialized as this factory's
				// own entity type.
				toReturn = this;
			}
			return toReturn;
		}
		/// <summary>
		/// Gets the inheritance filter, if there is any associated with the entity for which this factory is for and if the type of inheritance demands this.
		/// </summary>
		/// <param name="negate">Flag to produce a negated filter (i.e. != instead of =)</param>
		/// <param name="objectAlias"></param>
		/// <returns>SelectExpression with inheritance filter expression, or null if not applicable.</returns>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityInformationException">Thrown when the inheritance filter found isn't valid.</exception>
		public override IPredicateExpression GetEntityTypeFilter(bool negate, string objectAlias)
		{
			// The negate flag is passed last here, after the alias, which differs from this
			// method's own parameter order.
			return HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, objectAlias, negate);
		}

		
		/// <summary>
		/// Creates a new, empty typed collection
		/// </summary>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The collection keeps this factory, so entities it adds later are created through the
			// same factory and entity type.
			return new HelperClasses.EntityCollection<TEntity>((IEntityFactory2)this);
		
		}
		/// <summary>Creates a new IEntityFields2 object for the entities in the hierarchy this factory instance references</summary>
		/// <returns></returns>
		public override IEntityFields2 CreateHierarchyFields()
		{
			// Only entities flagged as part of a hierarchy get the combined hierarchy fields; all
			// others keep the plain field set from the base.
			return _isInHierarchy ? 
				new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetHierarchyFields(ForEntityName), HelperClasses.InheritanceInfoProviderSingleton.GetInstance(), null) : 
				base.CreateHierarchyFields();
		}

	}
}
