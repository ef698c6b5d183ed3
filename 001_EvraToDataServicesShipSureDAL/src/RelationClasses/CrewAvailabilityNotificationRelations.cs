using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: CrewAvailabilityNotification. </summary>
	public class CrewAvailabilityNotificationRelations
	{
		/// <summary>
		/// CTor
		/// </summary>
		public CrewAvailabilityNotificationRelations()
		{
		}
		
		/// <summary>
		/// Gets all relations of the CrewAvailabilityNotificationEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list from fresh relation objects, so a caller may add to or
			// change it without affecting other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewAvailabilityNotificationHistoryEntityUsingId);
			toReturn.Add(this.CrewDebriefingEntityUsingCanId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.UserDetailEntityUsingUpdatedBy);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between CrewAvailabilityNotificationEntity and CrewAvailabilityNotificationHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewAvailabilityNotification.Id - CrewAvailabilityNotificationHistory.Id
		/// </summary>
		public virtual IEntityRelation CrewAvailabilityNotificationHistoryEntityUsingId
		{
			get
			{
				// The string is the name of the collection property on the PK side, and true marks
				// that side as the start of the relation, so 1:n relations pass true and m:1
				// relations pass false.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAvailabilityNotificationHistories" , true);
				// Both sides use a field named Id, so each history row points at its notification
				// through its own Id rather than through a separate foreign key field.
				relation.AddEntityFieldPair(CrewAvailabilityNotificationFields.Id, CrewAvailabilityNotificationHistoryFields.Id);

				// The PK side is this entity, so it is the side passed true here; in the m:1
				// relations below the true flag moves to the FK side along with this entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAvailabilityNotificationEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAvailabilityNotificationHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAvailabilityNotificationEntity and CrewDebriefingEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewAvailabilityNotification.Id - CrewDebriefing.CanId
		/// </summary>
		public virtual IEntityRelation CrewDebriefingEntityUsingCanId
		{
			get
			{
				// A debriefing points back to its notification through CanId; a debriefing whose
				// CanId is null joins no notification.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewDebriefings" , true);
				relation.AddEntityFieldPair(CrewAvailabilityNotificationFields.Id, CrewDebriefingFields.CanId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAvailabilityNotificationEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDebriefingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAvailabilityNotificationEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPersonalDetail.CrwId - CrewAvailabilityNotification.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// Many notifications can share one crew member, so the name is singular and false
				// marks this entity as the FK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail" , false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewAvailabilityNotificationFields.CrwId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAvailabilityNotificationEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAvailabilityNotificationEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// UserDetail.UsrId - CrewAvailabilityNotification.UpdatedBy
		/// </summary>
		public virtual IEntityRelation UserDetailEntityUsingUpdatedBy
		{
			get
			{
				// The UpdatedBy column holds a UsrId; if it is null, no user detail joins to the
				// notification.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetails" , false);
				relation.AddEntityFieldPair(UserDetailFields.UsrId, CrewAvailabilityNotificationFields.UpdatedBy);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAvailabilityNotificationEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation to use for the exposed relation to the specified subType with name 'subTypeEntityName'. Also returns the correct relation for TargetPerEntity fields.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always returns null, since this entity takes part in no inheritance hierarchy here.
			return null;
		}

		/// <summary>Returns the IEntityRelation to use for the exposed relation to the supertype (if present). </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewAvailabilityNotificationRelations
	{
		/// <summary>
		/// Each static field takes its relation from a new instance, so it holds a relation object
		/// separate from the ones the getters return later.
		/// </summary>
		internal static readonly IEntityRelation CrewAvailabilityNotificationHistoryEntityUsingIdStatic = new CrewAvailabilityNotificationRelations().CrewAvailabilityNotificationHistoryEntityUsingId;
		internal static readonly IEntityRelation CrewDebriefingEntityUsingCanIdStatic = new CrewAvailabilityNotificationRelations().CrewDebriefingEntityUsingCanId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewAvailabilityNotificationRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation UserDetailEntityUsingUpdatedByStatic = new CrewAvailabilityNotificationRelations().UserDetailEntityUsingUpdatedBy;

		/// <summary>CTor</summary>
		static StaticCrewAvailabilityNotificationRelations()
		{
		}
	}
}
