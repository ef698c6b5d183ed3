namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

	/// <summary>Implements the relations factory for the entity: FixedAssetEventType. </summary>
	public class FixedAssetEventTypeRelations
	{
		/// <summary>CTor</summary>
		public FixedAssetEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the FixedAssetEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FnfixedAssetAuditLogEntityUsingFaeId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between FixedAssetEventTypeEntity and FnfixedAssetAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// FixedAssetEventType.FaeId - FNFixedAssetAuditLog.FaeId
		/// </summary>
		public virtual IEntityRelation FnfixedAssetAuditLogEntityUsingFaeId
		{
			get
			{
				// "FnfixedAssetAuditLogs" is the name of the collection on the event-type side;
				// the true flag marks the event type as the owning side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnfixedAssetAuditLogs", true);
				// FaeId on the event type is the primary-key side, and the audit log's FaeId holds
				// the foreign key.
				relation.AddEntityFieldPair(FixedAssetEventTypeFields.FaeId, FnfixedAssetAuditLogFields.FaeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FixedAssetEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfixedAssetAuditLogEntity", false);
				return relation;
			}
		}
		#endregion

		#region Custom Relation code
#pragma warning disable 1591

		/// <summary>
		/// Always null, since FixedAssetEventTypeEntity takes part in no inheritance hierarchy
		/// here.
		/// </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFixedAssetEventTypeRelations
	{
		/// <summary>
		/// A shared, read-only instance used for syncing; callers that need to alter a relation
		/// should use the property, which returns a fresh copy.
		/// </summary>
		internal static readonly IEntityRelation FnfixedAssetAuditLogEntityUsingFaeIdStatic = new FixedAssetEventTypeRelations().FnfixedAssetAuditLogEntityUsingFaeId;
	}
}
