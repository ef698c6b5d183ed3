using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ClientChartEventType. </summary>
	public class ClientChartEventTypeRelations
	{
		/// <summary>Returns all relation objects</summary
		public virtual List<IEntityRelation> GetAllRelations()
		{
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ClientChartAuditLogEntityUsingCceId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between ClientChartEventTypeEntity and ClientChartAuditLogEntity using a 1:n relation.</summary>
		public virtual IEntityRelation ClientChartAuditLogEntityUsingCceId
		{
			get
			{
				// This is the 1:n side of the audit log link; the collection name
				// "ClientChartAuditLogs" is plural and the PK-side flag is true.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ClientChartAuditLogs", true);

				// This uses the same CceId field pair, in the same order, as the n:1 relation in
				// ClientChartAuditLogRelations, so both directions join on the same columns.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ClientChartEventTypeFields.CceId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ClientChartAuditLogFields.CceId);

				// Here the event type is the PK side, so its inheritance lookup passes true.
				relation.InheritanceInfoPkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClientChartEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClientChartAuditLogEntity", false);

				return relation;
			}
		}
		
		
		/// <summary>Returns the subtype relations mapped onto the relation with the name specified.</summary>
		public virtual IEntityRelation GetSubTypeRelation(String subTypeEntityName)
		{
			// The switch has only a default case, so every name gets null back.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns the IEntityRelation for the relation which has to be used if only the PK is selected and the SubType relations are used to
		/// fetch subtype entity instances as well and the query is a set query, so the TypeFilter has to be used as well</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticClientChartEventTypeRelations
	{
		/// <summary>
		/// This instance is built once when the class is first initialised and shared from then on.
		/// </summary>
		internal static readonly IEntityRelation ClientChartAuditLogEntityUsingCceIdStatic = new ClientChartEventTypeRelations().ClientChartAuditLogEntityUsingCceId;
	}
}
