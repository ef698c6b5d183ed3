///////////////////////////////////////////////////////////////
// This is generated code. 
///////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.XPath;
using System.Xml.Schema;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PurchInventoryAuditLog. </summary>
	public class ENTPurchInventoryAuditLogRelations
	{
		/// <summary>CTor</summary>
		public ENTPurchInventoryAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the ENTPurchInventoryAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>() { ENTPURCHINVENTORYEntityUsingEpiId, ENTPurchInventoryauditLogEventTypeEntityUsingEieId}; }

		/// <summary>Returns a new IEntityRelation object, between ENTPurchInventoryAuditLogEntity and ENTPURCHINVENTORYEntity over the m:1 relation they have, using the relation between the fields: PurchInventoryAuditLog.EpiId - PURCHINVENTORY.EpiId</summary>
		public virtual IEntityRelation ENTPURCHINVENTORYEntityUsingEpiId
		{
			// Each access allocates a new relation, so hot paths should use the static copies.
			get
			{
				// This is the many side, so the start entity is not the PK side (false).
				// "ENTPURCHINVENTORY" is the single-entity field on the log.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENTPURCHINVENTORY", false);
				// The inventory's EpiId (PK) is paired with the log's EpiId (FK). The order must
				// stay PK first.
				relation.AddEntityFieldPair(HelperClasses.ENTPURCHINVENTORYFields.EpiId, HelperClasses.ENTPurchInventoryAuditLogFields.EpiId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHINVENTORYEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchInventoryAuditLogEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ENTPurchInventoryAuditLogEntity and ENTPurchInventoryauditLogEventTypeEntity over the m:1 relation they have, using the relation between the fields: PurchInventoryAuditLog.EieId - PurchInventoryauditLogEventType.EieId</summary>
		public virtual IEntityRelation ENTPurchInventoryauditLogEventTypeEntityUsingEieId
		{
			// Each access builds a new relation, the same as the inventory relation above.
			get
			{
				// This is the mirror of the 1:n relation declared in the event-type factory. Both
				// sides must keep the same EieId pairing, or syncing between the two will
				// disagree.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENTPurchInventoryauditLogEventType", false);
				// The event type's EieId is the PK and the log's EieId is the FK. The order must
				// stay PK first.
				relation.AddEntityFieldPair(HelperClasses.ENTPurchInventoryauditLogEventTypeFields.EieId, HelperClasses.ENTPurchInventoryAuditLogFields.EieId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchInventoryauditLogEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchInventoryAuditLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object belonging to the type BaseClass and to the sub type entity with the field name subTypeEntityName. If this relation is not defined in this factory or sub types are not supported, an empty relation is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity for which the relation is requested.</param>
		/// <returns>Relation object if found, otherwise an empty relation.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, so callers must check for null.
			return null;
		}
		
		/// <summary>Returns the relation object belonging to the super type entity where entities have a parent->child setup.</summary>
		/// <returns>Relation object for these entity families which have subtypes.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticENTPurchInventoryAuditLogRelations
	{
		/// <summary>
		/// Each static field is built once from its own factory instance and shared afterwards.
		/// Treat it as read-only.
		/// </summary>
		internal static readonly IEntityRelation ENTPURCHINVENTORYEntityUsingEpiIdStatic = new ENTPurchInventoryAuditLogRelations().ENTPURCHINVENTORYEntityUsingEpiId;
		/// <summary>
		/// This is independent of the field above. Each field is built from a separate factory
		/// instance.
		/// </summary>
		internal static readonly IEntityRelation ENTPurchInventoryauditLogEventTypeEntityUsingEieIdStatic = new ENTPurchInventoryAuditLogRelations().ENTPurchInventoryauditLogEventTypeEntityUsingEieId;

		/// <summary>CTor</summary>
		static StaticENTPurchInventoryAuditLogRelations()
		{
		}
	}
}
