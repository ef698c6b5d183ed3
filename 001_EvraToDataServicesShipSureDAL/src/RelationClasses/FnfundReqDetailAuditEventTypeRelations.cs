namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Implements the relations factory for the entity: FnfundReqDetailAuditEventType. </summary>
	public class FnfundReqDetailAuditEventTypeRelations
	{
		/// <summary>CTor</summary>
		public FnfundReqDetailAuditEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the FnfundReqDetailAuditEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The only relation is to the audit logs that use this event type.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.FnfundReqDetailAuditLogEntityUsingFatId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between <see cref="FnfundReqDetailAuditEventTypeEntity"/> and <see cref="FnfundReqDetailAuditLogEntity"/> over the 1:n relation they have, using the relation between the fields:
		/// Fn_fundReq_Detail_Audit_Event_Type.FAT_ID - Fn_fundReq_Detail_Audit_Log.FAT_ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnfundReqDetailAuditLogEntityUsingFatId
		{
			get
			{
				// From this side one event type has many audit log rows through FatId, so the
				// navigator is the plural "FnfundReqDetailAuditLogs" and true marks this as the
				// starting side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnfundReqDetailAuditLogs", true);
				// The event type's FatId is the primary key and the log's FatId the foreign key;
				// this is the mirror of the relation in FnfundReqDetailAuditLogRelations.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnfundReqDetailAuditEventTypeFields.FatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnfundReqDetailAuditLogFields.FatId);
				// The inheritance flags are true on the primary key side and false on the foreign
				// key side, as in the other one-to-many getters.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqDetailAuditEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqDetailAuditLogEntity", false);
				return relation;
			}
		}

		#endregion

		#region Custom Relations

		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelations
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary>Gets the InheritanceRelation object, which represents an inheritance relation between supertype 'superTypeEntityName' and
		/// subtype 'subTypeEntityName'. Will return null if the subtype isn't a subtype of the passed supertype or if the 
		/// supertype doesn't have a inheritance relation.</summary>
		/// <param name="subTypeEntityName">the name of the subtype entity</param>
		/// <returns>An InheritanceRelation object which represents an inheritance relation between the passed in super/subtype combo. Will return null if the subtype isn't a subtype of the passed supertype or if the
		/// supertype doesn't have a inheritance relation.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: no inheritance is mapped.
			return null;
		}
		/// <summary>Gets the InheritanceRelation object, which represents an inheritance relation between the entity and his supertype.
		/// Will return null if the entity doesn't have a supertype or doesn't have an inheritance relation with its supertype.</summary>
		/// <returns>InheritanceRelation object representing the inheritance relation between this entity and his supertype. Will return null if the
		/// entity doesn't have a supertype or doesn't have an inheritance relation with its supertype.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null: no supertype.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFnfundReqDetailAuditEventTypeRelations
	{
		/// <summary>
		/// Built once and shared for syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnfundReqDetailAuditLogEntityUsingFatIdStatic = new FnfundReqDetailAuditEventTypeRelations().FnfundReqDetailAuditLogEntityUsingFatId;

		/// <summary>CTor</summary>
		static StaticFnfundReqDetailAuditEventTypeRelations()
		{
		}
	}
}
