using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: HotelDefectAuditLogEventType. </summary>
	public class HotelDefectAuditLogEventTypeRelations
	{
		/// <summary>CTor</summary>
		public HotelDefectAuditLogEventTypeRelations()
		{
		}
		
		/// <summary>Gets all relations of the HotelDefectAuditLogEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The event type only takes part as the "one" side of its link to audit logs.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.HotelDefectAuditLogEntityUsingHaeId);
			return toReturn;
		}

#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: HotelDefectAuditLogEventType and entity: HotelDefectAuditLog over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectAuditLogEventType.HaeId - HotelDefectAuditLog.HaeId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAuditLogEntityUsingHaeId
		{
			get
			{
				// True marks the event type as the starting PK side; the collection on this entity
				// is exposed as "HotelDefectAuditLogs".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectAuditLogs", true);
				// Both columns are named HaeId, but the first is the event type's key and the
				// second is the audit log's foreign key.
				relation.AddEntityFieldPair(HotelDefectAuditLogEventTypeFields.HaeId, HotelDefectAuditLogFields.HaeId);
				// The event type is both the start and the PK side of this relation, so its
				// inheritance info is requested with true.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAuditLogEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAuditLogEntity", false);;
				return relation;
			}
		}

#endregion

		/// <summary>Gets a new EntityRelation object for the subTypeEntityName represented by the enum value entityTypeValue</summary>
		/// <returns>IEntityRelation instance</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The event type has no subtypes, so this is always null.
			return null;
		}

		/// <summary>Gets a IEntityRelation instance which represents the hierarchy relation between the supertype and the subtypes</summary>
		/// <returns>IEntityRelation instance</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// The event type has no supertype, so this is always null.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticHotelDefectAuditLogEventTypeRelations
	{
		/// <summary>
		/// This shared instance is built once and reused for syncing, so it must stay unchanged.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAuditLogEntityUsingHaeIdStatic = new HotelDefectAuditLogEventTypeRelations().HotelDefectAuditLogEntityUsingHaeId;

		/// <summary>CTor</summary>
		static StaticHotelDefectAuditLogEventTypeRelations() { }
	}
}
