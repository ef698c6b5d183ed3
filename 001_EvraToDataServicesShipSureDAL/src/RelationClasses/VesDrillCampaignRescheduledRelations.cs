namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesDrillCampaignRescheduled. </summary>
	public class VesDrillCampaignRescheduledRelations
	{
		/// <summary>CTor</summary>
		public VesDrillCampaignRescheduledRelations()
		{
		}

		/// <summary>Gets all relations of the VesDrillCampaignRescheduledEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// As with the other relations class, each call returns new list and relation
			// instances, so it is independent of the static cached ones.
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// All five relations are m:1, so this entity always holds the foreign key side, and in
			// each pair the related entity's key comes first.
			toReturn.Add(this.VesDrillCampaignDetailEntityUsingVdcId);
			toReturn.Add(this.VesDrillCampaignHistoryEntityUsingVdhId);
			toReturn.Add(this.VesDrillCampaignLookupEntityUsingDclIdStatus);
			// Two relations point at RoleEntity, one for the approving role and one for the
			// requesting role, and they are kept apart by the navigator names "Role" and "Role_".
			toReturn.Add(this.RoleEntityUsingVdrApprovedByRoleIdentifier);
			toReturn.Add(this.RoleEntityUsingVdrRequestedByRoleIdentifier);

			return toReturn;
		}

	#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignRescheduledEntity and VesDrillCampaignDetailEntity over the m:1 relation they have, using the relation between the fields: VesDrillCampaignRescheduled.VdcId - VesDrillCampaignDetail.VdcId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignDetailEntityUsingVdcId
		{
			get
			{
				// The navigator name "VesDrillCampaignDetail" must match the member on the
				// rescheduled entity. The false marks the related detail entity as the primary key
				// side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesDrillCampaignDetail", false);

				// The join is on VdcId, not DcdId; the maintainer class links detail records
				// through DcdId instead.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignDetailFields.VdcId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignRescheduledFields.VdcId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignRescheduledEntity", true);

				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignRescheduledEntity and VesDrillCampaignHistoryEntity over the m:1 relation they have, using the relation between the fields: VesDrillCampaignRescheduled.VdhId - VesDrillCampaignHistory.VdhId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignHistoryEntityUsingVdhId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesDrillCampaignHistory", false);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignHistoryFields.VdhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignRescheduledFields.VdhId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignHistoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignRescheduledEntity", true);

				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignRescheduledEntity and VesDrillCampaignLookupEntity over the m:1 relation they have, using the relation between the fields: VesDrillCampaignRescheduled.DclIdStatus - VesDrillCampaignLookup.DclId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignLookupEntityUsingDclIdStatus
		{
			get
			{
				// This navigator is named "VesDrillCampaignLookup" without a suffix because this
				// entity has only one lookup relation. The suffixed names belong to the maintainer
				// entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesDrillCampaignLookup", false);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignRescheduledFields.DclIdStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignRescheduledEntity", true);

				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignRescheduledEntity and RoleEntity over the m:1 relation they have, using the relation between the fields: VesDrillCampaignRescheduled.VdrApprovedByRoleIdentifier - Role.RoleIdentifier</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingVdrApprovedByRoleIdentifier
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);

				// RoleIdentifier is the primary key side; VdrApprovedByRoleIdentifier is the local
				// foreign key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignRescheduledFields.VdrApprovedByRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignRescheduledEntity", true);

				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignRescheduledEntity and RoleEntity over the m:1 relation they have, using the relation between the fields: VesDrillCampaignRescheduled.VdrRequestedByRoleIdentifier - Role.RoleIdentifier</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingVdrRequestedByRoleIdentifier
		{
			get
			{
				// The trailing underscore keeps the requested-by navigator apart from the
				// approved-by one, because both target RoleEntity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role_", false);

				// Only the foreign key field differs from the approved-by relation, so swapping
				// the two field names would silently swap the approver role and the requester
				// role.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignRescheduledFields.VdrRequestedByRoleIdentifier);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignRescheduledEntity", true);

				return relation;
			}
		}
		#endregion

	#region Custom Relation Member Code

		/// <summary>Gets the relation between this entity and the given subtype.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity for this hierarchy to return the relation for.</param>
		/// <returns>null, as this entity has no subtypes</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null whatever subTypeEntityName is, because this entity has no
			// subtypes.
			return null;
		}

		/// <summary>Gets the relation between this entity and its supertype.</summary>
		/// <returns>null, as this entity has no supertype</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null because this entity has no supertype.
			return null;
		}
	
	#endregion

		

	}

	#region Static class

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesDrillCampaignRescheduledRelations
	{
		/// <summary>
		/// These instances are created once and reused internally for syncing. The property getters
		/// still return fresh objects on every call.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignDetailEntityUsingVdcIdStatic = new VesDrillCampaignRescheduledRelations().VesDrillCampaignDetailEntityUsingVdcId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignHistoryEntityUsingVdhIdStatic = new VesDrillCampaignRescheduledRelations().VesDrillCampaignHistoryEntityUsingVdhId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignLookupEntityUsingDclIdStatusStatic = new VesDrillCampaignRescheduledRelations().VesDrillCampaignLookupEntityUsingDclIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingVdrApprovedByRoleIdentifierStatic = new VesDrillCampaignRescheduledRelations().RoleEntityUsingVdrApprovedByRoleIdentifier;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingVdrRequestedByRoleIdentifierStatic = new VesDrillCampaignRescheduledRelations().RoleEntityUsingVdrRequestedByRoleIdentifier;


		/// <summary>CTor</summary>
		static StaticVesDrillCampaignRescheduledRelations() { }
	}
	#endregion
}
