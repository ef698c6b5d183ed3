using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselCertificateAuditLog. </summary>
	public class VesselCertificateAuditLogRelations
	{
		/// <summary>CTor</summary>
		public VesselCertificateAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the VesselCertificateAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case either this entity does not have relations, or relations which are all self-referencing.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// All three relations are m:1, so each audit log record points to at most one role,
			// one vessel and one event type.
			toReturn.Add(this.RoleEntityUsingRoleidentifier);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselCertificateAuditEventTypeEntityUsingVetId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesselCertificateAuditLogEntity and RoleEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselCertificateAuditLog.Roleidentifier - Role.RoleIdentifier
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleidentifier
		{
			get	
			{
				// False marks this entity as the foreign key side; "Role" is the navigator name
				// for the single related role.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);
				// The field names differ in case, Roleidentifier here and RoleIdentifier on the
				// role, so the pair must name each side's own field.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCertificateAuditLogFields.Roleidentifier);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateAuditLogEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between VesselCertificateAuditLogEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselCertificateAuditLog.VesId - Vessel.VesId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get	
			{
				// The same VesId link is also defined from VesselCargoHold to the vessel; each
				// entity keeps its own relation instance.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCertificateAuditLogFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateAuditLogEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselCertificateAuditLogEntity and VesselCertificateAuditEventTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselCertificateAuditLog.VetId - VesselCertificateAuditEventType.VetId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselCertificateAuditEventTypeEntityUsingVetId
		{
			get	
			{
				// Reverse of the 1:n relation in VesselCertificateAuditEventTypeRelations; both
				// ends must join on VetId to stay consistent.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselCertificateAuditEventType", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCertificateAuditEventTypeFields.VetId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCertificateAuditLogFields.VetId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateAuditEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateAuditLogEntity", true);
				return relation;
			}
		}






		/// <summary>Returns a new IEntityRelation object for a related subType, based on the passed in subType.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>A valid IEntityRelation instance if subTypeEntityName was succesfully resolved to one of the sub entities in the inheritance chain.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null because this entity is not in an inheritance hierarchy.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object for the supertype.</summary>
		/// <returns>A valid IEntityRelation instance if this entity is in an inheritance hierarchy</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null because this entity has no supertype.
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselCertificateAuditLogRelations
	{
		/// <summary>
		/// Each static field holds one relation built once at type load and reused for syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleidentifierStatic = new VesselCertificateAuditLogRelations().RoleEntityUsingRoleidentifier;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new VesselCertificateAuditLogRelations().VesselEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselCertificateAuditEventTypeEntityUsingVetIdStatic = new VesselCertificateAuditLogRelations().VesselCertificateAuditEventTypeEntityUsingVetId;

		/// <summary>CTor</summary>
		static StaticVesselCertificateAuditLogRelations()
		{
		}
	}
}
