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
	/// Implements the relations factory for the entity: MocAuditEventLog. </summary>
	public class MocAuditEventLogRelations
	{
		/// <summary>CTor</summary>
		public MocAuditEventLogRelations()
		{
		}

		/// <summary>Gets all relations of the MocAuditEventLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds new relation objects through the getters below, so callers may
			// change the returned list and its relations without touching any other caller's copy.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MocAttributeLookupEntityUsingMoaId);
			toReturn.Add(this.MocAuditEventTypeEntityUsingMaeId);
			toReturn.Add(this.MocDetailEntityUsingModId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between MocAuditEventLogEntity and MocAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// MocAuditEventLog.MoaId - MocAttributeLookup.MoaId</summary>
		public virtual IEntityRelation MocAttributeLookupEntityUsingMoaId  
		{
			get
			{
				// The name "MocAttributeLookup" is the navigator on this entity, and false marks
				// the relation as not starting from the primary-key side; this entity holds the
				// MoaId foreign key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocAttributeLookup", false);
				// The primary-key field comes first and the foreign-key field second; swapping
				// them would reverse the join direction that the relation type states.
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MocAuditEventLogFields.MoaId);
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", false);
				// True here and false on line 48 tell the runtime which end is the foreign-key
				// side, matching the flag passed to the constructor on line 46.
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAuditEventLogEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocAuditEventLogEntity and MocAuditEventTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// MocAuditEventLog.MaeId - MocAuditEventType.MaeId</summary>
		public virtual IEntityRelation MocAuditEventTypeEntityUsingMaeId  
		{
			get
			{
				// This is the counterpart of
				// MocAuditEventTypeRelations.MocAuditEventLogEntityUsingMaeId; both must pair the
				// same MaeId fields, or syncing from the two ends will disagree.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocAuditEventType", false);
				relation.AddEntityFieldPair(MocAuditEventTypeFields.MaeId, MocAuditEventLogFields.MaeId);
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAuditEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAuditEventLogEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocAuditEventLogEntity and MocDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// MocAuditEventLog.ModId - MocDetail.ModId</summary>
		public virtual IEntityRelation MocDetailEntityUsingModId  
		{
			get
			{
				// MocChecklistDetail and MocCrewList also hang off MocDetail through ModId with
				// this same construction.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocDetail", false);
				relation.AddEntityFieldPair(MocDetailFields.ModId, MocAuditEventLogFields.ModId);
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", false);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAuditEventLogEntity", true);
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
	internal static class StaticMocAuditEventLogRelations
	{
		/// <summary>
		/// Each static field is built once when the class is first used and is then shared by every
		/// sync, so the object it holds must not be changed.
		/// </summary>
		internal static readonly IEntityRelation MocAttributeLookupEntityUsingMoaIdStatic = new MocAuditEventLogRelations().MocAttributeLookupEntityUsingMoaId;
		internal static readonly IEntityRelation MocAuditEventTypeEntityUsingMaeIdStatic = new MocAuditEventLogRelations().MocAuditEventTypeEntityUsingMaeId;
		internal static readonly IEntityRelation MocDetailEntityUsingModIdStatic = new MocAuditEventLogRelations().MocDetailEntityUsingModId;

		/// <summary>CTor</summary>
		static StaticMocAuditEventLogRelations()
		{
		}
	}
}
