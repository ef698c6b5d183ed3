using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselSalesInvoiceAuditLog. </summary>
	public class VesselSalesInvoiceAuditLogRelations
	{
		/// <summary>CTor</summary>
		public VesselSalesInvoiceAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the VesselSalesInvoiceAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesselSalesInvoiceEventTypeEntityUsingVseId);
			toReturn.Add(this.VessInvoiceHeaderTemporaryEntityUsingInvId);
			toReturn.Add(this.RoleEntityUsingRoleIdentifier);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between VesselSalesInvoiceAuditLogEntity and VesselSalesInvoiceEventTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselSalesInvoiceEventType.VseId - VesselSalesInvoiceAuditLog.VseId
		/// </summary>
		public virtual IEntityRelation VesselSalesInvoiceEventTypeEntityUsingVseId
		{
			get
			{
				// Each audit row points at one event type through VseId; the start flag is false
				// because the key is held by the event type.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselSalesInvoiceEventType", false);

                relation.AddEntityFieldPair<EntityField2>(VesselSalesInvoiceEventTypeFields.VseId, VesselSalesInvoiceAuditLogFields.VseId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselSalesInvoiceEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselSalesInvoiceAuditLogEntity", true);
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselSalesInvoiceAuditLogEntity and VessInvoiceHeaderTemporaryEntity over the m:1 relation they have, using the relation between the fields:
		/// VessInvoiceHeaderTemporary.InvId - VesselSalesInvoiceAuditLog.InvId
		/// </summary>
		public virtual IEntityRelation VessInvoiceHeaderTemporaryEntityUsingInvId
		{
			get
			{
				// The invoice header joined here is the temporary header entity, keyed by InvId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VessInvoiceHeaderTemporary", false);

                // The order is PK then FK: VessInvoiceHeaderTemporary.InvId first, then the audit
                // log's InvId.
                relation.AddEntityFieldPair<EntityField2>(VessInvoiceHeaderTemporaryFields.InvId, VesselSalesInvoiceAuditLogFields.InvId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceHeaderTemporaryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselSalesInvoiceAuditLogEntity", true);
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselSalesInvoiceAuditLogEntity and RoleEntity over the m:1 relation they have, using the relation between the fields:
		/// Role.RoleIdentifier - VesselSalesInvoiceAuditLog.RoleIdentifier
		/// </summary>
		public virtual IEntityRelation RoleEntityUsingRoleIdentifier
		{
			get
			{
				// The join uses RoleIdentifier on both sides rather than a numeric id, so the two
				// fields must keep the same type for the pair to be valid.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);

                relation.AddEntityFieldPair<EntityField2>(RoleFields.RoleIdentifier, VesselSalesInvoiceAuditLogFields.RoleIdentifier);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				// The audit log holds all three foreign keys, so it is the FK side and gets true
				// in all three relations.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselSalesInvoiceAuditLogEntity", true);
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object that relates this entity with the passed in subtype. This method is used for the construction of prefetch paths.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name to get the relation for.</param>
		/// <returns>IEntityRelation instance, or null if not available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null is returned for every subtype name because no inheritance is mapped for this
			// entity.
			return null;
		}
		/// <summary> Returns the IEntityRelation object for the super-type.</summary>
		/// <returns>IEntityRelation instance, or null if not available.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselSalesInvoiceAuditLogRelations
	{
		static StaticVesselSalesInvoiceAuditLogRelations()
		{
			// These run once on first use of the class; all three shared relations exist before
			// any syncing code reads them.
			VesselSalesInvoiceEventTypeEntityUsingVseIdStatic = new VesselSalesInvoiceAuditLogRelations().VesselSalesInvoiceEventTypeEntityUsingVseId;
			VessInvoiceHeaderTemporaryEntityUsingInvIdStatic = new VesselSalesInvoiceAuditLogRelations().VessInvoiceHeaderTemporaryEntityUsingInvId;
			RoleEntityUsingRoleIdentifierStatic = new VesselSalesInvoiceAuditLogRelations().RoleEntityUsingRoleIdentifier;
		}
		/// <summary>contains a m:1 relationship, using relation between VesselSalesInvoiceEventType and VesselSalesInvoiceAuditLog</summary>
		internal static readonly IEntityRelation VesselSalesInvoiceEventTypeEntityUsingVseIdStatic;
		/// <summary>contains a m:1 relationship, using relation between VessInvoiceHeaderTemporary and VesselSalesInvoiceAuditLog</summary>
		internal static readonly IEntityRelation VessInvoiceHeaderTemporaryEntityUsingInvIdStatic;
		/// <summary>contains a m:1 relationship, using relation between Role and VesselSalesInvoiceAuditLog</summary>
		internal static readonly IEntityRelation RoleEntityUsingRoleIdentifierStatic;
	}
}
