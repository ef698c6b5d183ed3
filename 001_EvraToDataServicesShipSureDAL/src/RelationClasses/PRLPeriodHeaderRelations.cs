using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLPeriodHeader. </summary>
	public class PRLPeriodHeaderRelations
	{
		/// <summary>CTor</summary>
		public PRLPeriodHeaderRelations()
		{
		}

		/// <summary>Gets all relations of the PRLPeriodHeaderEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation> { PrlPeriodExtraCrewTranHeaderEntityUsingPphId, PrlperiodHeaderAccumulatorEntityUsingPphId, PRLPeriodTran2EntityUsingPphId, PRLPeriodTranHeaderEntityUsingPphId, CrewPersonalDetailEntityUsingCrwId, PRLPeriodEntityUsingPayId}; }
		
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodHeaderEntity and PrlPeriodExtraCrewTranHeaderEntity over the 1:n relation they have, using the relation between the fields: PRLPeriodHeader.PphId - PrlPeriodExtraCrewTranHeader.PphId</summary>
		public virtual IEntityRelation PrlPeriodExtraCrewTranHeaderEntityUsingPphId
		{
			// Every read builds a new relation object, so callers may change it without affecting
			// the shared static copies.
			get
			{
				// The period header is the primary-key side, so its flag is true and the child's
				// is false, the opposite of the child's own many-to-one view.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlPeriodExtraCrewTranHeaders", true);
				// PphId is the key for all four child collections here; each must stay in step
				// with the matching many-to-one in the child's relations.
				relation.AddEntityFieldPair(PRLPeriodHeaderFields.PphId, PrlPeriodExtraCrewTranHeaderFields.PphId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodExtraCrewTranHeaderEntity", false);

				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PRLPeriodHeaderEntity and PrlperiodHeaderAccumulatorEntity over the 1:n relation they have, using the relation between the fields: PRLPeriodHeader.PphId - PrlperiodHeaderAccumulator.PphId</summary>
		public virtual IEntityRelation PrlperiodHeaderAccumulatorEntityUsingPphId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlperiodHeaderAccumulators", true);
				relation.AddEntityFieldPair(PRLPeriodHeaderFields.PphId, PrlperiodHeaderAccumulatorFields.PphId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlperiodHeaderAccumulatorEntity", false);

				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PRLPeriodHeaderEntity and PRLPeriodTran2Entity over the 1:n relation they have, using the relation between the fields: PRLPeriodHeader.PphId - PRLPeriodTran2.PphId</summary>
		public virtual IEntityRelation PRLPeriodTran2EntityUsingPphId
		{
			get
			{
				// Period transactions link here by PphId and also to extra-crew headers by PecId,
				// so one transaction row can be reached through both parents.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLPeriodTran2s", true);
				relation.AddEntityFieldPair(PRLPeriodHeaderFields.PphId, PRLPeriodTran2Fields.PphId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTran2Entity", false);

				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PRLPeriodHeaderEntity and PRLPeriodTranHeaderEntity over the 1:n relation they have, using the relation between the fields: PRLPeriodHeader.PphId - PRLPeriodTranHeader.PphId</summary>
		public virtual IEntityRelation PRLPeriodTranHeaderEntityUsingPphId
		{
			get
			{
				// Transaction headers are children of the period header; period inputs then hang
				// off transaction headers through PpcId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLPeriodTranHeaders", true);
				relation.AddEntityFieldPair(PRLPeriodHeaderFields.PphId, PRLPeriodTranHeaderFields.PphId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranHeaderEntity", false);

				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PRLPeriodHeaderEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: PRLPeriodHeader.CrwId - CrewPersonalDetail.CrwId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// The period header is on the foreign-key side for the crew member, so
				// CrewPersonalDetail is the primary-key side and is listed first.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, PRLPeriodHeaderFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodHeaderEntity", true);

				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PRLPeriodHeaderEntity and PRLPeriodEntity over the m:1 relation they have, using the relation between the fields: PRLPeriodHeader.PayId - PRLPeriod.PayId</summary>
		public virtual IEntityRelation PRLPeriodEntityUsingPayId
		{
			get
			{
				// Links to the pay period by PayId, the same field the extra-crew header uses for
				// its period.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLPeriod", false);
				relation.AddEntityFieldPair(PRLPeriodFields.PayId, PRLPeriodHeaderFields.PayId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodHeaderEntity", true);

				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object for a subType based on the passed in subType</summary>
		/// <param name="subTypeEntityName">name of the subType to get the relation object for </param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// no sub type hierarchie relations
			return null;
		}


		/// <summary>Returns a new IEntityRelation object for a supertype based on the passed in supertype</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// no sub type hierarchie relations
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLPeriodHeaderRelations
	{
		/// <summary>
		/// Filled once when the type is first used and shared for syncing related entities;
		/// changing one would affect every sync that uses it.
		/// </summary>
		internal static readonly IEntityRelation PrlPeriodExtraCrewTranHeaderEntityUsingPphIdStatic = new PRLPeriodHeaderRelations().PrlPeriodExtraCrewTranHeaderEntityUsingPphId;
		internal static readonly IEntityRelation PrlperiodHeaderAccumulatorEntityUsingPphIdStatic = new PRLPeriodHeaderRelations().PrlperiodHeaderAccumulatorEntityUsingPphId;
		internal static readonly IEntityRelation PRLPeriodTran2EntityUsingPphIdStatic = new PRLPeriodHeaderRelations().PRLPeriodTran2EntityUsingPphId;
		internal static readonly IEntityRelation PRLPeriodTranHeaderEntityUsingPphIdStatic = new PRLPeriodHeaderRelations().PRLPeriodTranHeaderEntityUsingPphId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new PRLPeriodHeaderRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation PRLPeriodEntityUsingPayIdStatic = new PRLPeriodHeaderRelations().PRLPeriodEntityUsingPayId;

		/// <summary>CTor</summary>
		static StaticPRLPeriodHeaderRelations() { }
	}
}
