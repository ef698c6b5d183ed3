using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselCertificateAuditEventType. </summary>
	public class VesselCertificateAuditEventTypeRelations
	{
		/// <summary>CTor</summary>
		public VesselCertificateAuditEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the VesselCertificateAuditEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case either this entity does not have relations, or relations which are all self-referencing.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The single relation is the 1:n side of the link that
			// VesselCertificateAuditLogRelations defines from the other end.
			toReturn.Add(this.VesselCertificateAuditLogEntityUsingVetId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between VesselCertificateAuditEventTypeEntity and VesselCertificateAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselCertificateAuditEventType.VetId - VesselCertificateAuditLog.VetId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselCertificateAuditLogEntityUsingVetId
		{
			get	
			{
				// True because this entity holds the primary key that audit log rows refer to
				// through VetId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselCertificateAuditLogs", true);
				// Both ends use a field named VetId; the primary key field of this entity comes
				// first.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCertificateAuditEventTypeFields.VetId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCertificateAuditLogFields.VetId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateAuditEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateAuditLogEntity", false);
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
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselCertificateAuditEventTypeRelations
	{
		/// <summary>
		/// Static copy of the single relation, built once and reused for syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselCertificateAuditLogEntityUsingVetIdStatic = new VesselCertificateAuditEventTypeRelations().VesselCertificateAuditLogEntityUsingVetId;

		/// <summary>CTor</summary>
		static StaticVesselCertificateAuditEventTypeRelations()
		{
		}
	}
}
