namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System;
	using System.Collections.Generic;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Implements the relations factory for the entity: BudgetCrwAssumpWageScaleTypesCost. </summary>
	public class BudgetCrwAssumpWageScaleTypesCostRelations
	{
		public BudgetCrwAssumpWageScaleTypesCostRelations()
		{
		}
	
		/// <summary>Returns all IEntityRelation objects, which build the relationship of this element (and sub Types) with other elements in the domain. (recursive) </summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetCrwAssumpWageScaleDetEntityUsingWsdId);
			toReturn.Add(this.BudgetCrwAssumpWageScaleTypesHdrEntityUsingWthId);
			return toReturn;
		}
	
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpWageScaleTypesCostEntity and BudgetCrwAssumpWageScaleDetEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwAssumpWageScaleTypesCost.WsdId - BudgetCrwAssumpWageScaleDet.WsdId</summary>
		public virtual IEntityRelation BudgetCrwAssumpWageScaleDetEntityUsingWsdId
		{
			get
			{
				// This is the reverse of the detail's 1:n relation to
				// BudgetCrwAssumpWageScaleTypesCosts; the two must use the same field pair to stay
				// in step.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "BudgetCrwAssumpWageScaleDet", false);
				// The detail's WsdId is the PK side and is listed first; the type cost's WsdId
				// holds the reference.
				relation.AddEntityFieldPair(BudgetCrwAssumpWageScaleDetFields.WsdId, BudgetCrwAssumpWageScaleTypesCostFields.WsdId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleDetEntity", false);
				// The type-cost entity is the FK side in both of its relations, so it is given the
				// true flag here.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleTypesCostEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpWageScaleTypesCostEntity and BudgetCrwAssumpWageScaleTypesHdrEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwAssumpWageScaleTypesCost.WthId - BudgetCrwAssumpWageScaleTypesHdr.WthId</summary>
		public virtual IEntityRelation BudgetCrwAssumpWageScaleTypesHdrEntityUsingWthId
		{
			get
			{
				// A type-cost row also refers to a type header through WthId, so it has two
				// parents: a detail and a type header.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "BudgetCrwAssumpWageScaleTypesHdr", false);
				// The PK field of BudgetCrwAssumpWageScaleTypesHdr comes first, followed by the FK
				// field on the type-cost row.
				relation.AddEntityFieldPair(BudgetCrwAssumpWageScaleTypesHdrFields.WthId, BudgetCrwAssumpWageScaleTypesCostFields.WthId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleTypesHdrEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleTypesCostEntity", true);
				return relation;
			}
		}

		#endregion
		#region Custom Code
		// <summary>Returns a Sub Type relation (used in InheritanceRelations classes) by subtype name.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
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
	internal static class StaticBudgetCrwAssumpWageScaleTypesCostRelations
	{
		/// <summary>
		/// Built once per type initialization and reused; a new instance on each access would break
		/// the identity that syncing relies on.
		/// </summary>
		internal static readonly IEntityRelation BudgetCrwAssumpWageScaleDetEntityUsingWsdIdStatic = new BudgetCrwAssumpWageScaleTypesCostRelations().BudgetCrwAssumpWageScaleDetEntityUsingWsdId;
		internal static readonly IEntityRelation BudgetCrwAssumpWageScaleTypesHdrEntityUsingWthIdStatic = new BudgetCrwAssumpWageScaleTypesCostRelations().BudgetCrwAssumpWageScaleTypesHdrEntityUsingWthId;

		/// <summary>CTor</summary>
		static StaticBudgetCrwAssumpWageScaleTypesCostRelations() { }
	}
}
