namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Implements the relations factory for the entity: BudgetCrwAssumpComplementHdr. </summary>
	public class BudgetCrwAssumpComplementHdrRelations
	{
		/// <summary>CTor</summary>
		public BudgetCrwAssumpComplementHdrRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCrwAssumpComplementHdrEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetCrwAssumpComplementDetEntityUsingCohId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpComplementHdrEntity and BudgetCrwAssumpComplementDetEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetCrwAssumpComplementHdr.CohId - BudgetCrwAssumpComplementDet.CohId
		/// </summary>
		public virtual IEntityRelation BudgetCrwAssumpComplementDetEntityUsingCohId
		{
			get
			{
				// One-to-many from the header; the true flag marks the header as the PK side and
				// "BudgetCrwAssumpComplementDets" is the plural name used for the child
				// collection.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwAssumpComplementDets", true);
				// The field pair is the same CohId pair as on the detail side, so both directions
				// join on one column.
				relation.AddEntityFieldPair(BudgetCrwAssumpComplementHdrFields.CohId, BudgetCrwAssumpComplementDetFields.CohId);
				// The flags are the reverse of the detail-side relation: true on the header, false
				// on the detail, in step with OneToMany above.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpComplementHdrEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpComplementDetEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object for a SubType entity. Always returns NULL
		/// </summary>
		/// <param name="subTypeEntityName">eventual QNameAlias for the subtype. If not given, normal name is used.</param>
		/// <returns>Returns null if the parameter asked for doesn't exist, the relation if it has a relation with this entity and it's a targe's subtype, or else NULL.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary> Returns the IEntityRelation instance for the supertype of the entity. Always returns null.</summary>
		/// <returns>Returns always null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}



	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetCrwAssumpComplementHdrRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwAssumpComplementDetEntityUsingCohIdStatic = new BudgetCrwAssumpComplementHdrRelations().BudgetCrwAssumpComplementDetEntityUsingCohId;

		/// <summary>CTor</summary>
		static StaticBudgetCrwAssumpComplementHdrRelations()
		{
		}
	}
}
