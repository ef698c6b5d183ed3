namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetCompletionStatus. </summary>
	public class BudgetCompletionStatusRelations
	{
		/// <summary>CTor</summary>
		public BudgetCompletionStatusRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCompletionStatusEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so callers may add to or remove from it without
			// touching other callers' lists.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The order of the relations here follows the order of the relation properties below;
			// adding a relation means adding a property and a line here.
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			toReturn.Add(this.BudgetBudgetOptionEntityUsingBudId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCompletionStatusEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCompletionStatus.AccId - AccountMaster.AccId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{
				// The string is the name of the navigator on this entity that holds the related
				// AccountMaster; it must match that property name exactly.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				// The primary key side (AccountMaster.AccId) comes first and the foreign key side
				// (BudgetCompletionStatus.AccId) second; swapping them reverses the direction of
				// the join.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountMasterFields.AccId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCompletionStatusFields.AccId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				// The FK side passes true and the PK side false, matching the second argument used
				// on every relation in these factories.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCompletionStatusEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCompletionStatusEntity and BudgetBudgetOptionEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCompletionStatus.BudId - BudgetBudgetOption.BudId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBudgetOptionEntityUsingBudId
		{
			get
			{
				// ManyToOne: many completion status rows may point at one BudgetBudgetOption row
				// through BudId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBudgetOption", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBudgetOptionFields.BudId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCompletionStatusFields.BudId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCompletionStatusEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object for the relation between the entity represented by the passed in entity name and it's subType entity represented by the subtype entity name and parameter. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No entity in this factory takes part in inheritance, so there is no subtype relation
			// and null is returned for any name, including null.
			return null;
		}
		/// <summary>Returns a new IEntityRelation object, for the relation between the current entity (A) and it's supertype (B)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists for this entity, so null is always returned.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetCompletionStatusRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBudgetOptionEntityUsingBudIdStatic;

		/// <summary>CTor</summary>
		static StaticBudgetCompletionStatusRelations()
		{
			// Each static field reads its relation from a separate factory instance, and each
			// relation is a separate object.
			AccountMasterEntityUsingAccIdStatic = new BudgetCompletionStatusRelations().AccountMasterEntityUsingAccId;
			BudgetBudgetOptionEntityUsingBudIdStatic = new BudgetCompletionStatusRelations().BudgetBudgetOptionEntityUsingBudId;
		}
	}
}
