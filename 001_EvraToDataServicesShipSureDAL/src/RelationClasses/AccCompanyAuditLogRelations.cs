using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AccCompanyAuditLog. </summary>
	public class AccCompanyAuditLogRelations
	{
		/// <summary>CTor</summary>
		public AccCompanyAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the AccCompanyAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.AccountAuditEventTypeEntityUsingAatId);
			toReturn.Add(this.RoleEntityUsingRoleIdentifier);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between AccCompanyAuditLogEntity and AccountAuditEventTypeEntity over the m:1 relation they have, using the relation between the fields: AccCompanyAuditLog.AatId - AccountAuditEventType.AatId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountAuditEventTypeEntityUsingAatId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountAuditEventType", false);
				relation.AddEntityFieldPair(HelperClasses.AccountAuditEventTypeFields.AatId, HelperClasses.AccCompanyAuditLogFields.AatId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountAuditEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccCompanyAuditLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccCompanyAuditLogEntity and RoleEntity over the m:1 relation they have, using the relation between the fields: AccCompanyAuditLog.RoleIdentifier - Role.RoleIdentifier</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleIdentifier
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);
				relation.AddEntityFieldPair(HelperClasses.RoleFields.RoleIdentifier, HelperClasses.AccCompanyAuditLogFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccCompanyAuditLogEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticAccCompanyAuditLogRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountAuditEventTypeEntityUsingAatIdStatic = new AccCompanyAuditLogRelations().AccountAuditEventTypeEntityUsingAatId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleIdentifierStatic = new AccCompanyAuditLogRelations().RoleEntityUsingRoleIdentifier;

		/// <summary>CTor</summary>
		static StaticAccCompanyAuditLogRelations()
		{
		}
	}
}
