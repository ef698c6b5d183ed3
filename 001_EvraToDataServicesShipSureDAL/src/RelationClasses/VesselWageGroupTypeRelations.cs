using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselWageGroupType. </summary>
	public class VesselWageGroupTypeRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="VesselWageGroupTypeRelations"/> class.</summary>
		public VesselWageGroupTypeRelations()
		{
		}

		#endregion

		#region Class Property Declarations

		/// <summary>Returns all IEntityRelation objects, which are embedded in this factory, in an List. Usable for designer usage in return type descriptors.</summary>
		/// <remarks>Not usable at runtime.</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
            // Each call builds six fresh relation objects, because every property getter below
            // creates a new instance. The list order matches the order the properties are declared
            // in.
            return new List<IEntityRelation> { BudgetBudgetOptionEntityUsingVwgId, BudgetCrwAssumpWageScaleDetEntityUsingVmgId, PrlPayscaleWageGroupMapEntityUsingVwgId, VesselCharacteristicsEntityUsingVwgId, VesselTypeGroupEntityUsingVwgId, VestypeEntityUsingVwgId };
		}
		
		/// <summary>Gets the 1:n relation between the VesselWageGroupType entity and the BudgetBudgetOption entity</summary>
		public virtual IEntityRelation BudgetBudgetOptionEntityUsingVwgId
		{
			// The getter builds a new EntityRelation on every read, so two reads never return the
			// same object. Code that needs one shared instance should use
			// StaticVesselWageGroupTypeRelations. The true argument marks this side as holding the
			// primary key.
			get	{ IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetBudgetOptions" , true);				
				// The first field is the primary-key side and the second is the foreign-key side.
				// Swapping them would reverse the join direction that the 1:n type states.
				relation.AddEntityFieldPair(VesselWageGroupTypeFields.VwgId, BudgetBudgetOptionFields.VwgId);
				// True is passed for the primary-key entity and false for the foreign-key entity.
				// This matches the primary-key flag given to the EntityRelation constructor above.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselWageGroupTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				return relation; }
		}
		
		/// <summary>Gets the 1:n relation between the VesselWageGroupType entity and the BudgetCrwAssumpWageScaleDet entity</summary>
		public virtual IEntityRelation BudgetCrwAssumpWageScaleDetEntityUsingVmgId
		{
			get	{ IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwAssumpWageScaleDets" , true);				
				// The foreign-key field here is named VmgId rather than VwgId. The relation
				// property name carries the same spelling, so renaming one without the other
				// breaks the link.
				relation.AddEntityFieldPair(VesselWageGroupTypeFields.VwgId, BudgetCrwAssumpWageScaleDetFields.VmgId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselWageGroupTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleDetEntity", false);
				return relation; }
		}
		
		/// <summary>Gets the 1:n relation between the VesselWageGroupType entity and the PrlPayscaleWageGroupMap entity</summary>
		public virtual IEntityRelation PrlPayscaleWageGroupMapEntityUsingVwgId
		{
			get	{ IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlPayscaleWageGroupMaps" , true);				
				relation.AddEntityFieldPair(VesselWageGroupTypeFields.VwgId, PrlPayscaleWageGroupMapFields.VwgId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselWageGroupTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleWageGroupMapEntity", false);
				return relation; }
		}
		
		/// <summary>Gets the 1:n relation between the VesselWageGroupType entity and the VesselCharacteristics entity</summary>
		public virtual IEntityRelation VesselCharacteristicsEntityUsingVwgId
		{
			// The navigator name "VesselCharacteristics" is already plural and is used as it
			// stands. It must match the collection name on the entity for syncing to find it.
			get	{ IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselCharacteristics" , true);				
				relation.AddEntityFieldPair(VesselWageGroupTypeFields.VwgId, VesselCharacteristicsFields.VwgId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselWageGroupTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCharacteristicsEntity", false);
				return relation; }
		}
		
		/// <summary>Gets the 1:n relation between the VesselWageGroupType entity and the VesselTypeGroup entity</summary>
		public virtual IEntityRelation VesselTypeGroupEntityUsingVwgId
		{
			get	{ IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselTypeGroups" , true);				
				relation.AddEntityFieldPair(VesselWageGroupTypeFields.VwgId, VesselTypeGroupFields.VwgId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselWageGroupTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTypeGroupEntity", false);
				return relation; }
		}
		
		/// <summary>Gets the 1:n relation between the VesselWageGroupType entity and the Vestype entity</summary>
		public virtual IEntityRelation VestypeEntityUsingVwgId
		{
			get	{ IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Vestypes" , true);				
				relation.AddEntityFieldPair(VesselWageGroupTypeFields.VwgId, VestypeFields.VwgId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselWageGroupTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", false);
				return relation; }
		}
		



		
		/// <summary>Returns a new IEntityRelation object, between VesselWageGroupTypeEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name in the inheritance hierarchy to return the relation object for.</param>
		/// <returns>Requested IEntityRelation object</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy is defined for this entity, so this always returns null
			// whatever name is passed. Callers must handle a null result.
			return null;
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselWageGroupTypeEntity and its super type entity in the inheritance hierarchy. This method can only be used in TargetPerEntityHierarchy inheritance hierarchies</summary>
		/// <returns>Requested IEntityRelation object</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity has no super type.
			return null;
		}
		#endregion
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselWageGroupTypeRelations
	{
		/// <summary>
		/// Static readonly fields are set once, on first use of the class, from the getters' fresh
		/// objects. Every later reader shares those instances.
		/// </summary>
		internal static readonly IEntityRelation BudgetBudgetOptionEntityUsingVwgIdStatic = new VesselWageGroupTypeRelations().BudgetBudgetOptionEntityUsingVwgId;
		internal static readonly IEntityRelation BudgetCrwAssumpWageScaleDetEntityUsingVmgIdStatic = new VesselWageGroupTypeRelations().BudgetCrwAssumpWageScaleDetEntityUsingVmgId;
		internal static readonly IEntityRelation PrlPayscaleWageGroupMapEntityUsingVwgIdStatic = new VesselWageGroupTypeRelations().PrlPayscaleWageGroupMapEntityUsingVwgId;
		internal static readonly IEntityRelation VesselCharacteristicsEntityUsingVwgIdStatic = new VesselWageGroupTypeRelations().VesselCharacteristicsEntityUsingVwgId;
		internal static readonly IEntityRelation VesselTypeGroupEntityUsingVwgIdStatic = new VesselWageGroupTypeRelations().VesselTypeGroupEntityUsingVwgId;
		internal static readonly IEntityRelation VestypeEntityUsingVwgIdStatic = new VesselWageGroupTypeRelations().VestypeEntityUsingVwgId;

		/// <summary>CTor</summary>
		static StaticVesselWageGroupTypeRelations()
		{
		}
	}
}
