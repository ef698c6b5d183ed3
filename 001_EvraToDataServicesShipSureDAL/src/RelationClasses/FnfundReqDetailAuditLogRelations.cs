namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Implements the relations factory for the entity: FnfundReqDetailAuditLog. </summary>
	public class FnfundReqDetailAuditLogRelations
	{
		/// <summary>CTor</summary>
		public FnfundReqDetailAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the FnfundReqDetailAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The only relation is the reverse link to the event type.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.FnfundReqDetailAuditEventTypeEntityUsingFatId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between <see cref="FnfundReqDetailAuditEventTypeEntity"/> and <see cref="FnfundReqDetailAuditLogEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// Fn_fundReq_Detail_Audit_Event_Type.FAT_ID - Fn_fundReq_Detail_Audit_Log.FAT_ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnfundReqDetailAuditEventTypeEntityUsingFatId
		{
			get
			{
				// Each audit log row refers to one event type through FatId; the navigator here is
				// singular.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FnfundReqDetailAuditEventType", false);
				// This uses the same field pair and order as the event type's one-to-many
				// relation, so the two directions stay in step.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnfundReqDetailAuditEventTypeFields.FatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnfundReqDetailAuditLogFields.FatId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqDetailAuditEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqDetailAuditLogEntity", true);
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
	internal static class StaticFnfundReqDetailAuditLogRelations
	{
		/// <summary>
		/// Built once and shared for syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnfundReqDetailAuditEventTypeEntityUsingFatIdStatic = new FnfundReqDetailAuditLogRelations().FnfundReqDetailAuditEventTypeEntityUsingFatId;

		/// <summary>CTor</summary>
		static StaticFnfundReqDetailAuditLogRelations()
		{
		}
	}
}
