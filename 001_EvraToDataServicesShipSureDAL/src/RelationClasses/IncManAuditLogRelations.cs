namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: IncManAuditLog. 
	/// </summary>
	public class IncManAuditLogRelations
	{
		/// <summary>Returns all relations of this entity.</summary>
		/// <returns>A List with IEntityRelation objects.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list and fresh relation objects, so callers may modify the
			// result without affecting other callers.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The order of additions is the order callers see in the list; code that indexes into
			// it depends on this sequence.
			toReturn.Add(this.UserDetailEntityUsingIalUpdatedBy);
			toReturn.Add(this.IncManAuditLogEventTypeEntityUsingIetId);
			toReturn.Add(this.IncManReportEntityUsingImrId);

			return toReturn;
		}

		#region Class Property Declarations




		/// <summary>Returns a new IEntityRelation object, between IncManAuditLogEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// IncManAuditLog.IalUpdatedBy - UserDetail.UsrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingIalUpdatedBy
		{
			get
			{
				// The string names the navigator on this entity, and false marks the relation as
				// not hidden from this side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);
				// The primary key field goes first and the foreign key second; swapping them would
				// reverse the join direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManAuditLogFields.IalUpdatedBy);

				// The primary key side is UserDetail, so its inheritance info is requested with
				// false; the audit log holds the foreign key and gets true.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManAuditLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManAuditLogEntity and IncManAuditLogEventTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// IncManAuditLog.IetId - IncManAuditLogEventType.IetId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManAuditLogEventTypeEntityUsingIetId
		{
			get
			{
				// The audit log holds the foreign key IetId,
				// so the event type is the primary key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "IncManAuditLogEventType", false);
				// IetId has the same name on both entities, but the event type field must stay
				// first as the primary key side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManAuditLogEventTypeFields.IetId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManAuditLogFields.IetId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManAuditLogEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManAuditLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManAuditLogEntity and IncManReportEntity over the 1:1 relation they have, using the relation between the fields:
		/// IncManAuditLog.ImrId - IncManReport.ImrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrId
		{
			get
			{
				// The audit log refers to the report through ImrId; being one-to-one, a report
				// joins to at most one audit log row through this relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "IncManReport", false);
				// The report field is the primary key side and the audit log field is the foreign
				// key side of the join.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManAuditLogFields.ImrId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManAuditLogEntity", true);
				return relation;
			}
		}
			


		#endregion


		/// <summary>CTor</summary>
		public IncManAuditLogRelations()
		{
		}

		/// <summary>Gets the inheritance relation between the passed subtype and this entity.</summary>
		/// <returns>Inheritance relation object between related SubType and related SuperType entities of the passed parameter entity, or null if there isn't any.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so no inheritance relation exists for any name passed
			// in.
			return null;
		}

		/// <summary>Gets the inheritance relation of the type of this entity to its supertype.</summary>
		/// <returns>Inheritance relation of the type of this entity to its supertype, or null if there isn't any.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticIncManAuditLogRelations
	{
		/// <summary>
		/// Static fields are built once, on first use of the class, and the same instances are then
		/// shared; they must not be modified by callers.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingIalUpdatedByStatic = new IncManAuditLogRelations().UserDetailEntityUsingIalUpdatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManAuditLogEventTypeEntityUsingIetIdStatic = new IncManAuditLogRelations().IncManAuditLogEventTypeEntityUsingIetId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrIdStatic = new IncManAuditLogRelations().IncManReportEntityUsingImrId;
	}
}
