using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewCostCentre. </summary>
	public class CrewCostCentreRelations
	{
		/// <summary>Returns all IEntityRelation objects, for all relations defined in this factory. Usable for database diagram generators</summary>
		/// <returns>List with all relations defined in this factory.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call, and every entry is a fresh instance from its
			// property getter. Callers may change the list or its entries without affecting later
			// calls or the cached statics.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The order of adds sets the order of the returned list. Nothing removes duplicates,
			// so every relation added here should be distinct.
			toReturn.Add(this.CrewCostCentreVesselMappingEntityUsingCenId);
			toReturn.Add(this.CrewServiceDetailExtensionEntityUsingCenId);
			toReturn.Add(this.CrewVesselListEntityUsingCenId);
			toReturn.Add(this.DepartmentEntityUsingDepId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity CrewCostCentreEntity and the entity CrewCostCentreVesselMappingEntity over the 1:n relation they have, using the relation between the fields: 
		/// CrewCostCentre.CenId - CrewCostCentreVesselMapping.CenId
		/// </summary>
		public virtual IEntityRelation CrewCostCentreVesselMappingEntityUsingCenId
		{
			// A new EntityRelation is built on each access, so any changes a caller makes to it
			// stay local. Code that needs one shared instance uses StaticCrewCostCentreRelations.
			get
			{
				// "CrewCostCentreVesselMappings" is the navigator name on the cost centre side.
				// The true flag marks the start entity, CrewCostCentre, as the primary-key side,
				// which matches OneToMany.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewCostCentreVesselMappings", true);
				// The pair is always given primary-key field first, then foreign-key field.
				// Swapping them would reverse the join direction the relation type declares.
				relation.AddEntityFieldPair(CrewCostCentreFields.CenId, CrewCostCentreVesselMappingFields.CenId);
				// The start entity here is CrewCostCentre, the primary-key side, so the PK-side
				// lookup gets true and the FK-side lookup gets false. The m:1 relation in this
				// class flips both flags.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCostCentreEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCostCentreVesselMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity CrewCostCentreEntity and the entity CrewServiceDetailExtensionEntity over the 1:n relation they have, using the relation between the fields: 
		/// CrewCostCentre.CenId - CrewServiceDetailExtension.CenId
		/// </summary>
		public virtual IEntityRelation CrewServiceDetailExtensionEntityUsingCenId
		{
			get
			{
				// This is the same 1:n shape as the vessel mapping relation. CenId links a cost
				// centre to its CrewServiceDetailExtension rows, reached through the
				// "CrewServiceDetailExtensions" navigator.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewServiceDetailExtensions", true);
				relation.AddEntityFieldPair(CrewCostCentreFields.CenId, CrewServiceDetailExtensionFields.CenId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCostCentreEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailExtensionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity CrewCostCentreEntity and the entity CrewVesselListEntity over the 1:n relation they have, using the relation between the fields: 
		/// CrewCostCentre.CenId - CrewVesselList.CenId
		/// </summary>
		public virtual IEntityRelation CrewVesselListEntityUsingCenId
		{
			get
			{
				// This is another 1:n on CenId. One cost centre row can match any number of
				// CrewVesselList rows, including none.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewVesselLists", true);
				relation.AddEntityFieldPair(CrewCostCentreFields.CenId, CrewVesselListFields.CenId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCostCentreEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity CrewCostCentreEntity and the entity DepartmentEntity over the m:1 relation they have, using the relation between the fields: 
		/// Department.DepId - CrewCostCentre.DepId
		/// </summary>
		public virtual IEntityRelation DepartmentEntityUsingDepId
		{
			get
			{
				// This is m:1, so the start entity is the foreign-key side and the flag is false.
				// "Department" is a single-entity navigator, not a collection.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Department", false);
				// DepartmentFields.DepId comes first because Department holds the primary key.
				// CrewCostCentre.DepId is the foreign key, even though CrewCostCentre is the start
				// entity.
				relation.AddEntityFieldPair(DepartmentFields.DepId, CrewCostCentreFields.DepId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				// The true flag sits on the FK side here, because CrewCostCentre is the start
				// entity of this relation.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCostCentreEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the specified sub type entity represented by its <paramref name="subTypeEntityName"/>
		/// and the specified super type entity, based on the entity type inheritance defined by the supertype entity. </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation object for.</param>
		/// <returns>IEntityRelation instance if subTypeEntityName is the name of a subtype of this entity, which has an inheritance relation with this type as superType, null otherwise</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// CrewCostCentre has no subtypes in this model, so every name gives null. Callers must
			// treat null as "no inheritance relation".
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between this entity and its supertype entity, based on the entity type inheritance defined by this entity.</summary>
		/// <returns>IEntityRelation instance if this entity has a supertype defined, which has an inheritance relation with this type as subType, null otherwise</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null, because CrewCostCentre has no supertype.
			return null;
		}
	}
	

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewCostCentreRelations
	{
		/// <summary>
		/// Each static field is built once, when the type initialises, and is shared by all syncing
		/// code. Changing one of these instances changes it for every user.
		/// </summary>
		internal static readonly IEntityRelation CrewCostCentreVesselMappingEntityUsingCenIdStatic = new CrewCostCentreRelations().CrewCostCentreVesselMappingEntityUsingCenId;
		internal static readonly IEntityRelation CrewServiceDetailExtensionEntityUsingCenIdStatic = new CrewCostCentreRelations().CrewServiceDetailExtensionEntityUsingCenId;
		internal static readonly IEntityRelation CrewVesselListEntityUsingCenIdStatic = new CrewCostCentreRelations().CrewVesselListEntityUsingCenId;
		/// <summary>
		/// The empty static constructor keeps the field initialisers from running before the class
		/// is first used.
		/// </summary>
		internal static readonly IEntityRelation DepartmentEntityUsingDepIdStatic = new CrewCostCentreRelations().DepartmentEntityUsingDepId;

		/// <summary>CTor</summary>
		static StaticCrewCostCentreRelations()
		{
		}
	}
}
