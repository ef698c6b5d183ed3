namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Holds the relations the entity CrewDebriefingEntity has with other entities.
	/// </summary>
	public class CrewDebriefingRelations
	{
		/// <summary>
		/// CTor
		/// </summary>
		public CrewDebriefingRelations()
		{
		}

		/// <summary>
		/// Gets all relations of the CrewDebriefingEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>() { CrewDebriefingActionEntityUsingCdbId, CrewDebriefingAnswerEntityUsingCdbId, CrewAvailabilityNotificationEntityUsingCanId, CrewContactHistoryEntityUsingCrcId, CrewPersonalDetailEntityUsingCrwId, CrewServiceDetailEntityUsingSetId, UserTaskDetailEntityUsingTskId}; }

		/// <summary>
		/// Creates an EntityRelation object which represents the relation this type has with type CrewDebriefingAction
		/// using the relations: CrewDebriefingEntity.CdbId == CrewDebriefingActionEntity.CdbId
		/// </summary>
		public virtual IEntityRelation CrewDebriefingActionEntityUsingCdbId
		{
			get
			{
				// Each get builds a new relation object, so callers never share state through this
				// property; the static copies below are the shared instances.
				var toReturn = new EntityRelation(RelationType.OneToMany, "CrewDebriefingActions", true);
				// The field pair is always added primary key side first: this entity's CdbId is
				// the PK side and the action's CdbId is the FK side of the one-to-many.
				toReturn.AddEntityFieldPair(HelperClasses.CrewDebriefingFields.CdbId, HelperClasses.CrewDebriefingActionFields.CdbId);
				// The flag passed with the name marks which side owns this relation class; here
				// the debriefing is the PK side, so it gets true and the related entity gets
				// false.
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDebriefingEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDebriefingActionEntity", false);
				return toReturn;
			}
		}

		/// <summary>
		/// Creates an EntityRelation object which represents the relation this type has with type CrewDebriefingAnswer
		/// using the relations: CrewDebriefingEntity.CdbId == CrewDebriefingAnswerEntity.CdbId
		/// </summary>
		public virtual IEntityRelation CrewDebriefingAnswerEntityUsingCdbId
		{
			get
			{
				// The name given here must match the collection member on the entity; renaming one
				// without the other breaks prefetch and syncing.
				var toReturn = new EntityRelation(RelationType.OneToMany, "CrewDebriefingAnswers", true);
				toReturn.AddEntityFieldPair(HelperClasses.CrewDebriefingFields.CdbId, HelperClasses.CrewDebriefingAnswerFields.CdbId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDebriefingEntity", true);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDebriefingAnswerEntity", false);
				return toReturn;
			}
		}

		/// <summary>
		/// Creates an EntityRelation object which represents the relation this type has with type CrewAvailabilityNotification
		/// using the relations: CrewDebriefingEntity.CanId == CrewAvailabilityNotificationEntity.Id
		/// </summary>
		public virtual IEntityRelation CrewAvailabilityNotificationEntityUsingCanId
		{
			get
			{
				var toReturn = new EntityRelation(RelationType.ManyToOne, "CrewAvailabilityNotification", false);
				// For many-to-one the PK side is the related entity, so its Id comes first and the
				// debriefing's CanId is the foreign key.
				toReturn.AddEntityFieldPair(HelperClasses.CrewAvailabilityNotificationFields.Id, HelperClasses.CrewDebriefingFields.CanId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAvailabilityNotificationEntity", false);
				// The debriefing is now on the FK side, yet it still gets the true flag because
				// this class describes its relations.
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDebriefingEntity", true);
				return toReturn;
			}
		}

		/// <summary>
		/// Creates an EntityRelation object which represents the relation this type has with type CrewContactHistory
		/// using the relations: CrewDebriefingEntity.CrcId == CrewContactHistoryEntity.CrcId
		/// </summary>
		public virtual IEntityRelation CrewContactHistoryEntityUsingCrcId
		{
			get
			{
				var toReturn = new EntityRelation(RelationType.ManyToOne, "CrewContactHistory", false);
				// The field on both sides shares the name CrcId; the argument order alone decides
				// which side is the key.
				toReturn.AddEntityFieldPair(HelperClasses.CrewContactHistoryFields.CrcId, HelperClasses.CrewDebriefingFields.CrcId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactHistoryEntity", false);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDebriefingEntity", true);
				return toReturn;
			}
		}

		/// <summary>
		/// Creates an EntityRelation object which represents the relation this type has with type CrewPersonalDetail
		/// using the relations: CrewDebriefingEntity.CrwId == CrewPersonalDetailEntity.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				var toReturn = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				// Debriefings, change logs and document history each point at a crew member
				// through CrwId, each with its own relation instance.
				toReturn.AddEntityFieldPair(HelperClasses.CrewPersonalDetailFields.CrwId, HelperClasses.CrewDebriefingFields.CrwId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDebriefingEntity", true);
				return toReturn;
			}
		}

		/// <summary>
		/// Creates an EntityRelation object which represents the relation this type has with type CrewServiceDetail
		/// using the relations: CrewDebriefingEntity.SetId == CrewServiceDetailEntity.SetId
		/// </summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				var toReturn = new EntityRelation(RelationType.ManyToOne, "CrewServiceDetail", false);
				// As in the other many-to-one relations, the false flag in the constructor means
				// the related end is a single entity, not a collection.
				toReturn.AddEntityFieldPair(HelperClasses.CrewServiceDetailFields.SetId, HelperClasses.CrewDebriefingFields.SetId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDebriefingEntity", true);
				return toReturn;
			}
		}

		/// <summary>
		/// Creates an EntityRelation object which represents the relation this type has with type UserTaskDetail
		/// using the relations: CrewDebriefingEntity.TskId == UserTaskDetailEntity.Id
		/// </summary>
		public virtual IEntityRelation UserTaskDetailEntityUsingTskId
		{
			get
			{
				var toReturn = new EntityRelation(RelationType.ManyToOne, "UserTaskDetail", false);
				// TskId on the debriefing maps to Id on the task detail; the names differ, so the
				// pair cannot be inferred from names.
				toReturn.AddEntityFieldPair(HelperClasses.UserTaskDetailFields.Id, HelperClasses.CrewDebriefingFields.TskId);
				toReturn.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDetailEntity", false);
				toReturn.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDebriefingEntity", true);
				return toReturn;
			}
		}

		/// <summary>
		/// Gets the relation to the subtype with the given name. This entity has no subtypes, so null is returned.
		/// </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>
		/// Gets the IEntityRelation object which represents the relation to the supertype in an inheritance structure. 
		/// </summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}
	
	/// <summary>
	/// Static class which is used for providing relationship instances which are re-used internally for syncing
	/// </summary>
	internal static class StaticCrewDebriefingRelations
	{
		/// <summary>
		/// Each static field takes a fresh instance; a subclass override of the virtual properties
		/// does not reach these values.
		/// </summary>
		internal static readonly IEntityRelation CrewDebriefingActionEntityUsingCdbIdStatic = new CrewDebriefingRelations().CrewDebriefingActionEntityUsingCdbId;
		internal static readonly IEntityRelation CrewDebriefingAnswerEntityUsingCdbIdStatic = new CrewDebriefingRelations().CrewDebriefingAnswerEntityUsingCdbId;
		internal static readonly IEntityRelation CrewAvailabilityNotificationEntityUsingCanIdStatic = new CrewDebriefingRelations().CrewAvailabilityNotificationEntityUsingCanId;
		internal static readonly IEntityRelation CrewContactHistoryEntityUsingCrcIdStatic = new CrewDebriefingRelations().CrewContactHistoryEntityUsingCrcId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewDebriefingRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CrewDebriefingRelations().CrewServiceDetailEntityUsingSetId;
		internal static readonly IEntityRelation UserTaskDetailEntityUsingTskIdStatic = new CrewDebriefingRelations().UserTaskDetailEntityUsingTskId;

		/// <summary>CTor</summary>
		static StaticCrewDebriefingRelations()
		{
		}
	}
}
