using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: SeempAuditEventType. 
	/// </summary>
	public class SeempAuditEventTypeRelations
	{
		/// <summary>CTor</summary>
		public SeempAuditEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the SeempAuditEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The event type is the parent of the audit log rows, so its only relation is
			// one-to-many.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.SEEMPAuditEventLogEntityUsingSatId);
	
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between SeempAuditEventTypeEntity and SEEMPAuditEventLogEntity over the 1:n relation they have, using the relation between the fields:
		/// SeempauditEventType.SatId - SEEMPAuditEventLog.SatId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPAuditEventLogEntityUsingSatId
		{
			get
			{
				// True marks the event type as the primary key side; "SeempauditEventLogs" names
				// the collection navigator that holds the many log rows.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SeempauditEventLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SeempAuditEventTypeFields.SatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPAuditEventLogFields.SatId);
               // The flags here are the mirror of those in the audit log's many-to-one relation
               // over SatId, with true on the event type and false on the log.
               relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SeempAuditEventTypeEntity", true);
               relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPAuditEventLogEntity", false);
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
	internal static class StaticSeempAuditEventTypeRelations
	{
		/// <summary>
		/// This is the one-to-many side of the same SatId link whose many-to-one side lives in the
		/// audit log statics.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPAuditEventLogEntityUsingSatIdStatic = new SeempAuditEventTypeRelations().SEEMPAuditEventLogEntityUsingSatId;
	}
}
