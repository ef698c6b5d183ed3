/* 
  Don't change this file as changes made to this file can be lost if it's regenerated.
  Based on the model Shipsure.NetstierDefectDal
*/

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Implements the relations factory for the entity: DefectAuditLogEventType. </summary>
	public class DefectAuditLogEventTypeRelations
	{
		/// <summary>CTor</summary>
		public DefectAuditLogEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the DefectAuditLogEventTypeEntity as a list with IEntityRelation objects.</summary>
		/// <returns>List with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Returns a new list each call. Its only entry is the audit log relation, since
			// DefectAuditLog is the only table shown to reference this event type.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.DefectAuditLogEntityUsingDaeId);
			return toReturn;
		}

		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between DefectAuditLogEventTypeEntity and DefectAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectAuditLogEventType.DaeId - DefectAuditLog.DaeId
		/// </summary>
		public virtual IEntityRelation DefectAuditLogEntityUsingDaeId
		{
			// Builds a new relation object on every read, so changes a caller makes to it do not
			// leak into other queries.
			get
			{
				// The true flag makes DefectAuditLogEventType the primary key side. Each event
				// type can have many audit log rows.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DefectAuditLogs", true);
				// Both sides use a column named DaeId. The pair order, event type first and audit
				// log second, sets which side is the key and which is the foreign key.
				relation.AddEntityFieldPair(DefectAuditLogEventTypeFields.DaeId, DefectAuditLogFields.DaeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAuditLogEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Stub method which returns null, as this entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>Stub method which returns null, as this entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

		#region Included code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDefectAuditLogEventTypeRelations
	{
		/// <summary>
		/// Created once when the class is first used, then shared. Callers that need to modify a
		/// relation should use the instance getter instead.
		/// </summary>
		internal static readonly IEntityRelation DefectAuditLogEntityUsingDaeIdStatic = new DefectAuditLogEventTypeRelations().DefectAuditLogEntityUsingDaeId;

		/// <summary>CTor</summary>
		static StaticDefectAuditLogEventTypeRelations()
		{
		}
	}
}
