namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: RaAuditLogEventType. 
	/// </summary>
	public class RaAuditLogEventTypeRelations
	{
		/// <summary>CTor</summary>
		public RaAuditLogEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the RaAuditLogEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity has no relations.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The only relation is the audit log entries tagged with this event type.
			toReturn.Add(this.RiskAssessmentAuditLogEntityUsingRaeId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns the relation object to the RiskAssessmentAuditLogEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentAuditLogEntityUsingRaeId
		{
			get
			{
				// OneToMany: one event type row, many audit log rows that reference it through
				// RaeId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RiskAssessmentAuditLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RaAuditLogEventTypeFields.RaeId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentAuditLogFields.RaeId);
				// true marks this entity as the primary key side, and the audit log is the foreign
				// key side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RaAuditLogEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentAuditLogEntity", false);
				return relation;
			}
		}
		#endregion

		/// <summary>Gets a subtype relation between the RaAuditLogEventTypeEntity and the passed in entity type.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>A valid SD.LLBLGen.Pro.ORMSupportClasses.DynamicRelation instance if a subtype relation was found, or null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null; no subtypes exist.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Gets the super type relation of this entity, which represents the hierarchy upward.</summary>
		/// <returns>Found relation, or null if none.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null; no supertype exists.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = null;
			return toReturn;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRaAuditLogEventTypeRelations
	{
		/// <summary>
		/// This is a single instance built at type initialisation and reused for syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentAuditLogEntityUsingRaeIdStatic = new RaAuditLogEventTypeRelations().RiskAssessmentAuditLogEntityUsingRaeId;
	}
}
