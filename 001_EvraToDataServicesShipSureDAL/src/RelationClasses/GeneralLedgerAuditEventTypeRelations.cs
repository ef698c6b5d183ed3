namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GeneralLedgerAuditEventType. </summary>
	public class GeneralLedgerAuditEventTypeRelations
	{
		/// <summary>CTor</summary>
		public GeneralLedgerAuditEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the GeneralLedgerAuditEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The return value is never null.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// One event type maps to many audit log rows, so this is the only relation listed.
			toReturn.Add(this.GeneralLedgerAuditLogEntityUsingLatId);
			return toReturn;
		}
		

		/// <summary>Returns the IEntityRelation object for the 1:n related collection of (sub) type GeneralLedgerAuditLog using GeneralLedgerAuditEventType.LatId - GeneralLedgerAuditLog.LatId .</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerAuditLogEntityUsingLatId
		{
			get
			{
				// The true flag marks the event type as the owner of the one-to-many side; the
				// navigator name is plural.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "GeneralLedgerAuditLogs", true);

				// LatId is the event type's primary key and the log row's foreign key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerAuditEventTypeFields.LatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerAuditLogFields.LatId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerAuditEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerAuditLogEntity", false);
				return relation;
			}
		}
		#region Custom GeneralLedgerAuditEventTypeRelations code

		/// <summary>Returns always null as GeneralLedgerAuditEventTypeEntity is not a subtype of another entity type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy exists for this entity, so callers always get null back.
			return null;
		}

		/// <summary>Returns always null as GeneralLedgerAuditEventTypeEntity is not a subtype of another entity type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
	}
}
