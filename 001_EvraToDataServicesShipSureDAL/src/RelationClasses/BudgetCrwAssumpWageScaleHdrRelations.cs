namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System;
	using System.Collections.Generic;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Implements the relations factory for the entity: BudgetCrwAssumpWageScaleHdr. </summary>
	public class BudgetCrwAssumpWageScaleHdrRelations
	{
		public BudgetCrwAssumpWageScaleHdrRelations()
		{
		}
	
		/// <summary>Returns all IEntityRelation objects, which build the relationship of this element (and sub Types) with other elements in the domain. (recursive) </summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Only these two relations are returned; relations to the header from other entities
			// are listed in those entities' own classes.
			toReturn.Add(this.BudgetCrwAssumpWageScaleCostEntityUsingWshId);
			toReturn.Add(this.CurrencyEntityUsingCurId);
			return toReturn;
		}
	
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpWageScaleHdrEntity and BudgetCrwAssumpWageScaleCostEntity over the 1:n relation they have, using the relation between the fields: BudgetCrwAssumpWageScaleHdr.WshId - BudgetCrwAssumpWageScaleCost.WshId</summary>
		public virtual IEntityRelation BudgetCrwAssumpWageScaleCostEntityUsingWshId
		{
			get
			{
				// Both the header (by WshId) and the detail (by WsdId) own the same cost rows, so
				// a cost row has two parents, and both keys need to be set before it is saved.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetCrwAssumpWageScaleCosts", true);
				// The header's WshId is the PK side, and the cost's WshId is the FK side.
				relation.AddEntityFieldPair(BudgetCrwAssumpWageScaleHdrFields.WshId, BudgetCrwAssumpWageScaleCostFields.WshId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleHdrEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleCostEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpWageScaleHdrEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwAssumpWageScaleHdr.CurId - Currency.CurId</summary>
		public virtual IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Currency", false);
				// Each header points at one currency through CurId; many headers may share a
				// currency.
				relation.AddEntityFieldPair(CurrencyFields.CurId, BudgetCrwAssumpWageScaleHdrFields.CurId);

				// The currency is the PK side here, so its inheritance flag is false, and the
				// header is the FK side with flag true.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleHdrEntity", true);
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
	internal static class StaticBudgetCrwAssumpWageScaleHdrRelations
	{
		/// <summary>
		/// Built once, when the type initializes, and shared for syncing; these instances are only
		/// read and never mutated.
		/// </summary>
		internal static readonly IEntityRelation BudgetCrwAssumpWageScaleCostEntityUsingWshIdStatic = new BudgetCrwAssumpWageScaleHdrRelations().BudgetCrwAssumpWageScaleCostEntityUsingWshId;
		internal static readonly IEntityRelation CurrencyEntityUsingCurIdStatic = new BudgetCrwAssumpWageScaleHdrRelations().CurrencyEntityUsingCurId;

		/// <summary>CTor</summary>
		static StaticBudgetCrwAssumpWageScaleHdrRelations() { }
	}
}
