using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetCrwAssumpSeniorityDet. </summary>
	public class BudgetCrwAssumpSeniorityDetRelations
	{
		/// <summary>CTor</summary>
		public BudgetCrwAssumpSeniorityDetRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCrwAssumpSeniorityDetEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<IEntityRelation> relations = new System.Collections.Generic.List<IEntityRelation>();
			// Three many-to-one links: to the seniority header, to the pay-scale year, and to the
			// crew rank. Callers should not depend on the order of this list.
			relations.Add(this.BudgetCrwAssumpSeniorityHdrEntityUsingSehId);
			relations.Add(this.CrwPayScaleYearEntityUsingPsyId);
			relations.Add(this.CrewRankEntityUsingRnkId);

			return relations;
		}

		
		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpSeniorityDetEntity and BudgetCrwAssumpSeniorityHdrEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwAssumpSeniorityDet.SehId - BudgetCrwAssumpSeniorityHdr.SehId</summary>
		public virtual IEntityRelation BudgetCrwAssumpSeniorityHdrEntityUsingSehId
		{
			get
			{
				// The name "BudgetCrwAssumpSeniorityHdr" must match the single-entity navigation
				// property on the detail entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "BudgetCrwAssumpSeniorityHdr", false);
				// This is the reverse of
				// BudgetCrwAssumpSeniorityHdrRelations.BudgetCrwAssumpSeniorityDetEntityUsingSehId.
				// Both use the same SehId pair in the same order, so they must be changed
				// together.
				relation.AddEntityFieldPair(BudgetCrwAssumpSeniorityHdrFields.SehId, BudgetCrwAssumpSeniorityDetFields.SehId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpSeniorityHdrEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpSeniorityDetEntity", true);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpSeniorityDetEntity and CrwPayScaleYearEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwAssumpSeniorityDet.PsyId - CrwPayScaleYear.PsyId</summary>
		public virtual IEntityRelation CrwPayScaleYearEntityUsingPsyId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrwPayScaleYear", false);
				// PsyId ties a seniority row to a pay-scale year. Rows that share a rank can point
				// to different years.
				relation.AddEntityFieldPair(CrwPayScaleYearFields.PsyId, BudgetCrwAssumpSeniorityDetFields.PsyId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwPayScaleYearEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpSeniorityDetEntity", true);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpSeniorityDetEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwAssumpSeniorityDet.RnkId - CrewRank.RnkId</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRank", false);
				// This relation links to CrewRank by RnkId, not to CrewRankCategory as the
				// fixed-invoice detail does.
				relation.AddEntityFieldPair(CrewRankFields.RnkId, BudgetCrwAssumpSeniorityDetFields.RnkId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpSeniorityDetEntity", true);
				
				return relation;
			}
		}
		


		#endregion

		/// <summary>Gets the relation to a sub type; this entity has no sub types.</summary>
		/// <param name="subTypeEntityName">name of the sub type entity</param>
		/// <returns>always null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the relation to the super type; this entity has no super type.</summary>
		/// <returns>always null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetCrwAssumpSeniorityDetRelations
	{
		/// <summary>
		/// These static instances are created once when the class is first used, and every caller
		/// shares them.
		/// </summary>
		internal static readonly IEntityRelation BudgetCrwAssumpSeniorityHdrEntityUsingSehIdStatic = new BudgetCrwAssumpSeniorityDetRelations().BudgetCrwAssumpSeniorityHdrEntityUsingSehId;
		internal static readonly IEntityRelation CrwPayScaleYearEntityUsingPsyIdStatic = new BudgetCrwAssumpSeniorityDetRelations().CrwPayScaleYearEntityUsingPsyId;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new BudgetCrwAssumpSeniorityDetRelations().CrewRankEntityUsingRnkId;


		/// <summary>CTor</summary>
		static StaticBudgetCrwAssumpSeniorityDetRelations()
		{
		}
	}
}
