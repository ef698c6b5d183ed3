namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAuditLogEvent. </summary>
	public partial class CrewAuditLogEventRelations
	{
		/// <summary>CTor</summary>
		public CrewAuditLogEventRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAuditLogEventEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// All three relations join child logs to the event through the same CleId key.
			toReturn.Add(this.CrewContractLogEntityUsingCleId);
			toReturn.Add(this.CrewDetailsChangeLogEntityUsingCleId);
			toReturn.Add(this.CrewTrainingMatrixComplianceDetailsChangeLogEntityUsingCleId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAuditLogEventEntity and CrewContractLogEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewAuditLogEvent.CleId - CrewContractLog.CleId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractLogEntityUsingCleId
		{
			get
			{
				// Event is the PK side; each event can own many contract log rows.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewContractLogs", true);
				// PK CrewAuditLogEvent.CleId first, FK CrewContractLog.CleId second.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAuditLogEventFields.CleId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContractLogFields.CleId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAuditLogEventEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAuditLogEventEntity and CrewDetailsChangeLogEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewAuditLogEvent.CleId - CrewDetailsChangeLog.CleId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDetailsChangeLogEntityUsingCleId
		{
			get
			{
				// Same CleId key as the contract log relation, joined to the details change log
				// table instead.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewDetailsChangeLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAuditLogEventFields.CleId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDetailsChangeLogFields.CleId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAuditLogEventEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDetailsChangeLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAuditLogEventEntity and CrewTrainingMatrixComplianceDetailsChangeLogEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewAuditLogEvent.CleId - CrewTrainingMatrixComplianceDetailsChangeLog.CleId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixComplianceDetailsChangeLogEntityUsingCleId
		{
			get
			{
				// The navigator name is not simply the entity name plus "s"; it must match the
				// entity's collection property exactly, or binding fails.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTrainingMatricesComplianceDetailsChangeLog", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAuditLogEventFields.CleId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixComplianceDetailsChangeLogFields.CleId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAuditLogEventEntity", true);
				// False marks the change log as the FK side, matching the other two relations on
				// this event.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixComplianceDetailsChangeLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns null always, this type doesn't have subtypings</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Returns null always, this type doesn't have supertypes</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static partial class StaticCrewAuditLogEventRelations
	{
		/// <summary>
		/// Shared instances are built once at type initialization; sync code reuses them for every
		/// event.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractLogEntityUsingCleIdStatic = new CrewAuditLogEventRelations().CrewContractLogEntityUsingCleId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDetailsChangeLogEntityUsingCleIdStatic = new CrewAuditLogEventRelations().CrewDetailsChangeLogEntityUsingCleId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixComplianceDetailsChangeLogEntityUsingCleIdStatic = new CrewAuditLogEventRelations().CrewTrainingMatrixComplianceDetailsChangeLogEntityUsingCleId;

		/// <summary>CTor</summary>
		static StaticCrewAuditLogEventRelations()
		{
		}
	}
}
