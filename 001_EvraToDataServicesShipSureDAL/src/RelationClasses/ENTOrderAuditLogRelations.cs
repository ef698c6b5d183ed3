using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ENTOrderAuditLog. </summary>
	public class ENTOrderAuditLogRelations
	{
		/// <summary>CTor</summary>
		public ENTOrderAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the ENTOrderAuditLogEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Both relations here are m:1, so each audit log row resolves to at most one event
			// type and one purchase order.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
				{ ENTOrderAuditEventTypeEntityUsingOetId, ENTPurchOrderEntityUsingCoyIdEpoOrderNo };
		}

		/// <summary>Returns a new IEntityRelation object, between ENTOrderAuditLogEntity and ENTOrderAuditEventTypeEntity over the m:1 relation they have, using the relation between the fields: EntorderAuditLog.OetId - ENTOrderAuditEventType.OetId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTOrderAuditEventTypeEntityUsingOetId
		{
			get	
			{
				// Mirror of the 1:n relation in ENTOrderAuditEventTypeRelations; both must keep
				// the same OetId pair or joins from either side disagree.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENTOrderAuditEventType", false);

				// The event type's field is still given first because it is the PK side, even
				// though this class describes the FK entity.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTOrderAuditEventTypeFields.OetId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTOrderAuditLogFields.OetId);

				// The flags are reversed compared with the 1:n relation: false for the PK-side
				// event type and true for this log entity.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderAuditEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderAuditLogEntity", true);
									
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ENTOrderAuditLogEntity and ENTPurchOrderEntity over the m:1 relation they have, using the relation between the fields: EntorderAuditLog.CoyId, EntorderAuditLog.EpoOrderNo - ENTPurchOrder.CoyId, ENTPurchOrder.EpoOrderNo</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingCoyIdEpoOrderNo
		{
			get	
			{
				// Links a log row to its purchase order through the composite company and order
				// number key.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENTPurchOrder", false);

				// Both CoyId and EpoOrderNo are required; an order number alone is only unique
				// within a company.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTOrderAuditLogFields.CoyId);
				// Second half of the composite key; keep it paired with the CoyId line.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.EpoOrderNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTOrderAuditLogFields.EpoOrderNo);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", false);
				// The log is the FK side, so its inheritance info is requested with true.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderAuditLogEntity", true);
									
				return relation;
			}
		}
		/// <summary>the subtype relation if elementName is the name of the subtype entity. If null is returned, the relation isn't a subtype relation.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so null is always returned.
			return null;
		}
		/// <summary>The super type relation IEntityRelation or null if this isn't a sub type</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() 
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticENTOrderAuditLogRelations
	{
		/// <summary>
		/// These shared instances are used for syncing and are created once per application domain.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTOrderAuditEventTypeEntityUsingOetIdStatic = new ENTOrderAuditLogRelations().ENTOrderAuditEventTypeEntityUsingOetId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic = new ENTOrderAuditLogRelations().ENTPurchOrderEntityUsingCoyIdEpoOrderNo;

		/// <summary>CTor</summary>
		static StaticENTOrderAuditLogRelations()
		{
		}
	}
}
