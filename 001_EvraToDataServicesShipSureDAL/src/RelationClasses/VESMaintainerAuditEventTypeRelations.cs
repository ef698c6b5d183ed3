namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	
	// InheritanceInfoProviderSingleton is used because it doesn't require up casts to typed inheritance info objects. Downcasting
	// is therefore used less which is better for performance.

	/// <summary>Implements the relations factory for the entity: VESMaintainerAuditEventType. </summary>
	public class VESMaintainerAuditEventTypeRelations
	{
		/// <summary>CTor</summary>
		public VESMaintainerAuditEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the VESMaintainerAuditEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list containing all relations of the VESMaintainerAuditEventTypeEntity object. Never returns null, but can return an empty list.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The event type holds only one relation, its collection of log rows.
			List<IEntityRelation> relations = new List<IEntityRelation>(); 
			relations.Add(VESMaintainerAuditEventLogEntityUsingVatId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between VESMaintainerAuditEventTypeEntity and VESMaintainerAuditEventLogEntity over the 1:n relation they have, using the relation between the fields: VESMaintainerAuditEventType.VatId - VESMaintainerAuditEventLog.VatId. </summary>
		public virtual IEntityRelation VESMaintainerAuditEventLogEntityUsingVatId
		{
			get
			{
				// The true flag marks this side as the PK side. The plural name
				// "VESMaintainerAuditEventLogs" is the collection property on the type entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VESMaintainerAuditEventLogs", true);
				// The field pair order is PK then FK, the same as in the log's ManyToOne relation.
				// Only the relation type and the flags differ.
				relation.AddEntityFieldPair(VESMaintainerAuditEventTypeFields.VatId, VESMaintainerAuditEventLogFields.VatId);
				// The flags here are the inverse of the ManyToOne relation: the type entity is the
				// PK side (true) and the log is the FK side (false).
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESMaintainerAuditEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESMaintainerAuditEventLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>This function will return the subtype relation for a given subtype entity name, if available.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation for.</param>
		/// <returns>The SubType relation IEntityRelation object, or null if not present.</returns>
		/// <remarks>Hasn't subtypes</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so the method always returns null.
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
	internal static class StaticVESMaintainerAuditEventTypeRelations
	{
		/// <summary>
		/// This is a single shared instance used internally for syncing.
		/// </summary>
		internal static readonly IEntityRelation VESMaintainerAuditEventLogEntityUsingVatIdStatic = new VESMaintainerAuditEventTypeRelations().VESMaintainerAuditEventLogEntityUsingVatId;

		/// <summary CTor>
		/// Explicitly defined CTor to make sure static members are always initialized when an instance of this class is created.
		/// </summary>
		static StaticVESMaintainerAuditEventTypeRelations() { }
	}
}
