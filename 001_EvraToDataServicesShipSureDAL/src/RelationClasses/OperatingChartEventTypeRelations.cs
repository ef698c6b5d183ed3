using System.Collections.Generic;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OperatingChartEventType. </summary>
	public class OperatingChartEventTypeRelations
	{
		/// <summary>CTor</summary>
		public OperatingChartEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the OperatingChartEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The only relation is the inverse of the audit log's OceId link; both must use the
			// same field pair.
			toReturn.Add(this.OperatingChartAuditLogEntityUsingOceId);
		
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between OperatingChartEventTypeEntity and OperatingChartAuditLogEntity over the 1:n relation they have, using the relation between the fields: OperatingChartEventType.OceId - OperatingChartAuditLog.OceId</summary>
		public virtual IEntityRelation OperatingChartAuditLogEntityUsingOceId
		{
			get
			{
				// The collection name "OperatingChartAuditLogs" is the field on this entity where
				// the related logs are gathered.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OperatingChartAuditLogs", true);

				// Same field pair, in the same order, as the m:1 relation defined in the audit
				// log's relations, so both directions join the same way.
				relation.AddEntityFieldPair(OperatingChartEventTypeFields.OceId, OperatingChartAuditLogFields.OceId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OperatingChartEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OperatingChartAuditLogEntity", false);

				return relation;
			}
		}
		#endregion

		/// <summary>Returns a new IEntityRelation object for a subtype of OperatingChartEventType. This is a non existing relation, but the returned object can be used with create a prefetch path.</summary>
		/// <returns>an IEntityRelation object</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object which represents a relation with the supertype of this entity. Because there is no supertype, null is returned.</summary>
		/// <returns>Null, there is no supertype.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticOperatingChartEventTypeRelations
	{
		/// <summary>
		/// A single shared instance, built when the class is first used and reused for syncing.
		/// </summary>
		internal static readonly IEntityRelation OperatingChartAuditLogEntityUsingOceIdStatic = new OperatingChartEventTypeRelations().OperatingChartAuditLogEntityUsingOceId;

	}
}
