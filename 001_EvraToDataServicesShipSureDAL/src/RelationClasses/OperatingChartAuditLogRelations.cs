using System.Collections.Generic;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OperatingChartAuditLog. </summary>
	public class OperatingChartAuditLogRelations
	{
		/// <summary>CTor</summary>
		public OperatingChartAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the OperatingChartAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list every time; its order follows the property order, with no sorting.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.OperatingChartEventTypeEntityUsingOceId);
			toReturn.Add(this.RoleEntityUsingRoleIdentifier);
		
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between OperatingChartAuditLogEntity and OperatingChartEventTypeEntity over the m:1 relation they have, using the relation between the fields: OperatingChartAuditLog.OceId - OperatingChartEventType.OceId</summary>
		public virtual IEntityRelation OperatingChartEventTypeEntityUsingOceId
		{
			get
			{
				// The audit log is on the foreign key side, so it holds one event type as a single
				// field named "OperatingChartEventType".
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OperatingChartEventType", false);

				// OceId on the event type is the primary key and is listed first; the audit log's
				// OceId holds the reference.
				relation.AddEntityFieldPair(OperatingChartEventTypeFields.OceId, OperatingChartAuditLogFields.OceId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OperatingChartEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OperatingChartAuditLogEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OperatingChartAuditLogEntity and RoleEntity over the m:1 relation they have, using the relation between the fields: OperatingChartAuditLog.RoleIdentifier - Role.RoleIdentifier</summary>
		public virtual IEntityRelation RoleEntityUsingRoleIdentifier
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);

				// The join uses RoleIdentifier on both sides, with the Role field as the primary
				// key.
				relation.AddEntityFieldPair(RoleFields.RoleIdentifier, OperatingChartAuditLogFields.RoleIdentifier);

				// false for Role, because in this relation this entity is on the foreign key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OperatingChartAuditLogEntity", true);

				return relation;
			}
		}
		#endregion

		/// <summary>Returns a new IEntityRelation object for a subtype of OperatingChartAuditLog. This is a non existing relation, but the returned object can be used with create a prefetch path.</summary>
		/// <returns>an IEntityRelation object</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so the result is null for any name.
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
	internal static class StaticOperatingChartAuditLogRelations
	{
		/// <summary>
		/// These shared instances are reused for syncing, so they must not be changed after they
		/// are built.
		/// </summary>
		internal static readonly IEntityRelation OperatingChartEventTypeEntityUsingOceIdStatic = new OperatingChartAuditLogRelations().OperatingChartEventTypeEntityUsingOceId;
		internal static readonly IEntityRelation RoleEntityUsingRoleIdentifierStatic = new OperatingChartAuditLogRelations().RoleEntityUsingRoleIdentifier;

	}
}
