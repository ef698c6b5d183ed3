using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: SEEMPHeader. 
	/// </summary>
	public class SEEMPHeaderRelations
	{
		/// <summary>CTor</summary>
		public SEEMPHeaderRelations()
		{
		}

		/// <summary>Gets all relations of the SEEMPHeaderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The first four entries are child collections keyed on SphId; the last two are
			// parents the header refers to.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Comments, voyage details, voyage summaries and audit logs all join to the header on
			// the same SphId field.
			toReturn.Add(this.SEEMPCommentEntityUsingSphId);
			toReturn.Add(this.SEEMPVoyageDetailEntityUsingSphId);
			toReturn.Add(this.SEEMPVoyageSummaryEntityUsingSphId);
			toReturn.Add(this.SEEMPAuditEventLogEntityUsingSphId);
			// The header's status is stored as a lookup id in SalIdStatus, resolved through this
			// join.
			toReturn.Add(this.SEEMPAttributeLookupEntityUsingSalIdStatus);
			toReturn.Add(this.VesselEntityUsingVesId);
	
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between SEEMPHeaderEntity and SEEMPCommentEntity over the 1:n relation they have, using the relation between the fields:
		/// SEEMPHeader.SphId - SEEMPComment.SphId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPCommentEntityUsingSphId
		{
			get
			{
				// "SEEMPComments" names the collection navigator that holds every comment with
				// this header's SphId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SEEMPComments", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPHeaderFields.SphId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPCommentFields.SphId);
               relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPHeaderEntity", true);
               relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPCommentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between SEEMPHeaderEntity and SEEMPVoyageDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// SEEMPHeader.SphId - SEEMPVoyageDetail.SphId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPVoyageDetailEntityUsingSphId
		{
			get
			{
				// Voyage detail rows are children of the header through SphId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SEEMPVoyageDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPHeaderFields.SphId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPVoyageDetailFields.SphId);
               relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPHeaderEntity", true);
               relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPVoyageDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between SEEMPHeaderEntity and SEEMPVoyageSummaryEntity over the 1:n relation they have, using the relation between the fields:
		/// SEEMPHeader.SphId - SEEMPVoyageSummary.SphId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPVoyageSummaryEntityUsingSphId
		{
			get
			{
				// Voyage summary rows are children of the header through SphId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SEEMPVoyageSummaries", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPHeaderFields.SphId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPVoyageSummaryFields.SphId);
               relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPHeaderEntity", true);
               relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPVoyageSummaryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between SEEMPHeaderEntity and SEEMPAuditEventLogEntity over the 1:n relation they have, using the relation between the fields:
		/// SEEMPHeader.SphId - SEEMPAuditEventLog.SphId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPAuditEventLogEntityUsingSphId
		{
			get
			{
				// The navigator name uses the lower-case "auditEvent" spelling and must match the
				// navigator declared on the entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SeempauditEventLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPHeaderFields.SphId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPAuditEventLogFields.SphId);
               relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPHeaderEntity", true);
               relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPAuditEventLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between SEEMPHeaderEntity and SEEMPAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// SEEMPAttributeLookup.SalId - SEEMPHeader.SalIdStatus
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPAttributeLookupEntityUsingSalIdStatus
		{
			get
			{
				// Many headers can share one lookup row as their status.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SEEMPAttributeLookup", false);
				// The lookup's SalId is the primary key side and the header's SalIdStatus is the
				// foreign key side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPAttributeLookupFields.SalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPHeaderFields.SalIdStatus);
               relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPAttributeLookupEntity", false);
               relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPHeaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between SEEMPHeaderEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VesId - SEEMPHeader.VesId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Each header belongs to one vessel through VesId, and a vessel may have many
				// headers.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPHeaderFields.VesId);
               relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
               // True marks the header as the foreign key side; the vessel is the primary key
               // side.
               relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPHeaderEntity", true);
				return relation;
			}
		}
		
		#endregion
		
		/// <summary>Returns null, as there are no sub-type hierarchies defined in the project for this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetSubTypeRelation
			return null;
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Returns null, as there are no super-type hierarchies defined in the project for this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetSuperTypeRelation
			return null;
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
	

	}
	

}
