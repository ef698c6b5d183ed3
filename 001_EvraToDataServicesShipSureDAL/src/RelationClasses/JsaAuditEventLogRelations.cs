using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: JsaAuditEventLog. 
	/// </summary>
	public class JsaAuditEventLogRelations
	{
		/// <summary>CTor</summary>
		public JsaAuditEventLogRelations()
		{
		}

		/// <summary>Gets all relations of the JsaAuditEventLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list order follows the order of the Add calls, and callers that index into it
			// depend on that order.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.JsaAuditEventTypeEntityUsingJetId);
			toReturn.Add(this.JsaJobDetailEntityUsingJjdId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between JsaAuditEventLogEntity and JsaAuditEventTypeEntity over the m:1 relation they have, using the relation between the fields: JsaAuditEventLog.JetId - JsaAuditEventType.JetId</summary>
		public virtual IEntityRelation JsaAuditEventTypeEntityUsingJetId
		{
			get
			{
				// The name "JsaAuditEventType" is a single reference on the log side, and false
				// marks the log side as not holding the primary key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "JsaAuditEventType", false);
				// The PK field comes first even in an m:1 relation, so the event type's JetId
				// precedes the log's JetId.
				relation.AddEntityFieldPair(JsaAuditEventTypeFields.JetId, JsaAuditEventLogFields.JetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaAuditEventTypeEntity", false);
				// The true flag is on the log entity because it is the FK side; the type entity
				// gets false.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaAuditEventLogEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between JsaAuditEventLogEntity and JsaJobDetailEntity over the m:1 relation they have, using the relation between the fields: JsaAuditEventLog.JjdId - JsaJobDetail.JjdId</summary>
		public virtual IEntityRelation JsaJobDetailEntityUsingJjdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "JsaJobDetail", false);
				// Each log row points at one job detail by JjdId, and a job detail can have many
				// log rows.
				relation.AddEntityFieldPair(JsaJobDetailFields.JjdId, JsaAuditEventLogFields.JjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaAuditEventLogEntity", true);

				return relation;
			}
		}
		
		#endregion
	
		/// <summary>Returns the relation for the subTypeEntityName specified.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>An IEntityRelation with the relation information for the specified sub type, or null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
	
		/// <summary>Retrieves the relation object which represents the supertype relation.</summary>
		/// <returns>The supertype relation, or null.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticJsaAuditEventLogRelations
	{
		/// <summary>
		/// These shared instances mirror the instance properties; a change to a property only
		/// reaches them after the type is next initialised.
		/// </summary>
		internal static readonly IEntityRelation JsaAuditEventTypeEntityUsingJetIdStatic = new JsaAuditEventLogRelations().JsaAuditEventTypeEntityUsingJetId;
		internal static readonly IEntityRelation JsaJobDetailEntityUsingJjdIdStatic = new JsaAuditEventLogRelations().JsaJobDetailEntityUsingJjdId;

		/// <summary>CTor</summary>
		static StaticJsaAuditEventLogRelations()
		{
		}
	}
}
