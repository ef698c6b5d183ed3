#region Using Directives
using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
#endregion

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewPlanningHistory. </summary>
	public class CrewPlanningHistoryRelations
	{
		/// <summary>CTor</summary>
		public CrewPlanningHistoryRelations()
		{
		}

		/// <summary>Gets all relations of the CrewPlanningHistoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order here follows the property order below. The list is rebuilt on every call,
			// so callers get their own list and can change it without affecting other callers.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// Each property getter builds a fresh relation object, so this list holds new
			// instances, not the shared ones in StaticCrewPlanningHistoryRelations.
			relations.Add(CrewAssignmentNotificationEntityUsingAsnId);
			relations.Add(CrewPersonalDetailEntityUsingCrwId);
			relations.Add(CrewServiceDetailEntityUsingSetId);
			relations.Add(CrwrecruitmentTrackingEntityUsingRchId);
			relations.Add(UserDetailEntityUsingCphCreatedBy);
			relations.Add(VesselResponsibilityTypeEntityUsingCphNewClient);
			relations.Add(VesselResponsibilityTypeEntityUsingCphNewHire);
			relations.Add(VesselResponsibilityTypeEntityUsingCphNewTechnicalOffice);
			relations.Add(VesselResponsibilityTypeEntityUsingCphPromotion);
			relations.Add(VesselResponsibilityTypeEntityUsingCphApprovalTypeAll);
			return relations;
		}
		
		/// <summary>Gets a new IEntityRelation object which represents the relation between the CrewPlanningHistoryEntity and the CrewAssignmentNotificationEntity over the m:1 relation they have, using the relation between the fields: CrewAssignmentNotification.Id - CrewPlanningHistory.AsnId.</summary>
		public virtual IEntityRelation CrewAssignmentNotificationEntityUsingAsnId
		{
			// Every access creates a new EntityRelation. Code that needs one shared instance
			// should use the static copy at the bottom of this file.
			get
			{
				// The string is the mapped field name on this entity that holds the related
				// notification. The false flag marks this side as the many side; the one-to-many
				// files in this set pass true.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewAssignmentNotification", false);
				// The primary-key field always comes first and the foreign key second. Swapping
				// them would reverse the join direction.
				relation.AddEntityFieldPair(CrewAssignmentNotificationFields.Id, CrewPlanningHistoryFields.AsnId);
				// The entity-name strings must match the names the inheritance provider knows. The
				// bool is false for the key side and true for this entity's side, the same pattern
				// used in every many-to-one relation here.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAssignmentNotificationEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets a new IEntityRelation object which represents the relation between the CrewPlanningHistoryEntity and the CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewPlanningHistory.CrwId.</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// Links a planning record to one crew member through CrwId. Many planning records
				// can share the same crew member.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				// The field is named CrwId on both sides, but the pair still lists the
				// CrewPersonalDetail key first.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewPlanningHistoryFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets a new IEntityRelation object which represents the relation between the CrewPlanningHistoryEntity and the CrewServiceDetailEntity over the m:1 relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewPlanningHistory.SetId.</summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				// Links to the service period identified by SetId. Many planning records can point
				// at one service detail.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewServiceDetail", false);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewPlanningHistoryFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets a new IEntityRelation object which represents the relation between the CrewPlanningHistoryEntity and the CrwrecruitmentTrackingEntity over the m:1 relation they have, using the relation between the fields: CrwrecruitmentTracking.RchId - CrewPlanningHistory.RchId.</summary>
		public virtual IEntityRelation CrwrecruitmentTrackingEntityUsingRchId
		{
			get
			{
				// The entity name keeps its lowercase "recruitment" spelling. The type names and
				// the inheritance string must match it exactly.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrwrecruitmentTracking", false);
				relation.AddEntityFieldPair(CrwrecruitmentTrackingFields.RchId, CrewPlanningHistoryFields.RchId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwrecruitmentTrackingEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets a new IEntityRelation object which represents the relation between the CrewPlanningHistoryEntity and the UserDetailEntity over the m:1 relation they have, using the relation between the fields: UserDetail.UsrId - CrewPlanningHistory.CphCreatedBy.</summary>
		public virtual IEntityRelation UserDetailEntityUsingCphCreatedBy
		{
			get
			{
				// The mapped name is "UserDetailCreatedBy" rather than "UserDetail". This keeps it
				// distinct should another relation to UserDetail be added later.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UserDetailCreatedBy", false);
				// CphCreatedBy holds a UsrId, so the creating user is reached through the
				// UserDetail key.
				relation.AddEntityFieldPair(UserDetailFields.UsrId, CrewPlanningHistoryFields.CphCreatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets a new IEntityRelation object which represents the relation between the CrewPlanningHistoryEntity and the VesselResponsibilityTypeEntity over the m:1 relation they have, using the relation between the fields: VesselResponsibilityType.VrtId - CrewPlanningHistory.CphNewClient.</summary>
		public virtual IEntityRelation VesselResponsibilityTypeEntityUsingCphNewClient
		{
			// Five relations from this entity point at VesselResponsibilityType, each through a
			// different Cph field. They are told apart only by their mapped names.
			get
			{
				// This one takes the plain name. The later ones add one, two, three and four
				// underscores, for example "VesselResponsibilityType__" for CphNewTechnicalOffice.
				// Renaming any of them would break whatever refers to that name.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselResponsibilityType", false);
				// Joins VrtId to CphNewClient. The other four use the same key but a different
				// foreign-key field.
				relation.AddEntityFieldPair(VesselResponsibilityTypeFields.VrtId, CrewPlanningHistoryFields.CphNewClient);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselResponsibilityTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets a new IEntityRelation object which represents the relation between the CrewPlanningHistoryEntity and the VesselResponsibilityTypeEntity over the m:1 relation they have, using the relation between the fields: VesselResponsibilityType.VrtId - CrewPlanningHistory.CphNewHire.</summary>
		public virtual IEntityRelation VesselResponsibilityTypeEntityUsingCphNewHire
		{
			get
			{
				// One trailing underscore identifies the CphNewHire relation.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselResponsibilityType_", false);
				relation.AddEntityFieldPair(VesselResponsibilityTypeFields.VrtId, CrewPlanningHistoryFields.CphNewHire);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselResponsibilityTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets a new IEntityRelation object which represents the relation between the CrewPlanningHistoryEntity and the VesselResponsibilityTypeEntity over the m:1 relation they have, using the relation between the fields: VesselResponsibilityType.VrtId - CrewPlanningHistory.CphNewTechnicalOffice.</summary>
		public virtual IEntityRelation VesselResponsibilityTypeEntityUsingCphNewTechnicalOffice
		{
			get
			{
				// Two trailing underscores identify the CphNewTechnicalOffice relation.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselResponsibilityType__", false);
				relation.AddEntityFieldPair(VesselResponsibilityTypeFields.VrtId, CrewPlanningHistoryFields.CphNewTechnicalOffice);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselResponsibilityTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets a new IEntityRelation object which represents the relation between the CrewPlanningHistoryEntity and the VesselResponsibilityTypeEntity over the m:1 relation they have, using the relation between the fields: VesselResponsibilityType.VrtId - CrewPlanningHistory.CphPromotion.</summary>
		public virtual IEntityRelation VesselResponsibilityTypeEntityUsingCphPromotion
		{
			get
			{
				// Three trailing underscores identify the CphPromotion relation.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselResponsibilityType___", false);
				relation.AddEntityFieldPair(VesselResponsibilityTypeFields.VrtId, CrewPlanningHistoryFields.CphPromotion);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselResponsibilityTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets a new IEntityRelation object which represents the relation between the CrewPlanningHistoryEntity and the VesselResponsibilityTypeEntity over the m:1 relation they have, using the relation between the fields: VesselResponsibilityType.VrtId - CrewPlanningHistory.CphApprovalTypeAll.</summary>
		public virtual IEntityRelation VesselResponsibilityTypeEntityUsingCphApprovalTypeAll
		{
			get
			{
				// Four trailing underscores identify the CphApprovalTypeAll relation.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselResponsibilityType____", false);
				relation.AddEntityFieldPair(VesselResponsibilityTypeFields.VrtId, CrewPlanningHistoryFields.CphApprovalTypeAll);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselResponsibilityTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewPlanningHistoryRelations
	{
		/// <summary>
		/// Each field is built once, when the type is initialised, by calling the matching getter
		/// on a throwaway instance. All callers then share that one object.
		/// </summary>
		internal static readonly IEntityRelation CrewAssignmentNotificationEntityUsingAsnIdStatic = new CrewPlanningHistoryRelations().CrewAssignmentNotificationEntityUsingAsnId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewPlanningHistoryRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CrewPlanningHistoryRelations().CrewServiceDetailEntityUsingSetId;
		internal static readonly IEntityRelation CrwrecruitmentTrackingEntityUsingRchIdStatic = new CrewPlanningHistoryRelations().CrwrecruitmentTrackingEntityUsingRchId;
		internal static readonly IEntityRelation UserDetailEntityUsingCphCreatedByStatic = new CrewPlanningHistoryRelations().UserDetailEntityUsingCphCreatedBy;
		internal static readonly IEntityRelation VesselResponsibilityTypeEntityUsingCphNewClientStatic = new CrewPlanningHistoryRelations().VesselResponsibilityTypeEntityUsingCphNewClient;
		internal static readonly IEntityRelation VesselResponsibilityTypeEntityUsingCphNewHireStatic = new CrewPlanningHistoryRelations().VesselResponsibilityTypeEntityUsingCphNewHire;
		internal static readonly IEntityRelation VesselResponsibilityTypeEntityUsingCphNewTechnicalOfficeStatic = new CrewPlanningHistoryRelations().VesselResponsibilityTypeEntityUsingCphNewTechnicalOffice;
		internal static readonly IEntityRelation VesselResponsibilityTypeEntityUsingCphPromotionStatic = new CrewPlanningHistoryRelations().VesselResponsibilityTypeEntityUsingCphPromotion;
		/// <summary>
		/// These shared instances must not be changed, because every user of this class would see
		/// the change.
		/// </summary>
		internal static readonly IEntityRelation VesselResponsibilityTypeEntityUsingCphApprovalTypeAllStatic = new CrewPlanningHistoryRelations().VesselResponsibilityTypeEntityUsingCphApprovalTypeAll;

		/// <summary>CTor</summary>
		static StaticCrewPlanningHistoryRelations()
		{
		}
	}
}
