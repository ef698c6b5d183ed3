using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselSalesInvoiceEventType. </summary>
	public class VesselSalesInvoiceEventTypeRelations
	{
		/// <summary>CTor</summary>
		public VesselSalesInvoiceEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the VesselSalesInvoiceEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The return value is never null.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list of fresh relation objects, so callers may change the
			// list or the relations without touching any other caller's copy.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesselSalesInvoiceAuditLogEntityUsingVseId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between VesselSalesInvoiceEventTypeEntity and VesselSalesInvoiceAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselSalesInvoiceEventType.VseId - VesselSalesInvoiceAuditLog.VseId
		/// </summary>
		public virtual IEntityRelation VesselSalesInvoiceAuditLogEntityUsingVseId
		{
			get
			{
				// The name "VesselSalesInvoiceAuditLogs" is the navigator on this entity that the
				// relation feeds; the third argument is true because this side holds the primary
				// key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselSalesInvoiceAuditLogs", true);
				// The primary key field comes first and the foreign key field second; swapping
				// them would make the join run the wrong way.
				relation.AddEntityFieldPair(VesselSalesInvoiceEventTypeFields.VseId, VesselSalesInvoiceAuditLogFields.VseId);

				// This entity is the primary key side, so its inheritance info is looked up with
				// true, and the audit log side with false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselSalesInvoiceEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselSalesInvoiceAuditLogEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns the relation with subtype entity specified by the argument. Used by prefetch path logic.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to produce the relation for</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so prefetch paths always get null here.
			return null;
		}
		
		/// <summary>Returns the relation with the supertype. Used by prefetch path logic. </summary>
		/// <returns>null, if this entity doesn't have a supertype, the relation object with the supertype otherwise.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}		
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselSalesInvoiceEventTypeRelations
	{
		/// <summary>
		/// Built once when the class is first used and shared afterwards, unlike the property,
		/// which returns a new object on every read.
		/// </summary>
		internal static readonly IEntityRelation VesselSalesInvoiceAuditLogEntityUsingVseIdStatic = new VesselSalesInvoiceEventTypeRelations().VesselSalesInvoiceAuditLogEntityUsingVseId;

		/// <summary>CTor</summary>
		static StaticVesselSalesInvoiceEventTypeRelations()
		{
		}
	}
}
