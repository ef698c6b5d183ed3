///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: MocAuditEventType. </summary>
	public class MocAuditEventTypeRelations
	{
		/// <summary>CTor</summary>
		public MocAuditEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the MocAuditEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The event type has only one relation, the 1:n link to its log rows, so this list
			// always holds exactly one item.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MocAuditEventLogEntityUsingMaeId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between MocAuditEventTypeEntity and MocAuditEventLogEntity over the 1:n relation they have, using the relation between the fields:
		/// MocAuditEventType.MaeId - MocAuditEventLog.MaeId</summary>
		public virtual IEntityRelation MocAuditEventLogEntityUsingMaeId  
		{
			get
			{
				// True marks this side as holding the primary key, which is the reverse of the
				// ManyToOne getter in MocAuditEventLogRelations; "MocAuditEventLogs" is the plural
				// collection navigator.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocAuditEventLogs", true);
				// The field order stays primary key then foreign key, the same as on the
				// many-to-one side, even though the relation here starts from the PK side.
				relation.AddEntityFieldPair(MocAuditEventTypeFields.MaeId, MocAuditEventLogFields.MaeId);
				// The true and false flags are swapped compared with the FK-side getters because
				// this entity is the primary-key end.
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAuditEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAuditEventLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Stub method which returns null for the sub type relation, as this entity has no sub types.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>Stub method which returns null for the super type relation, as this entity has no super type.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}

		#region Included code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMocAuditEventTypeRelations
	{
		/// <summary>
		/// The object is created once and shared for syncing, so it must stay unchanged after the
		/// type is initialised.
		/// </summary>
		internal static readonly IEntityRelation MocAuditEventLogEntityUsingMaeIdStatic = new MocAuditEventTypeRelations().MocAuditEventLogEntityUsingMaeId;

		/// <summary>CTor</summary>
		static StaticMocAuditEventTypeRelations()
		{
		}
	}
}
