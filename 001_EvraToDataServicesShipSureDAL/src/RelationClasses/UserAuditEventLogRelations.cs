using EvraTo.DataServices.Shared;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: UserAuditEventLog. </summary>
	public class UserAuditEventLogRelations
	{
		/// <summary>CTor</summary>
		public UserAuditEventLogRelations()
		{
		}

		/// <summary>Gets all relations of the UserAuditEventLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The order here is the order of the getters. Each call builds new relation objects,
			// so the list can be changed freely.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.UserAuditEventTypeEntityUsingUatId);
			toReturn.Add(this.UserDetailEntityUsingUsrId);
			toReturn.Add(this.VesselUserEntityUsingUsrId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between UserAuditEventLogEntity and UserAuditEventTypeEntity over the 1:1 relation they have, using the relation between the fields:
		/// UserAuditEventLog.UatId - UserAuditEventType.UatId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserAuditEventTypeEntityUsingUatId
		{
			get
			{
				// The log row holds the FK (false), so "UserAuditEventType" names a single related
				// object, not a collection. The reverse relation is the 1:n one in
				// UserAuditEventTypeRelations.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "UserAuditEventType", false);
				// The PK field comes first and the FK second. Example: a log row with UatId 3
				// joins the event type row whose UatId is 3.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserAuditEventTypeFields.UatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserAuditEventLogFields.UatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserAuditEventTypeEntity", false);
				// The FK side is looked up with true and the PK side with false; this must be kept
				// consistent with the false flag in the constructor.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserAuditEventLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between UserAuditEventLogEntity and UserDetailEntity over the 1:1 relation they have, using the relation between the fields:
		/// UserAuditEventLog.UsrId - UserDetail.UsrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingUsrId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "UserDetail", false);
				// UsrId joins the log to UserDetail here and to VesselUser below; the same FK
				// column serves both relations, so changing its type or name affects both.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserAuditEventLogFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserAuditEventLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between UserAuditEventLogEntity and VesselUserEntity over the 1:1 relation they have, using the relation between the fields:
		/// UserAuditEventLog.UsrId - VesselUser.UsrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselUserEntityUsingUsrId
		{
			get
			{
				// This is a second 1:1 link on the same UsrId column, filling the "VesselUser"
				// navigator on its own, separate from "UserDetail".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesselUser", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserAuditEventLogFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserAuditEventLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a PredicateExpression which represents a relation from the current type (i.e. UserAuditEventLogEntity) to the subType specified (or all subtypes if subTypeEntityName is empty)</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>ready to use predicateExpression which jumps with an equi-join using the subTypeEntityName specified</returns>
		/// <remarks>Can be used with relations with an PK on UserAuditEventLogEntity and an FK on the subtype entity or with a 1:1 relation between UserAuditEventLogEntity and subTypeEntityName</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so every name, including an empty one, gives null.
			return null;
		}

		/// <summary>Returns a PredicateExpression which represents a relation from the current type (i.e. UserAuditEventLogEntity) to the super type
		/// (if present). This is an equi-join between UserAuditEventLogEntity and the super type</summary>
		/// <returns>null if no supertype is present, a LLBLGen pro ready to use predicateExpression containing the relation needed to join
		/// between the UserAuditEventLogEntity and its super type</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null means there is no supertype, so no inheritance join is added.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticUserAuditEventLogRelations
	{
		/// <summary>
		/// Each static field builds its own new relations object once, at type initialization;
		/// these shared instances must not be changed.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserAuditEventTypeEntityUsingUatIdStatic = new UserAuditEventLogRelations().UserAuditEventTypeEntityUsingUatId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingUsrIdStatic = new UserAuditEventLogRelations().UserDetailEntityUsingUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselUserEntityUsingUsrIdStatic = new UserAuditEventLogRelations().VesselUserEntityUsingUsrId;

	}
}
