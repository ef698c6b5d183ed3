namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Implements the relations factory for the entity: FnfixedAssetAuditLog. </summary>
	public class FnfixedAssetAuditLogRelations
	{
		/// <summary>CTor</summary>
		public FnfixedAssetAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the FnfixedAssetAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is built fresh on every call, so callers may modify it without affecting
			// later calls. It holds one entry per relation property below, in the order they are
			// added.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.FixedAssetEventTypeEntityUsingFaeId);
			toReturn.Add(this.RoleEntityUsingRoleIdentifier);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between <see cref="FixedAssetEventTypeEntity"/> and <see cref="FnfixedAssetAuditLogEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// Fixed_Asset_Event_Type.FAE_ID - Fn_fixed_asset_audit_log.FAE_ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FixedAssetEventTypeEntityUsingFaeId
		{
			get
			{
				// The relation is many-to-one from the audit log's point of view: the audit log
				// row holds FaeId as a foreign key and each log row points to at most one event
				// type. The name "FixedAssetEventType" is the navigator on the log entity, and
				// false marks this side as not the one starting the relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FixedAssetEventType", false);
				// The primary key field goes first and the foreign key field second; swapping them
				// would invert which side the mapper treats as the parent.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FixedAssetEventTypeFields.FaeId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnfixedAssetAuditLogFields.FaeId);
				// The boolean passed to GetInheritanceInfo differs by side: false for the primary
				// key side and true for the foreign key side, matching this side being the foreign
				// key holder.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FixedAssetEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfixedAssetAuditLogEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between <see cref="RoleEntity"/> and <see cref="FnfixedAssetAuditLogEntity"/> over the m:1 relation they have, using the relation between the fields:
		/// Role.ROLE_IDENTIFIER - Fn_fixed_asset_audit_log.ROLE_IDENTIFIER
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleIdentifier
		{
			get
			{
				// Same shape as the event type relation: the audit log holds RoleIdentifier as a
				// foreign key to Role, and "Role" is the navigator name on the log entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnfixedAssetAuditLogFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfixedAssetAuditLogEntity", true);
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
			// No inheritance hierarchy is mapped for this entity, so every subtype name yields
			// null, including null or unknown names.
			return null;
		}
		/// <summary>Gets the InheritanceRelation object, which represents an inheritance relation between the entity and his supertype.
		/// Will return null if the entity doesn't have a supertype or doesn't have an inheritance relation with its supertype.</summary>
		/// <returns>InheritanceRelation object representing the inheritance relation between this entity and his supertype. Will return null if the
		/// entity doesn't have a supertype or doesn't have an inheritance relation with its supertype.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so the result is always null.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFnfixedAssetAuditLogRelations
	{
		/// <summary>
		/// Each static field is built once, on first use of the class, from a throwaway instance.
		/// Because the getters create a new object per call, this is the only way to get one shared
		/// relation object for syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FixedAssetEventTypeEntityUsingFaeIdStatic = new FnfixedAssetAuditLogRelations().FixedAssetEventTypeEntityUsingFaeId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleIdentifierStatic = new FnfixedAssetAuditLogRelations().RoleEntityUsingRoleIdentifier;

		/// <summary>CTor</summary>
		static StaticFnfixedAssetAuditLogRelations()
		{
		}
	}
}
