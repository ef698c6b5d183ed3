///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: IncManAuditLogEventType. </summary>
	public class IncManAuditLogEventTypeRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="IncManAuditLogEventTypeRelations"/> class.</summary>
		public IncManAuditLogEventTypeRelations()
		{
		}

		#endregion

		#region Public Methods

		/// <summary>Gets all relations of the IncManAuditLogEventTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The event type sits on the one side here, so its single relation leads to the audit
			// log rows that reference it.
			toReturn.Add(this.IncManAuditLogEntityUsingIetId);
			return toReturn;
		}
		#endregion

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between IncManAuditLogEventTypeEntity and IncManAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// IncManAuditLogEventType.IetId - IncManAuditLog.IetId
		/// </summary>
		public virtual IEntityRelation IncManAuditLogEntityUsingIetId
		{
			get
			{
				// "IncManAuditLogs" is the name of the collection on the event type. The third
				// argument is true on this PK side, while the m:1 relations in
				// HotelDefectWorkOrderRescheduledRelations pass false.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "IncManAuditLogs", true);
				// The event type's primary key IetId comes first and the audit log's foreign key
				// IetId comes second. The two fields share a name, but the order still decides
				// which side is the primary key.
				relation.AddEntityFieldPair(IncManAuditLogEventTypeFields.IetId, IncManAuditLogFields.IetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManAuditLogEventTypeEntity", true );
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManAuditLogEntity", false);
				return relation;
			}
		}
		#endregion
	
		/// <summary>Returns the relation object which can be used to re-wire the relation IncManAuditLogEventTypeEntity->SubType subSubTypeEntityName</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>The relation object if it was found, otherwise NULL.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation object which can be used to re-wire the relation to the super type in the sub type -> supertype relation chain of this instance.</summary>
		/// <returns>Relation object if it was found, otherwise NULL.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticIncManAuditLogEventTypeRelations
	{
		/// <summary>
		/// This is the only cached relation for this entity. It must match the single relation
		/// returned by GetAllRelations.
		/// </summary>
		internal static readonly IEntityRelation IncManAuditLogEntityUsingIetIdStatic = new IncManAuditLogEventTypeRelations().IncManAuditLogEntityUsingIetId;

		/// <summary>CTor</summary>
		static StaticIncManAuditLogEventTypeRelations()
		{
		}		
	}
}
