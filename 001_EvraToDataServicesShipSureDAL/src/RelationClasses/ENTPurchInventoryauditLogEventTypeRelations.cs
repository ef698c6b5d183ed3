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
	/// <summary>Implements the relations factory for the entity: PurchInventoryauditLogEventType. </summary>
	public class ENTPurchInventoryauditLogEventTypeRelations
	{
		/// <summary>CTor</summary>
		public ENTPurchInventoryauditLogEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the ENTPurchInventoryauditLogEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>() { ENTPurchInventoryAuditLogEntityUsingEieId}; }

		/// <summary>Returns a new IEntityRelation object, between ENTPurchInventoryauditLogEventTypeEntity and ENTPurchInventoryAuditLogEntity over the 1:n relation they have, using the relation between the fields: PurchInventoryauditLogEventType.EieId - ENTPurchInventoryAuditLog.EieId</summary>
		public virtual IEntityRelation ENTPurchInventoryAuditLogEntityUsingEieId
		{
			// Each read returns a new object, so changes to it stay local to the caller.
			get
			{
				// This is the one side of the 1:n relation, so the start entity is the PK side
				// (true). "ENTPurchInventoryAuditLogs" is the collection field that holds the log
				// rows.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTPurchInventoryAuditLogs", true);
				// The event type's EieId is the key and the audit log's EieId is the foreign key.
				// This is the reverse of the m:1 relation in the audit log's own factory.
				relation.AddEntityFieldPair(HelperClasses.ENTPurchInventoryauditLogEventTypeFields.EieId, HelperClasses.ENTPurchInventoryAuditLogFields.EieId);
				// The PK side is the event type and the FK side is the audit log. This must stay
				// consistent with the pair above.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchInventoryauditLogEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchInventoryAuditLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object belonging to the type BaseClass and to the sub type entity with the field name subTypeEntityName. If this relation is not defined in this factory or sub types are not supported, an empty relation is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity for which the relation is requested.</param>
		/// <returns>Relation object if found, otherwise an empty relation.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, so callers must handle null.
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
	internal static class StaticENTPurchInventoryauditLogEventTypeRelations
	{
		/// <summary>
		/// One shared instance, created on first access to the class. Do not modify it after
		/// creation.
		/// </summary>
		internal static readonly IEntityRelation ENTPurchInventoryAuditLogEntityUsingEieIdStatic = new ENTPurchInventoryauditLogEventTypeRelations().ENTPurchInventoryAuditLogEntityUsingEieId;

		/// <summary>CTor</summary>
		static StaticENTPurchInventoryauditLogEventTypeRelations()
		{
		}
	}
}
