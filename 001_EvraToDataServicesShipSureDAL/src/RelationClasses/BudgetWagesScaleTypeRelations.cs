namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetWagesScaleType. </summary>
	public class BudgetWagesScaleTypeRelations
	{
		/// <summary>CTor</summary>
		public BudgetWagesScaleTypeRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetWagesScaleTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so callers may change it without affecting other
			// callers.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// This is the only relation listed; a new relation getter must also be added here or
			// code that walks all relations will not see it.
			toReturn.Add(this.BudgetCrwAssumpWageScaleTypesHdrEntityUsingBwtId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetWagesScaleTypeEntity and BudgetCrwAssumpWageScaleTypesHdrEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetWagesScaleType.BwtId - BudgetCrwAssumpWageScaleTypesHdr.BwtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwAssumpWageScaleTypesHdrEntityUsingBwtId
		{
			// Each read builds a new EntityRelation, so two reads never share an instance; the
			// shared copy is the static field in StaticBudgetWagesScaleTypeRelations.
			get
			{
				// The name "BudgetCrwAssumpWageScaleTypesHdrs" must match the collection member on
				// the entity, and true marks this side as holding the primary key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwAssumpWageScaleTypesHdrs", true);
				// The pair is always primary key field first, then the foreign key field on the
				// many side.
				relation.AddEntityFieldPair(HelperClasses.BudgetWagesScaleTypeFields.BwtId, HelperClasses.BudgetCrwAssumpWageScaleTypesHdrFields.BwtId);
				// The true and false flags here are the reverse of the m:1 form, because this
				// entity is the primary key side of the link.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetWagesScaleTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleTypesHdrEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the relation to the given subtype; this entity has none.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returning null tells callers there is no subtype, so no inheritance join is added
			// for any name passed in.
			return null;
		}

		/// <summary>Gets the relation to the supertype; this entity has none.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetWagesScaleTypeRelations
	{
		/// <summary>
		/// This shared instance is built once on first use of the class and is read-only from then
		/// on.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwAssumpWageScaleTypesHdrEntityUsingBwtIdStatic = new BudgetWagesScaleTypeRelations().BudgetCrwAssumpWageScaleTypesHdrEntityUsingBwtId;

		/// <summary>CTor</summary>
		static StaticBudgetWagesScaleTypeRelations()
		{
		}
	}
}
