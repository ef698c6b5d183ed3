namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System;
	using System.Collections.Generic;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Implements the relations factory for the entity: BudgetCrwAssumpWageScaleTypesHdr. </summary>
	public class BudgetCrwAssumpWageScaleTypesHdrRelations
	{
		public BudgetCrwAssumpWageScaleTypesHdrRelations()
		{
		}
	
		/// <summary>Returns all IEntityRelation objects, which build the relationship of this element (and sub Types) with other elements in the domain. (recursive) </summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// A type header's WthId is referred to by budget options as well as type costs, so one
			// header can sit under several budget options.
			toReturn.Add(this.BudgetBudgetOptionEntityUsingWthId);
			toReturn.Add(this.BudgetCrwAssumpWageScaleTypesCostEntityUsingWthId);
			toReturn.Add(this.BudgetWagesScaleTypeEntityUsingBwtId);
			return toReturn;
		}
	
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpWageScaleTypesHdrEntity and BudgetBudgetOptionEntity over the 1:n relation they have, using the relation between the fields: BudgetCrwAssumpWageScaleTypesHdr.WthId - BudgetBudgetOption.WthId</summary>
		public virtual IEntityRelation BudgetBudgetOptionEntityUsingWthId
		{
			get
			{
				// "BudgetBudgetOptions" must match the collection property name on the type-header
				// entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetBudgetOptions", true);
				// The budget option holds the type header's key in its own WthId field.
				relation.AddEntityFieldPair(BudgetCrwAssumpWageScaleTypesHdrFields.WthId, BudgetBudgetOptionFields.WthId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleTypesHdrEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpWageScaleTypesHdrEntity and BudgetCrwAssumpWageScaleTypesCostEntity over the 1:n relation they have, using the relation between the fields: BudgetCrwAssumpWageScaleTypesHdr.WthId - BudgetCrwAssumpWageScaleTypesCost.WthId</summary>
		public virtual IEntityRelation BudgetCrwAssumpWageScaleTypesCostEntityUsingWthId
		{
			get
			{
				// This is the 1:n side matching the type cost's m:1
				// "BudgetCrwAssumpWageScaleTypesHdr" relation, and both use the same WthId pair.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetCrwAssumpWageScaleTypesCosts", true);
				relation.AddEntityFieldPair(BudgetCrwAssumpWageScaleTypesHdrFields.WthId, BudgetCrwAssumpWageScaleTypesCostFields.WthId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleTypesHdrEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleTypesCostEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpWageScaleTypesHdrEntity and BudgetWagesScaleTypeEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwAssumpWageScaleTypesHdr.BwtId - BudgetWagesScaleType.BwtId</summary>
		public virtual IEntityRelation BudgetWagesScaleTypeEntityUsingBwtId
		{
			get
			{
				// Each type header is classified by one wage scale type through BwtId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "BudgetWagesScaleType", false);
				// BudgetWagesScaleType.BwtId is the PK side and is listed first.
				relation.AddEntityFieldPair(BudgetWagesScaleTypeFields.BwtId, BudgetCrwAssumpWageScaleTypesHdrFields.BwtId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetWagesScaleTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleTypesHdrEntity", true);
				return relation;
			}
		}

		#endregion
		#region Custom Code
		// <summary>Returns a Sub Type relation (used in InheritanceRelations classes) by subtype name.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy exists for this entity, so this always returns null.
			return null;
		}

		/// <summary>Returns the relation to the super-type (if it's there) for the given entity.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{ 
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetCrwAssumpWageScaleTypesHdrRelations
	{
		/// <summary>
		/// Built once when the type initializes and shared by internal syncing code.
		/// </summary>
		internal static readonly IEntityRelation BudgetBudgetOptionEntityUsingWthIdStatic = new BudgetCrwAssumpWageScaleTypesHdrRelations().BudgetBudgetOptionEntityUsingWthId;
		internal static readonly IEntityRelation BudgetCrwAssumpWageScaleTypesCostEntityUsingWthIdStatic = new BudgetCrwAssumpWageScaleTypesHdrRelations().BudgetCrwAssumpWageScaleTypesCostEntityUsingWthId;
		internal static readonly IEntityRelation BudgetWagesScaleTypeEntityUsingBwtIdStatic = new BudgetCrwAssumpWageScaleTypesHdrRelations().BudgetWagesScaleTypeEntityUsingBwtId;

		/// <summary>CTor</summary>
		static StaticBudgetCrwAssumpWageScaleTypesHdrRelations() { }
	}
}
