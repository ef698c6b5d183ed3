namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Implements the relations factory for the entity: BudgetCrwAssumpComplementDet. </summary>
	public class BudgetCrwAssumpComplementDetRelations
	{
		/// <summary>CTor</summary>
		public BudgetCrwAssumpComplementDetRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCrwAssumpComplementDetEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Order here follows the property order below: header, rank, vessel type. Code that
			// indexes into this list depends on that order.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetCrwAssumpComplementHdrEntityUsingCohId);
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.VestypeEntityUsingVtyId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpComplementDetEntity and BudgetCrwAssumpComplementHdrEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwAssumpComplementHdr.CohId - BudgetCrwAssumpComplementDet.CohId
		/// </summary>
		public virtual IEntityRelation BudgetCrwAssumpComplementHdrEntityUsingCohId
		{
			get
			{
				// Many-to-one towards the header: many detail rows carry the same CohId. The false
				// flag says the detail entity is the FK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetCrwAssumpComplementHdr", false);
				// Header CohId is the key side and detail CohId the referencing side; this is the
				// mirror of the 1:n relation built in BudgetCrwAssumpComplementHdrRelations.
				relation.AddEntityFieldPair(BudgetCrwAssumpComplementHdrFields.CohId, BudgetCrwAssumpComplementDetFields.CohId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpComplementHdrEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpComplementDetEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpComplementDetEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRank.RnkId - BudgetCrwAssumpComplementDet.RnkId
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// Ranks are a lookup keyed by RnkId; one rank can be referenced by many complement
				// detail rows.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair(CrewRankFields.RnkId, BudgetCrwAssumpComplementDetFields.RnkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpComplementDetEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpComplementDetEntity and VestypeEntity over the m:1 relation they have, using the relation between the fields:
		/// Vestype.VtyId - BudgetCrwAssumpComplementDet.VtyId
		/// </summary>
		public virtual IEntityRelation VestypeEntityUsingVtyId
		{
			get
			{
				// Same pattern for vessel types keyed by VtyId; each detail row therefore points
				// at one header, one rank and one vessel type.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vestype", false);
				relation.AddEntityFieldPair(VestypeFields.VtyId, BudgetCrwAssumpComplementDetFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpComplementDetEntity", true);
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
	internal static class StaticBudgetCrwAssumpComplementDetRelations
	{
		/// <summary>
		/// Three separate throwaway factory instances are built here, one per cached relation, each
		/// read only once during type initialization.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwAssumpComplementHdrEntityUsingCohIdStatic = new BudgetCrwAssumpComplementDetRelations().BudgetCrwAssumpComplementHdrEntityUsingCohId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdStatic = new BudgetCrwAssumpComplementDetRelations().CrewRankEntityUsingRnkId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VestypeEntityUsingVtyIdStatic = new BudgetCrwAssumpComplementDetRelations().VestypeEntityUsingVtyId;

		/// <summary>CTor</summary>
		static StaticBudgetCrwAssumpComplementDetRelations()
		{
		}
	}
}
