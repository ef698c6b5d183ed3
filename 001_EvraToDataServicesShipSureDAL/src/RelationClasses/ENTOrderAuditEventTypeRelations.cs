using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ENTOrderAuditEventType. </summary>
	public class ENTOrderAuditEventTypeRelations
	{
		/// <summary>CTor</summary>
		public ENTOrderAuditEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the ENTOrderAuditEventTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The single relation is the 1:n link to audit log rows; ENTOrderAuditLogRelations
			// defines the reverse m:1 side over the same OetId pair.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
				{ ENTOrderAuditLogEntityUsingOetId };
		}

		/// <summary>Returns a new IEntityRelation object, between ENTOrderAuditEventTypeEntity and ENTOrderAuditLogEntity over the 1:n relation they have, using the relation between the fields: ENTOrderAuditEventType.OetId - EntorderAuditLog.OetId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTOrderAuditLogEntityUsingOetId
		{
			get	
			{
				// The name "EntorderAuditLogs" differs in casing from the entity name and must
				// match the collection property exactly as written.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntorderAuditLogs", true);

				// The event type's OetId is the PK side and the audit log's OetId the FK side;
				// this matches the pair in the reverse relation.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTOrderAuditEventTypeFields.OetId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTOrderAuditLogFields.OetId);
				// True for the event type and false for the log, because this entity owns the
				// primary key in this relation.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderAuditEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderAuditLogEntity", false);
									
				return relation;
			}
		}
		/// <summary>the subtype relation if elementName is the name of the subtype entity. If null is returned, the relation isn't a subtype relation.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null since this entity has no subtypes.
			return null;
		}
		/// <summary>The super type relation IEntityRelation or null if this isn't a sub type</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() 
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticENTOrderAuditEventTypeRelations
	{
		/// <summary>
		/// Built once at type initialization and shared for syncing, so it must not be modified.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTOrderAuditLogEntityUsingOetIdStatic = new ENTOrderAuditEventTypeRelations().ENTOrderAuditLogEntityUsingOetId;

		/// <summary>CTor</summary>
		static StaticENTOrderAuditEventTypeRelations()
		{
		}
	}
}
