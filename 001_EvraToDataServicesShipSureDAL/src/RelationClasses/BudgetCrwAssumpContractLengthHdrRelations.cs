namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Implements the relations factory for the entity: BudgetCrwAssumpContractLengthHdr. </summary>
	public class BudgetCrwAssumpContractLengthHdrRelations
	{
		/// <summary>CTor</summary>
		public BudgetCrwAssumpContractLengthHdrRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCrwAssumpContractLengthHdrEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetCrwAssumpContractLengthDetEntityUsingClhId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpContractLengthHdrEntity and BudgetCrwAssumpContractLengthDetEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetCrwAssumpContractLengthHdr.ClhId - BudgetCrwAssumpContractLengthDet.ClhId
		/// </summary>
		public virtual IEntityRelation BudgetCrwAssumpContractLengthDetEntityUsingClhId
		{
			get
			{
				// Header to detail is 1:n on ClhId; true marks the header as the PK side and names
				// the child collection "BudgetCrwAssumpContractLengthDets".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwAssumpContractLengthDets", true);
				relation.AddEntityFieldPair(BudgetCrwAssumpContractLengthHdrFields.ClhId, BudgetCrwAssumpContractLengthDetFields.ClhId);
				// PK flag true for the header and false for the detail, the reverse of the
				// detail-side relation; keep both files in step if the key changes.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpContractLengthHdrEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpContractLengthDetEntity", false);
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
	internal static class StaticBudgetCrwAssumpContractLengthHdrRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwAssumpContractLengthDetEntityUsingClhIdStatic = new BudgetCrwAssumpContractLengthHdrRelations().BudgetCrwAssumpContractLengthDetEntityUsingClhId;

		/// <summary>CTor</summary>
		static StaticBudgetCrwAssumpContractLengthHdrRelations()
		{
		}
	}
}
