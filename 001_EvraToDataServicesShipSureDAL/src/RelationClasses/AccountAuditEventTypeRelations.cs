using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AccountAuditEventType. </summary>
	public class AccountAuditEventTypeRelations
	{
		/// <summary>CTor</summary>
		public AccountAuditEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the AccountAuditEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by the entity classes. Hidden util</remarks>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Only one relation is listed, the audit log entries tied to this event type.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.AccCompanyAuditLogEntityUsingAatId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between AccountAuditEventTypeEntity and AccCompanyAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// AccountAuditEventType.AatId - AccCompanyAuditLog.AatId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccCompanyAuditLogEntityUsingAatId
		{
			get
			{
				// OneToMany with true puts the primary key on this side; "AccCompanyAuditLogs" is
				// the collection name each event type uses for its log rows.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "AccCompanyAuditLogs", true);
				// AatId on the event type is the key and AatId on AccCompanyAuditLog is the
				// foreign key pointing back to it.
				relation.AddEntityFieldPair(AccountAuditEventTypeFields.AatId, AccCompanyAuditLogFields.AatId);
				// The flags flip relative to the m:1 case: true on the PK side, false on the FK
				// side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountAuditEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccCompanyAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null; }

		#region Included Code

		#endregion
	}
}
