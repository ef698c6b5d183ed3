using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWHobReportDataComment. </summary>
	public class CRWHobReportDataCommentRelations 
	{
		/// <summary>CTor</summary>
		public CRWHobReportDataCommentRelations()
		{
		}

		/// <summary>Gets all relations of the CRWHobReportDataCommentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. </returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Every call builds fresh relation objects, so callers may modify the returned list or
			// its items without affecting later calls.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewHOBReportMasterRuleEntityUsingHmrId);
			toReturn.Add(this.CRWHobReportDataEntityUsingHrdId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CRWHobReportDataCommentEntity and CrewHOBReportMasterRuleEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewHOBReportMasterRule.HmrId - CRWHobReportDataComment.HmrId
		/// </summary>
		public virtual IEntityRelation CrewHOBReportMasterRuleEntityUsingHmrId
		{
			get
			{
				// The string is the navigator name on the comment side; false means this side
				// holds the foreign key (HmrId), not the primary key.
				var relation = new EntityRelation(RelationType.ManyToOne, "CrewHOBReportMasterRule", false);
				// The primary key field of the related entity comes first and the foreign key
				// field second; swapping them would reverse the join direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewHOBReportMasterRuleFields.HmrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportDataCommentFields.HmrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHOBReportMasterRuleEntity", false);
				// The FK side is flagged true here because the comment entity is the one whose
				// field references the master rule.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportDataCommentEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWHobReportDataCommentEntity and CRWHobReportDataEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWHobReportData.HrdId - CRWHobReportDataComment.HrdId
		/// </summary>
		public virtual IEntityRelation CRWHobReportDataEntityUsingHrdId
		{
			get
			{
				// Same pattern as the master rule relation: many comments can point to one report
				// data row through HrdId.
				var relation = new EntityRelation(RelationType.ManyToOne, "CRWHobReportData", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportDataFields.HrdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportDataCommentFields.HrdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportDataEntity", false);
				// This relation is the reverse of the 1:n relation declared in
				// CRWHobReportDataRelations, so the two field pairs must stay in agreement.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportDataCommentEntity", true);
				return relation;
			}
		}

		/// <summary>Stub, not used in this entity.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null because this entity has no subtypes; callers must tolerate a null
			// relation.
			return null;
		}

		/// <summary>Stub, not used in this entity.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCRWHobReportDataCommentRelations
	{
		/// <summary>
		/// Each static field gets its own factory instance and one built relation, which is then
		/// shared for syncing instead of being rebuilt on every use.
		/// </summary>
		internal static readonly IEntityRelation CrewHOBReportMasterRuleEntityUsingHmrIdStatic = new CRWHobReportDataCommentRelations().CrewHOBReportMasterRuleEntityUsingHmrId;
		internal static readonly IEntityRelation CRWHobReportDataEntityUsingHrdIdStatic = new CRWHobReportDataCommentRelations().CRWHobReportDataEntityUsingHrdId;


		/// <summary>CTor</summary>
		static StaticCRWHobReportDataCommentRelations()
		{
		}
	}
}
