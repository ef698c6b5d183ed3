namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Implements the relations factory for the entity: BudgetCrwAssumpContractLengthDet. </summary>
	public class BudgetCrwAssumpContractLengthDetRelations
	{
		/// <summary>CTor</summary>
		public BudgetCrwAssumpContractLengthDetRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCrwAssumpContractLengthDetEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetCrwAssumpContractLengthHdrEntityUsingClhId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpContractLengthDetEntity and BudgetCrwAssumpContractLengthHdrEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwAssumpContractLengthHdr.ClhId - BudgetCrwAssumpContractLengthDet.ClhId
		/// </summary>
		public virtual IEntityRelation BudgetCrwAssumpContractLengthHdrEntityUsingClhId
		{
			get
			{
				// Many contract-length detail rows share one header through ClhId; the detail
				// entity holds the foreign key, hence false here.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetCrwAssumpContractLengthHdr", false);
				// Header ClhId first as the key, then detail ClhId; the inverse of this relation
				// is built in BudgetCrwAssumpContractLengthHdrRelations with the same pair.
				relation.AddEntityFieldPair(BudgetCrwAssumpContractLengthHdrFields.ClhId, BudgetCrwAssumpContractLengthDetFields.ClhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpContractLengthHdrEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpContractLengthDetEntity", true);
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
	internal static class StaticBudgetCrwAssumpContractLengthDetRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwAssumpContractLengthHdrEntityUsingClhIdStatic = new BudgetCrwAssumpContractLengthDetRelations().BudgetCrwAssumpContractLengthHdrEntityUsingClhId;

		/// <summary>CTor</summary>
		static StaticBudgetCrwAssumpContractLengthDetRelations()
		{
		}
	}
}
