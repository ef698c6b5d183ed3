using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: JsaAuditEventType. 
	/// </summary>
	public class JsaAuditEventTypeRelations
	{
		/// <summary>CTor</summary>
		public JsaAuditEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the JsaAuditEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.JsaAuditEventLogEntityUsingJetId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between JsaAuditEventTypeEntity and JsaAuditEventLogEntity over the 1:n relation they have, using the relation between the fields: JsaAuditEventType.JetId - JsaAuditEventLog.JetId</summary>
		public virtual IEntityRelation JsaAuditEventLogEntityUsingJetId
		{
			get
			{
				// This is the reverse of the log's m:1 relation on JetId; the two definitions must
				// use the same field pair or syncing between them breaks.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "JsaAuditEventLogs", true);
				relation.AddEntityFieldPair(JsaAuditEventTypeFields.JetId, JsaAuditEventLogFields.JetId);
				// True marks the event type as the PK side in this 1:n relation, the opposite of
				// the flag it gets in the log's m:1 relation.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaAuditEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaAuditEventLogEntity", false);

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
	internal static class StaticJsaAuditEventTypeRelations
	{
		/// <summary>
		/// The shared instance is created when this class is first used and is never rebuilt.
		/// </summary>
		internal static readonly IEntityRelation JsaAuditEventLogEntityUsingJetIdStatic = new JsaAuditEventTypeRelations().JsaAuditEventLogEntityUsingJetId;

		/// <summary>CTor</summary>
		static StaticJsaAuditEventTypeRelations()
		{
		}
	}
}
