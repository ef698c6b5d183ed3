namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	
	// InheritanceInfoProviderSingleton is used because it doesn't require up casts to typed inheritance info objects. Downcasting
	// is therefore used less which is better for performance.

	/// <summary>Implements the relations factory for the entity: VESMaintainerAuditEventLog. </summary>
	public class VESMaintainerAuditEventLogRelations
	{
		/// <summary>CTor</summary>
		public VESMaintainerAuditEventLogRelations()
		{
		}

		/// <summary>Gets all relations of the VESMaintainerAuditEventLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list containing all relations of the VESMaintainerAuditEventLogEntity object. Never returns null, but can return an empty list.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations are many-to-one, so the log row holds VatId and VlkId as foreign
			// keys.
			List<IEntityRelation> relations = new List<IEntityRelation>(); 
			relations.Add(VESMaintainerAuditEventTypeEntityUsingVatId);
			relations.Add(VesselAttributeLookupEntityUsingVlkId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between VESMaintainerAuditEventLogEntity and VESMaintainerAuditEventTypeEntity over the m:1 relation they have, using the relation between the fields: VESMaintainerAuditEventLog.VatId - VESMaintainerAuditEventType.VatId. </summary>
		public virtual IEntityRelation VESMaintainerAuditEventTypeEntityUsingVatId
		{
			get
			{
				// This is the reverse of the OneToMany relation that
				// VESMaintainerAuditEventTypeRelations defines over the same VatId pair. Changing
				// the field pair in one place without the other breaks the pairing.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VESMaintainerAuditEventType", false);
				// The event type PK comes first and the log's VatId second, which is the same pair
				// order used by the reverse relation.
				relation.AddEntityFieldPair(VESMaintainerAuditEventTypeFields.VatId, VESMaintainerAuditEventLogFields.VatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESMaintainerAuditEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESMaintainerAuditEventLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VESMaintainerAuditEventLogEntity and VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: VESMaintainerAuditEventLog.VlkId - VesselAttributeLookup.VlkId. </summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkId
		{
			get
			{
				// The log also links to a vessel attribute lookup row through VlkId, which is
				// independent of the event type link.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookup", false);
				// The VesselAttributeLookup PK field comes first and the log's VlkId foreign key
				// second.
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VESMaintainerAuditEventLogFields.VlkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESMaintainerAuditEventLogEntity", true);
				return relation;
			}
		}

		/// <summary>This function will return the subtype relation for a given subtype entity name, if available.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation for.</param>
		/// <returns>The SubType relation IEntityRelation object, or null if not present.</returns>
		/// <remarks>Hasn't subtypes</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so any name returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Returns the IEntityRelation object to a super type, if there is one. Otherwise it returns null. Is always null for entities which aren't in a type hierarchy.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVESMaintainerAuditEventLogRelations
	{
		/// <summary>
		/// These static fields are shared relation instances that are reused for syncing, so they
		/// must not be modified.
		/// </summary>
		internal static readonly IEntityRelation VESMaintainerAuditEventTypeEntityUsingVatIdStatic = new VESMaintainerAuditEventLogRelations().VESMaintainerAuditEventTypeEntityUsingVatId;
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdStatic = new VESMaintainerAuditEventLogRelations().VesselAttributeLookupEntityUsingVlkId;

		/// <summary CTor>
		/// Explicitly defined CTor to make sure static members are always initialized when an instance of this class is created.
		/// </summary>
		static StaticVESMaintainerAuditEventLogRelations() { }
	}
}
