using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PMSLibraryScheduleTaskIntervalValue. </summary>
	public class PMSLibraryScheduleTaskIntervalValueRelations
	{
		/// <summary>Returns all defined relations for the entity, using the relations past to this object. In case of m:n relations, the first relation is the one to the intermediate/bridge table.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The interval value is the foreign key side of both relations, to the interval type
			// over PjiId and to the schedule task over PstId.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PpmJobIntervalTypeEntityUsingPjiId);
			toReturn.Add(this.PMSLibraryScheduleTaskEntityUsingPstId);
			return toReturn;
		}



		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskIntervalValueEntity and PpmJobIntervalTypeEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTaskIntervalValue.PjiId - PpmJobIntervalType.PjiId</summary>
		public virtual IEntityRelation PpmJobIntervalTypeEntityUsingPjiId
		{
			get	
			{
				// Many interval values may refer to one job interval type.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobIntervalType", false);
				relation.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, PMSLibraryScheduleTaskIntervalValueFields.PjiId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskIntervalValueEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PMSLibraryScheduleTaskIntervalValueEntity and PMSLibraryScheduleTaskEntity over the m:1 relation they have, using the relation between the fields: PMSLibraryScheduleTaskIntervalValue.PstId - PMSLibraryScheduleTask.PstId</summary>
		public virtual IEntityRelation PMSLibraryScheduleTaskEntityUsingPstId
		{
			get	
			{
				// Many interval values may belong to one schedule task over PstId. The same field
				// pair is used by the mapped rank and parts consumable relations.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PMSLibraryScheduleTask", false);
				relation.AddEntityFieldPair(PMSLibraryScheduleTaskFields.PstId, PMSLibraryScheduleTaskIntervalValueFields.PstId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskIntervalValueEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the subtype relation for the entity type specified (or null if not found). Only specialized generated entities have subtype relations.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, because no subtype relations are defined.
			return null;
		}
		
		/// <summary>Returns the supertype relation for this type (or null if none is found).</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		/// <summary>CTor</summary>
		public PMSLibraryScheduleTaskIntervalValueRelations()
		{
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary> 
	internal static class StaticPMSLibraryScheduleTaskIntervalValueRelations
	{
		/// <summary>
		/// These are cached copies of the two relations, used internally for syncing.
		/// </summary>
		internal static readonly IEntityRelation PpmJobIntervalTypeEntityUsingPjiIdStatic = new PMSLibraryScheduleTaskIntervalValueRelations().PpmJobIntervalTypeEntityUsingPjiId;
		internal static readonly IEntityRelation PMSLibraryScheduleTaskEntityUsingPstIdStatic = new PMSLibraryScheduleTaskIntervalValueRelations().PMSLibraryScheduleTaskEntityUsingPstId;
	}
}
