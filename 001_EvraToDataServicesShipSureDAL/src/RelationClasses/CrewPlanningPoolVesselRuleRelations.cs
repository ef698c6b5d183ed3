using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewPlanningPoolVesselRule. </summary>
	public class CrewPlanningPoolVesselRuleRelations
	{
		/// <summary>CTor</summary>
		public CrewPlanningPoolVesselRuleRelations()
		{
		}

		/// <summary>Gets all relations of the CrewPlanningPoolVesselRuleEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list and new relation objects are built on every call, so callers may change
			// the result without touching shared state.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Only the relation to approvals is 1:n; the rule is its primary key side, with PvrId
			// as the key that approvals point to.
			toReturn.Add(this.CrewPlanningPoolVesselApprovalEntityUsingPvrId);
			// The other eight relations are m:1, with this rule on the foreign key side holding
			// the id of the related record.
			toReturn.Add(this.CrewPlanningPoolEntityUsingPopId);
			// CrewPool is reached twice, once through CplId and once through CplIdRecruitment, so
			// both must stay listed for joins over either column.
			toReturn.Add(this.CrewPoolEntityUsingCplId);
			toReturn.Add(this.CrewPoolEntityUsingCplIdRecruitment);
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.CrewRankCategoryEntityUsingCcaId);
			toReturn.Add(this.CrewVesselListEntityUsingSvlId);
			toReturn.Add(this.DepartmentEntityUsingDepId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between CrewPlanningPoolVesselRuleEntity and CrewPlanningPoolVesselApprovalEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewPlanningPoolVesselRule.PvrId - CrewPlanningPoolVesselApproval.PvrId</summary>
		public virtual IEntityRelation CrewPlanningPoolVesselApprovalEntityUsingPvrId
		{
			get
			{
				// The name "CrewPlanningPoolVesselApprovals" is the navigator on the rule side;
				// true marks the rule as the primary key side of this relation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPlanningPoolVesselApprovals", true);
				// The first field must be the primary key side, here the rule's PvrId, and the
				// second the approval's matching foreign key.
				relation.AddEntityFieldPair(CrewPlanningPoolVesselRuleFields.PvrId, CrewPlanningPoolVesselApprovalFields.PvrId);
				// The boolean passed with each entity name matches the side flag: true for the
				// entity that owns this relations class.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselRuleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselApprovalEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPlanningPoolVesselRuleEntity and CrewPlanningPoolEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPlanningPoolVesselRule.PopId - CrewPlanningPool.PopId</summary>
		public virtual IEntityRelation CrewPlanningPoolEntityUsingPopId
		{
			get
			{
				// false means the rule is not the primary key side; the navigator
				// "CrewPlanningPool" is a single reference, not a collection.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPlanningPool", false);
				// For m:1 relations the order flips: the related primary key field comes first and
				// the rule's foreign key second.
				relation.AddEntityFieldPair(CrewPlanningPoolFields.PopId, CrewPlanningPoolVesselRuleFields.PopId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselRuleEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPlanningPoolVesselRuleEntity and CrewPoolEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPlanningPoolVesselRule.CplId - CrewPool.CplId</summary>
		public virtual IEntityRelation CrewPoolEntityUsingCplId
		{
			get
			{
				// This navigator holds the pool reached through CplId; the second CrewPool
				// relation must use a different name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPool", false);
				relation.AddEntityFieldPair(CrewPoolFields.CplId, CrewPlanningPoolVesselRuleFields.CplId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselRuleEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPlanningPoolVesselRuleEntity and CrewPoolEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPlanningPoolVesselRule.CplIdRecruitment - CrewPool.CplId</summary>
		public virtual IEntityRelation CrewPoolEntityUsingCplIdRecruitment
		{
			get
			{
				// The trailing underscore keeps this navigator name distinct from "CrewPool",
				// since both relations point to the same entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPool_", false);
				// Both pool relations join on CrewPool.CplId; only the rule side column differs,
				// CplIdRecruitment here against CplId above.
				relation.AddEntityFieldPair(CrewPoolFields.CplId, CrewPlanningPoolVesselRuleFields.CplIdRecruitment);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselRuleEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPlanningPoolVesselRuleEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPlanningPoolVesselRule.RnkId - CrewRank.RnkId</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// Joins the rule to a rank through RnkId; the rule side holds the foreign key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair(CrewRankFields.RnkId, CrewPlanningPoolVesselRuleFields.RnkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselRuleEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPlanningPoolVesselRuleEntity and CrewRankCategoryEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPlanningPoolVesselRule.CcaId - CrewRankCategory.CcaId</summary>
		public virtual IEntityRelation CrewRankCategoryEntityUsingCcaId
		{
			get
			{
				// Joins the rule to a rank category through CcaId, separate from the rank relation
				// above.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRankCategory", false);
				relation.AddEntityFieldPair(CrewRankCategoryFields.CcaId, CrewPlanningPoolVesselRuleFields.CcaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselRuleEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPlanningPoolVesselRuleEntity and CrewVesselListEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPlanningPoolVesselRule.SvlId - CrewVesselList.SvlId</summary>
		public virtual IEntityRelation CrewVesselListEntityUsingSvlId
		{
			get
			{
				// Joins the rule to a crew vessel list entry through SvlId, separate from the
				// direct vessel relation below.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewVesselList", false);
				relation.AddEntityFieldPair(CrewVesselListFields.SvlId, CrewPlanningPoolVesselRuleFields.SvlId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselRuleEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPlanningPoolVesselRuleEntity and DepartmentEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPlanningPoolVesselRule.DepId - Department.DepId</summary>
		public virtual IEntityRelation DepartmentEntityUsingDepId
		{
			get
			{
				// Joins the rule to a department through DepId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);
				relation.AddEntityFieldPair(DepartmentFields.DepId, CrewPlanningPoolVesselRuleFields.DepId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselRuleEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPlanningPoolVesselRuleEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPlanningPoolVesselRule.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Joins the rule directly to a vessel through VesId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, CrewPlanningPoolVesselRuleFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselRuleEntity", true);
				return relation;
			}
		}
		
		#endregion
	
		/// <summary>Inheritance Meta-data subtype for CrewPlanningPoolVesselRuleEntity. Return value is always NULL since it has no subtypes</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for any name, including null or empty, since this entity has no
			// subtypes.
			return null;
		}
	
		/// <summary>Inheritance Meta-data supertype for CrewPlanningPoolVesselRuleEntity. Return value is always NULL since it has no supertype</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Returns null because this entity has no supertype.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewPlanningPoolVesselRuleRelations
	{
		/// <summary>
		/// Each static field is built once, when the class is first touched, and the same instance
		/// is then shared by every sync that uses it.
		/// </summary>
		internal static readonly IEntityRelation CrewPlanningPoolVesselApprovalEntityUsingPvrIdStatic = new CrewPlanningPoolVesselRuleRelations().CrewPlanningPoolVesselApprovalEntityUsingPvrId;
		internal static readonly IEntityRelation CrewPlanningPoolEntityUsingPopIdStatic = new CrewPlanningPoolVesselRuleRelations().CrewPlanningPoolEntityUsingPopId;
		internal static readonly IEntityRelation CrewPoolEntityUsingCplIdStatic = new CrewPlanningPoolVesselRuleRelations().CrewPoolEntityUsingCplId;
		/// <summary>
		/// The recruitment pool relation needs its own static instance so syncing through
		/// CplIdRecruitment never shares the CplId relation.
		/// </summary>
		internal static readonly IEntityRelation CrewPoolEntityUsingCplIdRecruitmentStatic = new CrewPlanningPoolVesselRuleRelations().CrewPoolEntityUsingCplIdRecruitment;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new CrewPlanningPoolVesselRuleRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation CrewRankCategoryEntityUsingCcaIdStatic = new CrewPlanningPoolVesselRuleRelations().CrewRankCategoryEntityUsingCcaId;
		internal static readonly IEntityRelation CrewVesselListEntityUsingSvlIdStatic = new CrewPlanningPoolVesselRuleRelations().CrewVesselListEntityUsingSvlId;
		internal static readonly IEntityRelation DepartmentEntityUsingDepIdStatic = new CrewPlanningPoolVesselRuleRelations().DepartmentEntityUsingDepId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new CrewPlanningPoolVesselRuleRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticCrewPlanningPoolVesselRuleRelations()
		{
		}
	}
}
