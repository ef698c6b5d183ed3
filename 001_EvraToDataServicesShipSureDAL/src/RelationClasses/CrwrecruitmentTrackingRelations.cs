using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwrecruitmentTracking. </summary>
	public class CrwrecruitmentTrackingRelations
	{
		/// <summary>CTor</summary>
		public CrwrecruitmentTrackingRelations()
		{
		}

		/// <summary>Gets all relations of the CrwrecruitmentTrackingEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// One 1:n relation comes first, then three m:1 relations; GetAllRelations keeps the
			// order the properties are declared in.
			toReturn.Add(this.CrewPlanningHistoryEntityUsingRchId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewPoolEntityUsingCplIdRecruiter);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetId);
			return toReturn;
		}



		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrwrecruitmentTrackingEntity and CrewPlanningHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// CrwrecruitmentTracking.RchId - CrewPlanningHistory.RchId
		/// </summary>
		public virtual IEntityRelation CrewPlanningHistoryEntityUsingRchId
		{
			get
			{
				// This is 1:n, so the true flag marks this entity as the PK side and
				// "CrewPlanningHistories" names the collection navigator.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPlanningHistories", true);
				// RchId on this entity is the PK end, so it comes first and the field on
				// CrewPlanningHistory is second.
				relation.AddEntityFieldPair(CrwrecruitmentTrackingFields.RchId, CrewPlanningHistoryFields.RchId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwrecruitmentTrackingEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwrecruitmentTrackingEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrwrecruitmentTracking.CrwId - CrewPersonalDetail.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// This entity is the FK side here, so the flag is false and the navigator is the
				// single "CrewPersonalDetail".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrwrecruitmentTrackingFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwrecruitmentTrackingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwrecruitmentTrackingEntity and CrewPoolEntity over the m:1 relation they have, using the relation between the fields:
		/// CrwrecruitmentTracking.CplIdRecruiter - CrewPool.CplId
		/// </summary>
		public virtual IEntityRelation CrewPoolEntityUsingCplIdRecruiter
		{
			get
			{
				// The navigator is "CrewPool", but the FK field is CplIdRecruiter, not CplId, so
				// the two column names differ across the join.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPool", false);
				// The pair maps CrewPool.CplId, the PK, to CplIdRecruiter, the FK, and that order
				// matters for join direction.
				relation.AddEntityFieldPair(CrewPoolFields.CplId, CrwrecruitmentTrackingFields.CplIdRecruiter);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwrecruitmentTrackingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwrecruitmentTrackingEntity and CrewServiceDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrwrecruitmentTracking.SetId - CrewServiceDetail.SetId
		/// </summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceDetail", false);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrwrecruitmentTrackingFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwrecruitmentTrackingEntity", true);
				return relation;
			}
		}
		#endregion

		#region Custom LLBLGen Pro Relation Code

		/// <summary>Gets the SubType relation for the specified subTypeEntityName, running over this entity (so this entity is the supertype)</summary>
		/// <param name="subTypeEntityName">Name of the subtype.</param>
		/// <returns>Found SubType relation or null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so any name gives null.
			return null;
		}


		/// <summary>Gets the SuperType relation running from this entity to its supertype, if there is a supertype relation. If not, it will return null.</summary>
		/// <returns>Found SuperType relation or null if not found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so the result is null.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrwrecruitmentTrackingRelations
	{
		/// <summary>
		/// Each static field calls a fresh getter once, so the four shared instances are
		/// independent of those returned from GetAllRelations.
		/// </summary>
		internal static readonly IEntityRelation CrewPlanningHistoryEntityUsingRchIdStatic = new CrwrecruitmentTrackingRelations().CrewPlanningHistoryEntityUsingRchId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrwrecruitmentTrackingRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewPoolEntityUsingCplIdRecruiterStatic = new CrwrecruitmentTrackingRelations().CrewPoolEntityUsingCplIdRecruiter;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CrwrecruitmentTrackingRelations().CrewServiceDetailEntityUsingSetId;

	}
}
