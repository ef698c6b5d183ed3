using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselCertificateLog. </summary>
	public class VesselCertificateLogRelations
	{
		/// <summary>CTor</summary>
		public VesselCertificateLogRelations()
		{
		}

		/// <summary>Gets all relations of the VesselCertificateLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case either this entity does not have relations, or relations which are all self-referencing.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Both relations are m:1, so each log record points to at most one role and one
			// certificate.
			toReturn.Add(this.RoleEntityUsingRoleidentifier);
			toReturn.Add(this.VescertificateEntityUsingScrId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesselCertificateLogEntity and RoleEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselCertificateLog.Roleidentifier - Role.RoleIdentifier
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleidentifier
		{
			get	
			{
				// False because this entity is the foreign key side of the link to the role.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);
				// As in the audit log relations, the field is Roleidentifier here and
				// RoleIdentifier on the role.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCertificateLogFields.Roleidentifier);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateLogEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselCertificateLogEntity and VescertificateEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselCertificateLog.ScrId - Vescertificate.ScrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VescertificateEntityUsingScrId
		{
			get	
			{
				// "Vescertificate" is the navigator name for the single certificate this log
				// record refers to.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vescertificate", false);
				// Joins this log to a certificate through ScrId; the certificate's primary key
				// field comes first.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VescertificateFields.ScrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCertificateLogFields.ScrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VescertificateEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateLogEntity", true);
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
	internal static class StaticVesselCertificateLogRelations
	{
		/// <summary>
		/// Static copies are built once at type load and reused for syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleidentifierStatic = new VesselCertificateLogRelations().RoleEntityUsingRoleidentifier;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VescertificateEntityUsingScrIdStatic = new VesselCertificateLogRelations().VescertificateEntityUsingScrId;

		/// <summary>CTor</summary>
		static StaticVesselCertificateLogRelations()
		{
		}
	}
}
