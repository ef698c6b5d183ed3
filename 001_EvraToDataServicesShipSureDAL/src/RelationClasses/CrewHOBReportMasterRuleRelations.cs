using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewHOBReportMasterRule. </summary>
	public class CrewHOBReportMasterRuleRelations
	{
		/// <summary>CTor</summary>
		public CrewHOBReportMasterRuleRelations()
		{
		}
		
		/// <summary>Gets all relations of the CrewHOBReportMasterRuleEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// A master rule has two 1:n children, rules and data comments, both joined over the
			// same HmrId key.
			toReturn.Add(this.CrewHOBReportRuleEntityUsingHmrId);
			toReturn.Add(this.CRWHobReportDataCommentEntityUsingHmrId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between CrewHOBReportMasterRuleEntity and CrewHOBReportRuleEntity over the 1:n relation they have, using the relation between the fields: CrewHOBReportMasterRule.HmrId - CrewHOBReportRule.HmrId</summary>
		public virtual IEntityRelation CrewHOBReportRuleEntityUsingHmrId
		{
			get
			{
				// "CrewHOBReportRules" is the plural name for the collection navigator of this
				// master rule; true marks the 1:n side as in the other 1:n relations of this set.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewHOBReportRules", true);
				// CrewHOBReportRule.HmrId is the foreign key, and the same field pair appears
				// reversed in role in CrewHOBReportRuleRelations, so changing the field on one
				// side means changing both.
				relation.AddEntityFieldPair(CrewHOBReportMasterRuleFields.HmrId, CrewHOBReportRuleFields.HmrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHOBReportMasterRuleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHOBReportRuleEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewHOBReportMasterRuleEntity and CRWHobReportDataCommentEntity over the 1:n relation they have, using the relation between the fields: CrewHOBReportMasterRule.HmrId - CRWHobReportDataComment.HmrId</summary>
		public virtual IEntityRelation CRWHobReportDataCommentEntityUsingHmrId
		{
			get
			{
				// Data comments share the HmrId key with rules, so one master rule can have any
				// number of both kinds of child.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CRWHobReportDataComments", true);
				relation.AddEntityFieldPair(CrewHOBReportMasterRuleFields.HmrId, CRWHobReportDataCommentFields.HmrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHOBReportMasterRuleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportDataCommentEntity", false);
				return relation;
			}
		}
		
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		
		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewHOBReportMasterRuleRelations
	{
		/// <summary>
		/// These shared relations are built through the factory properties, so any change in a
		/// property body is also carried into the static copy.
		/// </summary>
		internal static readonly IEntityRelation CrewHOBReportRuleEntityUsingHmrIdStatic = new CrewHOBReportMasterRuleRelations().CrewHOBReportRuleEntityUsingHmrId;
		internal static readonly IEntityRelation CRWHobReportDataCommentEntityUsingHmrIdStatic = new CrewHOBReportMasterRuleRelations().CRWHobReportDataCommentEntityUsingHmrId;

		/// <summary>CTor</summary>
		static StaticCrewHOBReportMasterRuleRelations()
		{
		}
	}

	/// <summary>Implements the relations factory for the entity: CrewHOBReportRule. </summary>
	public class CrewHOBReportRuleRelations
	{
		/// <summary>CTor</summary>
		public CrewHOBReportRuleRelations()
		{
		}
		
		/// <summary>Gets all relations of the CrewHOBReportRuleEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// A report rule has four m:1 parents; the list adds them in alphabetical order of the
			// related entity, matching the property order.
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.CrewHOBReportMasterRuleEntityUsingHmrId);
			toReturn.Add(this.CrewPoolEntityUsingCplId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}



		/// <summary>Returns a new IEntityRelation object, between CrewHOBReportRuleEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: CrewHOBReportRule.CmpId - Company.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewHOBReportRuleFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHOBReportRuleEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewHOBReportRuleEntity and CrewHOBReportMasterRuleEntity over the m:1 relation they have, using the relation between the fields: CrewHOBReportRule.HmrId - CrewHOBReportMasterRule.HmrId</summary>
		public virtual IEntityRelation CrewHOBReportMasterRuleEntityUsingHmrId
		{
			get
			{
				// This is the inverse of CrewHOBReportRuleEntityUsingHmrId on the master rule
				// factory, with the same field pair but the false flag and the singular navigator
				// name.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewHOBReportMasterRule", false);
				// The master rule field comes first here too, since the pair is always ordered key
				// side then foreign key side.
				relation.AddEntityFieldPair(CrewHOBReportMasterRuleFields.HmrId, CrewHOBReportRuleFields.HmrId);
				// The flag for the master rule is false here because on this side it is the key
				// entity of an m:1 link, while on the 1:n relation it is true.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHOBReportMasterRuleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHOBReportRuleEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewHOBReportRuleEntity and CrewPoolEntity over the m:1 relation they have, using the relation between the fields: CrewHOBReportRule.CplId - CrewPool.CplId</summary>
		public virtual IEntityRelation CrewPoolEntityUsingCplId
		{
			get
			{
				// CplId on the report rule points at CrewPool, which ties each rule to at most one
				// crew pool.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPool", false);
				relation.AddEntityFieldPair(CrewPoolFields.CplId, CrewHOBReportRuleFields.CplId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHOBReportRuleEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewHOBReportRuleEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: CrewHOBReportRule.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				// Several factories in this set expose a VesselEntityUsingVesId property, each
				// pairing VesselFields.VesId with its own entity's VesId field.
				relation.AddEntityFieldPair(VesselFields.VesId, CrewHOBReportRuleFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHOBReportRuleEntity", true);
				return relation;
			}
		}
		
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		
		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewHOBReportRuleRelations
	{
		/// <summary>
		/// The four fields match the four relations returned by GetAllRelations, so adding a
		/// relation there means adding a static field here too.
		/// </summary>
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new CrewHOBReportRuleRelations().CompanyEntityUsingCmpId;
		internal static readonly IEntityRelation CrewHOBReportMasterRuleEntityUsingHmrIdStatic = new CrewHOBReportRuleRelations().CrewHOBReportMasterRuleEntityUsingHmrId;
		internal static readonly IEntityRelation CrewPoolEntityUsingCplIdStatic = new CrewHOBReportRuleRelations().CrewPoolEntityUsingCplId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new CrewHOBReportRuleRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticCrewHOBReportRuleRelations()
		{
		}
	}
}
