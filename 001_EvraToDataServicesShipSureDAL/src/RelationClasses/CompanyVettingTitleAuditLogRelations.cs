using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CompanyVettingTitleAuditLog. </summary>
	public class CompanyVettingTitleAuditLogRelations
	{
		public CompanyVettingTitleAuditLogRelations()
		{
		}

		/// <summary>Returns all relations of this entity</summary>		
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The order of entries follows the property order below; code that indexes into this
			// list depends on that order.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.VettingRequestEntityUsingVrId);
			toReturn.Add(this.RoleEntityUsingRoleIdentifier);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CompanyVettingTitleAuditLogEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: CompanyVettingTitleAuditLog.CmpId - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// Many-to-one to Company over CmpId; false on the navigator means this side holds
				// a single reference, not a collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// Primary key field first, foreign key field second; this order sets which side
				// the join treats as the parent.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyVettingTitleAuditLogFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyVettingTitleAuditLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyVettingTitleAuditLogEntity and VettingRequestEntity over the m:1 relation they have, using the relation between the fields: CompanyVettingTitleAuditLog.VrId - VettingRequest.VrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VettingRequestEntityUsingVrId
		{
			get
			{
				// Many-to-one to VettingRequest over VrId, exposed through the "VettingRequest"
				// navigator.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VettingRequest", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VettingRequestFields.VrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyVettingTitleAuditLogFields.VrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingRequestEntity", false);
				// This entity is the foreign key side in all three relations, so each one passes
				// true for it and false for the parent.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyVettingTitleAuditLogEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyVettingTitleAuditLogEntity and RoleEntity over the m:1 relation they have, using the relation between the fields: CompanyVettingTitleAuditLog.RoleIdentifier - Role.RoleIdentifier</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleIdentifier
		{
			get
			{
				// Many-to-one to Role, joined on RoleIdentifier rather than on a numeric id field.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);
				// RoleFields.RoleIdentifier is the primary key side, and this entity's
				// RoleIdentifier is the foreign key that points to it.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyVettingTitleAuditLogFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyVettingTitleAuditLogEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyVettingTitleAuditLogEntity and an entity of the passed type name, which is a subtype of this entity. The subtype has to be in an inheritance hierarchy and have this entity as the root of the hierarchy. Will return null if the passed sub type is unknown.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>IEntityRelation instance</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The entity has no subtypes, so the argument is ignored and the result is always
			// null.
			return null;
		}

		/// <summary>Returns ALWAYS null, because CompanyVettingTitleAuditLog entity is the root of an inheritance hierarchy.</summary>
		/// <returns>null, because CompanyVettingTitleAuditLog entity is the root of an inheritance hierarchy.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}

	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCompanyVettingTitleAuditLogRelations
	{
		/// <summary>
		/// Each static field creates its own throwaway factory instance; only the returned relation
		/// is kept and reused for syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdStatic = new CompanyVettingTitleAuditLogRelations().CompanyEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VettingRequestEntityUsingVrIdStatic = new CompanyVettingTitleAuditLogRelations().VettingRequestEntityUsingVrId;
		/// <summary>
		/// These shared instances are created once per application domain when the class is first
		/// used, so changes to the getters above only take effect after a restart.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleIdentifierStatic = new CompanyVettingTitleAuditLogRelations().RoleEntityUsingRoleIdentifier;

		/// <summary>CTor</summary>
		static StaticCompanyVettingTitleAuditLogRelations()
		{
		}
	}
}
