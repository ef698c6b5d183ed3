using EvraTo.DataServices.Shared;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: UserAuditEventType. </summary>
	public class UserAuditEventTypeRelations
	{
		/// <summary>CTor</summary>
		public UserAuditEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the UserAuditEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// There is only one relation, and a new object is built on each call.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.UserAuditEventLogEntityUsingUatId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between UserAuditEventTypeEntity and UserAuditEventLogEntity over the 1:n relation they have, using the relation between the fields:
		/// UserAuditEventType.UatId - UserAuditEventLog.UatId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserAuditEventLogEntityUsingUatId
		{
			get
			{
				// The true flag marks this side as the PK side; "UserAuditEventLogs" is a
				// collection navigator, because one type row can match many log rows, including
				// none.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserAuditEventLogs", true);
				// The PK field stays first even on the 1:n side, so this pair matches the 1:1
				// relation seen from the log side; both must change together.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserAuditEventTypeFields.UatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserAuditEventLogFields.UatId);
				// The flags are reversed compared with the log-side relation: true for the PK side
				// and false for the FK side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserAuditEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserAuditEventLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a PredicateExpression which represents a relation from the current type (i.e. UserAuditEventTypeEntity) to the subType specified (or all subtypes if subTypeEntityName is empty)</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>ready to use predicateExpression which jumps with an equi-join using the subTypeEntityName specified</returns>
		/// <remarks>Can be used with relations with an PK on UserAuditEventTypeEntity and an FK on the subtype entity or with a 1:1 relation between UserAuditEventTypeEntity and subTypeEntityName</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so every name, including an empty one, gives null.
			return null;
		}

		/// <summary>Returns a PredicateExpression which represents a relation from the current type (i.e. UserAuditEventTypeEntity) to the super type
		/// (if present). This is an equi-join between UserAuditEventTypeEntity and the super type</summary>
		/// <returns>null if no supertype is present, a LLBLGen pro ready to use predicateExpression containing the relation needed to join
		/// between the UserAuditEventTypeEntity and its super type</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null means there is no supertype, so no inheritance join is added.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticUserAuditEventTypeRelations
	{
		/// <summary>
		/// This single shared instance is built on first use of the static class and is reused for
		/// syncing; it must not be changed.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserAuditEventLogEntityUsingUatIdStatic = new UserAuditEventTypeRelations().UserAuditEventLogEntityUsingUatId;

	}
}
