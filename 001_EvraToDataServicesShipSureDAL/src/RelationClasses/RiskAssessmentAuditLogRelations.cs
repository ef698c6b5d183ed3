using System.Collections.Generic;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RiskAssessmentAuditLog. </summary>
	public class RiskAssessmentAuditLogRelations
	{
		/// <summary>CTor</summary>
		public RiskAssessmentAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the RiskAssessmentAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list has exactly one entry, the link to the event type, and it is rebuilt on
			// each call.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.RaAuditLogEventTypeEntityUsingRaeId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentAuditLogEntity and RaAuditLogEventTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// RaAuditLogEventType.RaeId - RiskAssessmentAuditLog.RaeId
		/// </summary>
		public virtual IEntityRelation RaAuditLogEventTypeEntityUsingRaeId
		{
			get	
			{
				// This is an m:1 link from the audit log to its event type, so the third argument
				// is false: the log row holds the foreign key RaeId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RaAuditLogEventType", false);

				// RaAuditLogEventType.RaeId is the primary-key side and is given first. Both
				// columns share the name RaeId, so the order alone sets the direction.
				relation.AddEntityFieldPair(RaAuditLogEventTypeFields.RaeId, RiskAssessmentAuditLogFields.RaeId);

				// The flag is false for the event type and true for RiskAssessmentAuditLog,
				// matching the pattern used in the other relation classes.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RaAuditLogEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentAuditLogEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
		
		#region Included code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRiskAssessmentAuditLogRelations
	{
		/// <summary>
		/// One shared instance is kept for syncing. It is created the first time this static class
		/// is touched.
		/// </summary>
		internal static readonly IEntityRelation RaAuditLogEventTypeEntityUsingRaeIdStatic = new RiskAssessmentAuditLogRelations().RaAuditLogEventTypeEntityUsingRaeId;

		/// <summary>CTor</summary>
		static StaticRiskAssessmentAuditLogRelations()
		{
		}
	}
}
