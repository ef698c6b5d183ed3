namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesDrillCampaignMaintainer. </summary>
	public class VesDrillCampaignMaintainerRelations
	{
		/// <summary>CTor</summary>
		public VesDrillCampaignMaintainerRelations()
		{
		}

		/// <summary>Gets all relations of the VesDrillCampaignMaintainerEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list of fresh relation objects, so callers may modify the
			// list or its relations without affecting other callers or the shared instances in
			// StaticVesDrillCampaignMaintainerRelations.
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The first five entries are the 1:n relations keyed on DcdId, where this entity is
			// the primary key side; the remaining seven are m:1 relations where this entity holds
			// the foreign key.
			toReturn.Add(this.AuditDrillCampaignLogEntityUsingDcdId);
			toReturn.Add(this.AUDITDrillCampaignMaintainerLogEntityUsingDcdId);
			toReturn.Add(this.VesDrillCampaignDetailEntityUsingDcdId);
			toReturn.Add(this.VESDrillCampaignTreeNodeMappingEntityUsingDcdId);
			toReturn.Add(this.VesDrillCampaignVesTypeFleetMappingEntityUsingDcdId);
			// Keep this list in step with the relation properties below; a relation left out here
			// is not returned by GetAllRelations even though its property still works.
			toReturn.Add(this.CrewRankEntityUsingRnkIdResponsibility);
			toReturn.Add(this.VesDrillCampaignLookupEntityUsingDclIdCategory);
			toReturn.Add(this.VesDrillCampaignLookupEntityUsingDclIdStatus);
			toReturn.Add(this.VesDrillCampaignLookupEntityUsingDclIdType);
			// Four separate relations point at VesDrillCampaignLookup, one each for category,
			// status, type and group, so a single maintainer row can reference up to four
			// different lookup rows.
			toReturn.Add(this.VesDrillCampaignLookupEntityUsingDclIdGroup);
			toReturn.Add(this.PpmJobIntervalTypeEntityUsingPjiIdIntervalType);
			toReturn.Add(this.UserDetailEntityUsingDcdUpdatedBy);

			return toReturn;
		}

	#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignMaintainerEntity and AuditDrillCampaignLogEntity over the 1:n relation they have, using the relation between the fields: VesDrillCampaignMaintainer.DcdId - AuditDrillCampaignLog.DcdId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AuditDrillCampaignLogEntityUsingDcdId
		{
			get
			{
				// The string is the name of the navigator on this entity. The final true marks
				// this side as the primary key side, which matches the PK/FK inheritance lookups
				// below.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "AuditDrillCampaignLogs", true);

				// The primary key field is passed first and the foreign key field second; swapping
				// them would reverse the join direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignMaintainerFields.DcdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.AuditDrillCampaignLogFields.DcdId);
				// The true passed to GetInheritanceInfo matches the side this entity holds in the
				// relation; in the m:1 relations the flag moves with the entity to the foreign key
				// side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignMaintainerEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AuditDrillCampaignLogEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignMaintainerEntity and AUDITDrillCampaignMaintainerLogEntity over the 1:n relation they have, using the relation between the fields: VesDrillCampaignMaintainer.DcdId - AUDITDrillCampaignMaintainerLog.DcdId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AUDITDrillCampaignMaintainerLogEntityUsingDcdId
		{
			get
			{
				// Navigator names must be unique among this entity's relations, because the
				// framework uses them to find the matching member when it syncs related entities.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "AUDITDrillCampaignMaintainerLogs", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignMaintainerFields.DcdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.AUDITDrillCampaignMaintainerLogFields.DcdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignMaintainerEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AUDITDrillCampaignMaintainerLogEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignMaintainerEntity and VesDrillCampaignDetailEntity over the 1:n relation they have, using the relation between the fields: VesDrillCampaignMaintainer.DcdId - VesDrillCampaignDetail.DcdId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignDetailEntityUsingDcdId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignDetails", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignMaintainerFields.DcdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignDetailFields.DcdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignMaintainerEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignMaintainerEntity and VESDrillCampaignTreeNodeMappingEntity over the 1:n relation they have, using the relation between the fields: VesDrillCampaignMaintainer.DcdId - VESDrillCampaignTreeNodeMapping.DcdId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDrillCampaignTreeNodeMappingEntityUsingDcdId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VESDrillCampaignTreeNodeMappings", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignMaintainerFields.DcdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDrillCampaignTreeNodeMappingFields.DcdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignMaintainerEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDrillCampaignTreeNodeMappingEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignMaintainerEntity and VesDrillCampaignVesTypeFleetMappingEntity over the 1:n relation they have, using the relation between the fields: VesDrillCampaignMaintainer.DcdId - VesDrillCampaignVesTypeFleetMapping.DcdId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignVesTypeFleetMappingEntityUsingDcdId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignVesTypeFleetMappings", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignMaintainerFields.DcdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignVesTypeFleetMappingFields.DcdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignMaintainerEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignVesTypeFleetMappingEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignMaintainerEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: VesDrillCampaignMaintainer.RnkIdResponsibility - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdResponsibility
		{
			get
			{
				// For m:1 relations the flag is false because the related entity, not this one,
				// holds the primary key. The pair below is therefore ordered CrewRank.RnkId first
				// and the local foreign key second.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);

				// RnkIdResponsibility is the foreign key column; CrewRank.RnkId is the primary key
				// it references.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignMaintainerFields.RnkIdResponsibility);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignMaintainerEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignMaintainerEntity and VesDrillCampaignLookupEntity over the m:1 relation they have, using the relation between the fields: VesDrillCampaignMaintainer.DclIdCategory - VesDrillCampaignLookup.DclId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignLookupEntityUsingDclIdCategory
		{
			get
			{
				// This is the first of four relations to the same lookup entity. Each one gets a
				// distinct navigator name ("VesDrillCampaignLookup", then with "_", "__" and "1"
				// appended) so the four members do not collide.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesDrillCampaignLookup", false);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignMaintainerFields.DclIdCategory);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignMaintainerEntity", true);

				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignMaintainerEntity and VesDrillCampaignLookupEntity over the m:1 relation they have, using the relation between the fields: VesDrillCampaignMaintainer.DclIdStatus - VesDrillCampaignLookup.DclId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignLookupEntityUsingDclIdStatus
		{
			get
			{
				// The trailing underscore tells this status navigator apart from the category
				// navigator above. Renaming it means changing the matching member on the entity
				// class as well.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesDrillCampaignLookup_", false);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignMaintainerFields.DclIdStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignMaintainerEntity", true);

				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignMaintainerEntity and VesDrillCampaignLookupEntity over the m:1 relation they have, using the relation between the fields: VesDrillCampaignMaintainer.DclIdType - VesDrillCampaignLookup.DclId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignLookupEntityUsingDclIdType
		{
			get
			{
				// The double underscore keeps the type navigator distinct from the category and
				// status navigators, which also point at VesDrillCampaignLookup.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesDrillCampaignLookup__", false);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignMaintainerFields.DclIdType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignMaintainerEntity", true);

				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignMaintainerEntity and VesDrillCampaignLookupEntity over the m:1 relation they have, using the relation between the fields: VesDrillCampaignMaintainer.DclIdGroup - VesDrillCampaignLookup.DclId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignLookupEntityUsingDclIdGroup
		{
			get
			{
				// The group navigator ends in "1" instead of following the underscore pattern. The
				// entity-side member must use this exact name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesDrillCampaignLookup1", false);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignMaintainerFields.DclIdGroup);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignMaintainerEntity", true);

				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignMaintainerEntity and PpmJobIntervalTypeEntity over the m:1 relation they have, using the relation between the fields: VesDrillCampaignMaintainer.PjiIdIntervalType - PpmJobIntervalType.PjiId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobIntervalTypeEntityUsingPjiIdIntervalType
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobIntervalType", false);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmJobIntervalTypeFields.PjiId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignMaintainerFields.PjiIdIntervalType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignMaintainerEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignMaintainerEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields: VesDrillCampaignMaintainer.DcdUpdatedBy - UserDetail.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingDcdUpdatedBy
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);

				// DcdUpdatedBy is matched against UserDetail.UsrId, so it holds a user id, not a
				// name.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignMaintainerFields.DcdUpdatedBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignMaintainerEntity", true);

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
			// This always returns null, whatever subTypeEntityName is, because this entity takes
			// part in no inheritance hierarchy.
			return null;
		}

		/// <summary>Gets the relation between this entity and its supertype.</summary>
		/// <returns>null, as this entity has no supertype</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null because there is no supertype to join to.
			return null;
		}
	
	#endregion

		

	}

	#region Static class

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesDrillCampaignMaintainerRelations
	{
		/// <summary>
		/// Each static field is built once, when the type is first used, from a throwaway relations
		/// instance. The same relation object is then shared by every caller for syncing, so code
		/// must not mutate these shared instances.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AuditDrillCampaignLogEntityUsingDcdIdStatic = new VesDrillCampaignMaintainerRelations().AuditDrillCampaignLogEntityUsingDcdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AUDITDrillCampaignMaintainerLogEntityUsingDcdIdStatic = new VesDrillCampaignMaintainerRelations().AUDITDrillCampaignMaintainerLogEntityUsingDcdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignDetailEntityUsingDcdIdStatic = new VesDrillCampaignMaintainerRelations().VesDrillCampaignDetailEntityUsingDcdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDrillCampaignTreeNodeMappingEntityUsingDcdIdStatic = new VesDrillCampaignMaintainerRelations().VESDrillCampaignTreeNodeMappingEntityUsingDcdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignVesTypeFleetMappingEntityUsingDcdIdStatic = new VesDrillCampaignMaintainerRelations().VesDrillCampaignVesTypeFleetMappingEntityUsingDcdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdResponsibilityStatic = new VesDrillCampaignMaintainerRelations().CrewRankEntityUsingRnkIdResponsibility;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignLookupEntityUsingDclIdCategoryStatic = new VesDrillCampaignMaintainerRelations().VesDrillCampaignLookupEntityUsingDclIdCategory;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignLookupEntityUsingDclIdStatusStatic = new VesDrillCampaignMaintainerRelations().VesDrillCampaignLookupEntityUsingDclIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignLookupEntityUsingDclIdTypeStatic = new VesDrillCampaignMaintainerRelations().VesDrillCampaignLookupEntityUsingDclIdType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignLookupEntityUsingDclIdGroupStatic = new VesDrillCampaignMaintainerRelations().VesDrillCampaignLookupEntityUsingDclIdGroup;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobIntervalTypeEntityUsingPjiIdIntervalTypeStatic = new VesDrillCampaignMaintainerRelations().PpmJobIntervalTypeEntityUsingPjiIdIntervalType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingDcdUpdatedByStatic = new VesDrillCampaignMaintainerRelations().UserDetailEntityUsingDcdUpdatedBy;


		/// <summary>CTor</summary>
		static StaticVesDrillCampaignMaintainerRelations() { }
	}
	#endregion
}
