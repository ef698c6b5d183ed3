using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: SEEMPAuditEventLog. 
	/// </summary>
	public class SEEMPAuditEventLogRelations
	{
		/// <summary>CTor</summary>
		public SEEMPAuditEventLogRelations()
		{
		}

		/// <summary>Gets all relations of the SEEMPAuditEventLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on each call and every relation in it is a fresh instance, so
			// callers may change the list or the relations without touching other callers.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The audit log is the foreign key side of all three relations here, so every entry is
			// many-to-one toward a parent.
			toReturn.Add(this.SEEMPAttributeLookupEntityUsingSalNewStatusId);
			toReturn.Add(this.SEEMPHeaderEntityUsingSphId);
			toReturn.Add(this.SeempAuditEventTypeEntityUsingSatId);
	
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between SEEMPAuditEventLogEntity and SEEMPAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// SEEMPAttributeLookup.SalId - SEEMPAuditEventLog.SalNewStatusId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPAttributeLookupEntityUsingSalNewStatusId
		{
			get
			{
				// The name "SEEMPAttributeLookup" is the navigator on the audit log that holds the
				// single related lookup row; the false flag marks this side as not the primary key
				// side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SEEMPAttributeLookup", false);
				// The primary key field comes first and the foreign key field second; swapping
				// them would reverse the join direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPAttributeLookupFields.SalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPAuditEventLogFields.SalNewStatusId);
               relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPAttributeLookupEntity", false);
               // True marks the audit log as the foreign key side, matching the false passed for
               // the lookup on the line above.
               relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPAuditEventLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between SEEMPAuditEventLogEntity and SEEMPHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// SEEMPHeader.SphId - SEEMPAuditEventLog.SphId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPHeaderEntityUsingSphId
		{
			get
			{
				// Many audit log rows may share one header through SphId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SEEMPHeader", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPHeaderFields.SphId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPAuditEventLogFields.SphId);
               relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPHeaderEntity", false);
               relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPAuditEventLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between SEEMPAuditEventLogEntity and SeempAuditEventTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// SeempauditEventType.SatId - SEEMPAuditEventLog.SatId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SeempAuditEventTypeEntityUsingSatId
		{
			get
			{
				// The navigator name uses the lower-case "auditEvent" spelling, unlike the type
				// name, and must match the navigator name declared on the entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SeempauditEventType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SeempAuditEventTypeFields.SatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPAuditEventLogFields.SatId);
               relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeempAuditEventTypeEntity", false);
               relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPAuditEventLogEntity", true);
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
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticSEEMPAuditEventLogRelations
	{
		/// <summary>
		/// A separate throwaway factory instance is created for each field; only the returned
		/// relation is kept.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPAttributeLookupEntityUsingSalNewStatusIdStatic = new SEEMPAuditEventLogRelations().SEEMPAttributeLookupEntityUsingSalNewStatusId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPHeaderEntityUsingSphIdStatic = new SEEMPAuditEventLogRelations().SEEMPHeaderEntityUsingSphId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SeempAuditEventTypeEntityUsingSatIdStatic = new SEEMPAuditEventLogRelations().SeempAuditEventTypeEntityUsingSatId;



	}
}
