using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewContactsScheduled. </summary>
	public class CrewContactsScheduledRelations
	{
		/// <summary>CTor</summary>
		public CrewContactsScheduledRelations()
		{
		}

		/// <summary>Gets all relations of the CrewContactsScheduledEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list, and every entry comes from a getter that constructs a
			// new relation, so callers may change what they receive without touching other
			// callers.
			var relations = new List<IEntityRelation>();
			relations.Add(CrewContactHistoryEntityUsingCrcId);
			relations.Add(CrewContactReasonEntityUsingCcrId);
			relations.Add(CrewPersonalDetailEntityUsingCrwId);
			relations.Add(UserDetailEntityUsingCckUserRequested);
			relations.Add(UserDetailEntityUsingCckAssignedUsrId);
			relations.Add(UserOfficeDetailEntityUsingCmoId);

			return relations;
		}


		/// <summary>Returns a new IEntityRelation object, between CrewContactsScheduledEntity and CrewContactHistoryEntity over the m:1 relation they have, using the relation between the fields: CrewContactHistory.CrcId - CrewContactsScheduled.CrcId (m:1)</summary>
		public virtual IEntityRelation CrewContactHistoryEntityUsingCrcId
		{
			get
			{
				// The string is the navigator name on this side; the false flag marks this entity
				// as holding the foreign key, as required for a many-to-one link.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewContactHistory", false);
				// The primary-key field of the referenced entity goes first and the local
				// foreign-key field second; swapping them would reverse the join direction.
				relation.AddEntityFieldPair(CrewContactHistoryFields.CrcId, CrewContactsScheduledFields.CrcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactHistoryEntity", false);
				// The true flag sits on this entity's inheritance lookup because it is the
				// foreign-key side; the referenced entity gets false.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactsScheduledEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewContactsScheduledEntity and CrewContactReasonEntity over the m:1 relation they have, using the relation between the fields: CrewContactReason.CcrId - CrewContactsScheduled.CcrId (m:1)</summary>
		public virtual IEntityRelation CrewContactReasonEntityUsingCcrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewContactReason", false);
				relation.AddEntityFieldPair(CrewContactReasonFields.CcrId, CrewContactsScheduledFields.CcrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactReasonEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactsScheduledEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between CrewContactsScheduledEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CrewContactsScheduled.CrwId (m:1)</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewContactsScheduledFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactsScheduledEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewContactsScheduledEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields: UserDetail.UsrId - CrewContactsScheduled.CckUserRequested (m:1)</summary>
		public virtual IEntityRelation UserDetailEntityUsingCckUserRequested
		{
			get
			{
				// Two relations point at UserDetail, so each needs its own navigator name;
				// "UserDetail" is the one for the requesting user.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UserDetail", false);
				relation.AddEntityFieldPair(UserDetailFields.UsrId, CrewContactsScheduledFields.CckUserRequested);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactsScheduledEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewContactsScheduledEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields: UserDetail.UsrId - CrewContactsScheduled.CckAssignedUsrId (m:1)</summary>
		public virtual IEntityRelation UserDetailEntityUsingCckAssignedUsrId
		{
			get
			{
				// This second link to the same UserDetail table uses a separate navigator name, so
				// the requested user and the assigned user stay apart on one scheduled contact.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UserDetailAssignedUser", false);
				relation.AddEntityFieldPair(UserDetailFields.UsrId, CrewContactsScheduledFields.CckAssignedUsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactsScheduledEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between CrewContactsScheduledEntity and UserOfficeDetailEntity over the m:1 relation they have, using the relation between the fields: UserOfficeDetail.SitId - CrewContactsScheduled.CmoId (m:1)</summary>
		public virtual IEntityRelation UserOfficeDetailEntityUsingCmoId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UserOfficeDetail", false);
				// The key names differ here: the local CmoId joins to SitId on UserOfficeDetail,
				// not to a field with a matching name.
				relation.AddEntityFieldPair(UserOfficeDetailFields.SitId, CrewContactsScheduledFields.CmoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserOfficeDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactsScheduledEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewContactsScheduledEntity and an instance of the entity type specified with subTypeEntityName</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
 			// This entity has no subtypes, so no relation exists for any name that is passed.
 			return null;
		}

		/// <summary>Returns an IEntityRelation instance which can be used to walk up the hierarchy if this entity is part of an inheritance hierarchy. If this entity isn't part of an inheritance
		///  hierarchy or if this entity is at the root of the hierarchy, this method returns null</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
 			// Null here means the entity has no supertype to join up to.
 			return null;
		}
	}


	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewContactsScheduledRelations
	{
		/// <summary>
		/// Each static field is built once when the type is first used and then shared by all
		/// syncing code, so callers must not change these instances; GetAllRelations supplies fresh
		/// copies when a changeable one is needed.
		/// </summary>
		internal static readonly IEntityRelation CrewContactHistoryEntityUsingCrcIdStatic = new CrewContactsScheduledRelations().CrewContactHistoryEntityUsingCrcId;
		internal static readonly IEntityRelation CrewContactReasonEntityUsingCcrIdStatic = new CrewContactsScheduledRelations().CrewContactReasonEntityUsingCcrId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewContactsScheduledRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation UserDetailEntityUsingCckUserRequestedStatic = new CrewContactsScheduledRelations().UserDetailEntityUsingCckUserRequested;
		internal static readonly IEntityRelation UserDetailEntityUsingCckAssignedUsrIdStatic = new CrewContactsScheduledRelations().UserDetailEntityUsingCckAssignedUsrId;
		internal static readonly IEntityRelation UserOfficeDetailEntityUsingCmoIdStatic = new CrewContactsScheduledRelations().UserOfficeDetailEntityUsingCmoId;

		/// <summary>CTor</summary>
		static StaticCrewContactsScheduledRelations()
		{
		}
	}
}
