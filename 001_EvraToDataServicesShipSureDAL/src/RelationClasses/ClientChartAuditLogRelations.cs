using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ClientChartAuditLog. </summary>
	public class ClientChartAuditLogRelations
	{
		/// <summary>Returns all relation objects</summary
		public virtual List<IEntityRelation> GetAllRelations()
		{
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ClientChartEventTypeEntityUsingCceId);
			toReturn.Add(this.RoleEntityUsingRoleIdentifier);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between ClientChartAuditLogEntity and ClientChartEventTypeEntity using a n:1 relation.</summary>
		public virtual IEntityRelation ClientChartEventTypeEntityUsingCceId
		{
			get
			{
				// This is the n:1 side of the link, so the PK-side flag is false and the field
				// name "ClientChartEventType" is singular, one parent per log row.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ClientChartEventType", false);

				// The event type's CceId comes first as the PK and the log's CceId second, and
				// this pair must match the 1:n relation in ClientChartEventTypeRelations.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ClientChartEventTypeFields.CceId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ClientChartAuditLogFields.CceId);

				relation.InheritanceInfoPkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClientChartEventTypeEntity", false);
				// True marks the log entity as the side holding the foreign key, the reverse of
				// the flags used in the 1:n relation.
				relation.InheritanceInfoFkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClientChartAuditLogEntity", true);

				return relation;
			}
		}
	
		/// <summary>Returns a new IEntityRelation object, between ClientChartAuditLogEntity and RoleEntity using a n:1 relation.</summary>
		public virtual IEntityRelation RoleEntityUsingRoleIdentifier
		{
			get
			{
				// Each log row links to one Role through RoleIdentifier rather than through a
				// column ending in Id.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);

				// RoleFields comes first because Role is the PK side even though the relation
				// belongs to the log.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ClientChartAuditLogFields.RoleIdentifier);

				relation.InheritanceInfoPkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClientChartAuditLogEntity", true);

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
	internal static class StaticClientChartAuditLogRelations
	{
		/// <summary>
		/// Each of these relations is built once when the class is first initialised and shared
		/// from then on.
		/// </summary>
		internal static readonly IEntityRelation ClientChartEventTypeEntityUsingCceIdStatic = new ClientChartAuditLogRelations().ClientChartEventTypeEntityUsingCceId;
		internal static readonly IEntityRelation RoleEntityUsingRoleIdentifierStatic = new ClientChartAuditLogRelations().RoleEntityUsingRoleIdentifier;
	}
}
