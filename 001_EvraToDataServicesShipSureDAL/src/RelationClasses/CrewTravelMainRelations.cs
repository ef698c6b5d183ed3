///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewTravelMain. </summary>
	public class CrewTravelMainRelations
	{
		/// <summary>CTor</summary>
		public CrewTravelMainRelations()
		{
		}

		/// <summary>Gets all relations of the CrewTravelMainEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The 1:n segment relation comes first, then the m:1 links ordered by target name.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.CrewTravelSegmentEntityUsingTriId);
			relations.Add(this.CrewLineupEntityUsingLnpId);
			relations.Add(this.CrewPersonalDetailEntityUsingCrwId);
			relations.Add(this.CrewPoolEntityUsingTriTravelCluster);
			relations.Add(this.CrewServiceDetailEntityUsingSetId);
			relations.Add(this.CrewSignOffTypeEntityUsingSgtId);
			relations.Add(this.CurrencyEntityUsingCurId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTravelMainEntity and CrewTravelSegmentEntity over the 1:n relation they're related to each other using the relation between the fields:
		/// CrewTravelMain.TriId - CrewTravelSegment.TriId
		/// </summary>
		public virtual IEntityRelation CrewTravelSegmentEntityUsingTriId
		{
			get
			{
				// One travel record owns many segments through TriId; the mirror m:1 relation is
				// in CrewTravelSegmentRelations.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewTravelSegments", true);
				// CrewTravelMain holds the primary key here, so its TriId is listed first.
				relation.AddEntityFieldPair(CrewTravelMainFields.TriId, CrewTravelSegmentFields.TriId);
				// True marks CrewTravelMain as the PK side in this direction only; in every m:1
				// relation below it is the FK side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTravelMainEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTravelSegmentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTravelMainEntity and CrewLineupEntity over the m:1 relation they're related to each other using the relation between the fields:
		/// CrewTravelMain.LnpId - CrewLineup.LnpId
		/// </summary>
		public virtual IEntityRelation CrewLineupEntityUsingLnpId
		{
			get
			{
				// A travel record points at one line-up through LnpId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewLineup", false);
				relation.AddEntityFieldPair(CrewLineupFields.LnpId, CrewTravelMainFields.LnpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewLineupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTravelMainEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTravelMainEntity and CrewPersonalDetailEntity over the m:1 relation they're related to each other using the relation between the fields:
		/// CrewTravelMain.CrwId - CrewPersonalDetail.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// A travel record belongs to one crew member through CrwId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewTravelMainFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTravelMainEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTravelMainEntity and CrewPoolEntity over the m:1 relation they're related to each other using the relation between the fields:
		/// CrewTravelMain.TriTravelCluster - CrewPool.CplId
		/// </summary>
		public virtual IEntityRelation CrewPoolEntityUsingTriTravelCluster
		{
			get
			{
				// The foreign key is TriTravelCluster, not a field named after CrewPool; it joins
				// to CrewPool.CplId, so the two field names do not match.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPool", false);
				// If either field is renamed, both this pair and the relation name must change
				// with it.
				relation.AddEntityFieldPair(CrewPoolFields.CplId, CrewTravelMainFields.TriTravelCluster);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTravelMainEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTravelMainEntity and CrewServiceDetailEntity over the m:1 relation they're related to each other using the relation between the fields:
		/// CrewTravelMain.SetId - CrewServiceDetail.SetId
		/// </summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				// A travel record points at one service period through SetId, the same target as
				// the training need's SetId link.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewServiceDetail", false);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewTravelMainFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTravelMainEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTravelMainEntity and CrewSignOffTypeEntity over the m:1 relation they're related to each other using the relation between the fields:
		/// CrewTravelMain.SgtId - CrewSignOffType.SgtId
		/// </summary>
		public virtual IEntityRelation CrewSignOffTypeEntityUsingSgtId
		{
			get
			{
				// A travel record points at one sign-off type through SgtId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewSignOffType", false);
				relation.AddEntityFieldPair(CrewSignOffTypeFields.SgtId, CrewTravelMainFields.SgtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewSignOffTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTravelMainEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTravelMainEntity and CurrencyEntity over the m:1 relation they're related to each other using the relation between the fields:
		/// CrewTravelMain.CurId - Currency.CurId
		/// </summary>
		public virtual IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				// A travel record points at one currency through CurId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Currency", false);
				relation.AddEntityFieldPair(CurrencyFields.CurId, CrewTravelMainFields.CurId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTravelMainEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns the IEntityRelation for the sub-type relation with the specified name</summary>
		/// <param name="subTypeEntityName">Name of subtype entity in the relation.</param>
		/// <returns>Releation object which represents the relation between this type and the type passed in.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance, so this always returns null.
			return null;
		}

		/// <summary>Returns the IEntityRelation for the super-type relation</summary>
		/// <returns>Releation object which point to super type of this class.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this always returns null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewTravelMainRelations
	{
		/// <summary>
		/// The static fields are built once and shared for syncing; keep one for each relation in
		/// GetAllRelations.
		/// </summary>
		internal static readonly IEntityRelation CrewTravelSegmentEntityUsingTriIdStatic = new CrewTravelMainRelations().CrewTravelSegmentEntityUsingTriId;
		internal static readonly IEntityRelation CrewLineupEntityUsingLnpIdStatic = new CrewTravelMainRelations().CrewLineupEntityUsingLnpId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewTravelMainRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewPoolEntityUsingTriTravelClusterStatic = new CrewTravelMainRelations().CrewPoolEntityUsingTriTravelCluster;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CrewTravelMainRelations().CrewServiceDetailEntityUsingSetId;
		internal static readonly IEntityRelation CrewSignOffTypeEntityUsingSgtIdStatic = new CrewTravelMainRelations().CrewSignOffTypeEntityUsingSgtId;
		internal static readonly IEntityRelation CurrencyEntityUsingCurIdStatic = new CrewTravelMainRelations().CurrencyEntityUsingCurId;

		/// <summary>CTor</summary>
		static StaticCrewTravelMainRelations()
		{
		}
	}
}
