using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: HotelDefectAuditLog. </summary>
	public class HotelDefectAuditLogRelations
	{
		/// <summary>CTor</summary>
		public HotelDefectAuditLogRelations()
		{
		}
		
		/// <summary>Gets all relations of the HotelDefectAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Every relation an audit log has is m:1, from the log to its lookup, event type, work
			// order and vessel.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.HotelDefectAttributeLookupEntityUsingHdaIdTable);
			toReturn.Add(this.HotelDefectAuditLogEventTypeEntityUsingHaeId);
			toReturn.Add(this.HotelDefectWorkOrderEntityUsingHdwId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: HotelDefectAuditLog and entity: HotelDefectAttributeLookup over the m:1 relation they have, using the relation between the fields:
		/// HotelDefectAuditLog.HdaIdTable - HotelDefectAttributeLookup.HdaId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAttributeLookupEntityUsingHdaIdTable
		{
			get
			{
				// False marks the lookup as the far side of this m:1 relation;
				// "HotelDefectAttributeLookup" names the single-entity property on the audit log.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "HotelDefectAttributeLookup", false);
				// The field pair is still PK first: the lookup's HdaId against the log's
				// HdaIdTable, the reverse of the way this relation is read.
				relation.AddEntityFieldPair(HotelDefectAttributeLookupFields.HdaId, HotelDefectAuditLogFields.HdaIdTable);
				// The flags are the reverse of the 1:n version: the PK side gets false and the FK
				// side, the audit log that starts the relation, gets true.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAuditLogEntity", true);;
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: HotelDefectAuditLog and entity: HotelDefectAuditLogEventType over the m:1 relation they have, using the relation between the fields:
		/// HotelDefectAuditLog.HaeId - HotelDefectAuditLogEventType.HaeId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAuditLogEventTypeEntityUsingHaeId
		{
			get
			{
				// Mirror of the 1:n relation on HotelDefectAuditLogEventType; both must keep the
				// same field pair so syncing matches from either end.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "HotelDefectAuditLogEventType", false);
				relation.AddEntityFieldPair(HotelDefectAuditLogEventTypeFields.HaeId, HotelDefectAuditLogFields.HaeId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAuditLogEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAuditLogEntity", true);;
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: HotelDefectAuditLog and entity: HotelDefectWorkOrder over the m:1 relation they have, using the relation between the fields:
		/// HotelDefectAuditLog.HdwId - HotelDefectWorkOrder.HdwId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingHdwId
		{
			get
			{
				// The audit log links to one work order through HdwId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "HotelDefectWorkOrder", false);
				// Both columns are named HdwId: the work order's key first, then the log's foreign
				// key.
				relation.AddEntityFieldPair(HotelDefectWorkOrderFields.HdwId, HotelDefectAuditLogFields.HdwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAuditLogEntity", true);;
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: HotelDefectAuditLog and entity: Vessel over the m:1 relation they have, using the relation between the fields:
		/// HotelDefectAuditLog.VesId - Vessel.VesId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The vessel is the PK side of this relation and the audit log holds VesId as its
				// foreign key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, HotelDefectAuditLogFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAuditLogEntity", true);;
				return relation;
			}
		}
		
#endregion
		
		/// <summary>Gets a new EntityRelation object for the subTypeEntityName represented by the enum value entityTypeValue</summary>
		/// <returns>IEntityRelation instance</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Audit logs have no subtypes, so this always returns null.
			return null;
		}
		
		/// <summary>Gets a IEntityRelation instance which represents the hierarchy relation between the supertype and the subtypes</summary>
		/// <returns>IEntityRelation instance</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Audit logs have no supertype, so this always returns null.
			return null;
		}
	}
}
