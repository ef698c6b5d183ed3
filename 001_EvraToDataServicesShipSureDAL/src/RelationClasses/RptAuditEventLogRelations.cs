using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RptAuditEventLog. </summary>
	public class RptAuditEventLogRelations
	{
		/// <summary>CTor</summary>
		public RptAuditEventLogRelations()
		{
		}

		/// <summary>Gets all relations of the RptAuditEventLogEntity as a list of IEntityRelation objects.</summary>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so callers may change it without affecting later
			// calls. Its order follows the Add calls below: the report relation first, then the
			// role relation.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.ReportEntityUsingRptId);
			toReturn.Add(this.RoleEntityUsingRoleIdentifier);
			return toReturn;
		}

		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between RptAuditEventLogEntity and ReportEntity over the m:1 relation they have, using the relation between the fields: RptAuditEventLog.RptId - Report.RptId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportEntityUsingRptId
		{
			get
			{
				// The getter builds a new relation object on every read. The static class below
				// holds one shared instance for reuse. "Report" is the name passed for the mapped
				// field, and false is the flag this constructor takes for which side starts the
				// relation.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Report", false);
				// The Report.RptId field is given first and the RptAuditEventLog.RptId field
				// second. The pair is matched by position, so swapping the arguments changes which
				// entity is taken as the key side.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RptId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.RptAuditEventLogFields.RptId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RptAuditEventLogEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between RptAuditEventLogEntity and RoleEntity over the m:1 relation they have, using the relation between the fields: RptAuditEventLog.RoleIdentifier - Role.RoleIdentifier</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleIdentifier
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);
				// The Role field is listed first and the log entry's RoleIdentifier second, the
				// same position rule as the report pair above.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.RptAuditEventLogFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RptAuditEventLogEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation to the sub type with the given name; this entity has no sub types.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The name argument is ignored. Every call returns null, including a call with a null
			// or unknown name.
			return null;
		}

		/// <summary>Gets the relation to the super type; this entity has no super type.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRptAuditEventLogRelations
	{
		/// <summary>
		/// Each static field creates its own RptAuditEventLogRelations instance. Both fields are
		/// set once, when the type is first initialised, and are then shared.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportEntityUsingRptIdStatic = new RptAuditEventLogRelations().ReportEntityUsingRptId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleIdentifierStatic = new RptAuditEventLogRelations().RoleEntityUsingRoleIdentifier;

		/// <summary>CTor</summary>
		static StaticRptAuditEventLogRelations()
		{
		}
	}
}
